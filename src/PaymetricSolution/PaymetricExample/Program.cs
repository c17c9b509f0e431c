// The plug-in's start: does the ATR Lite host's part, creating the authorizer and running one job a command.
using System;
using System.Globalization;
using System.Linq;
using CCHandling;
using PaymetricLib;
using ValviVik.ATR.Data;

namespace PaymetricExample
{
    static class Program
    {
        /// <summary>
        /// Picks the command from the first argument and returns the process exit code: 0 after any
        /// handled command, 2 otherwise.
        /// </summary>
        static int Main(string[] args)
        {
            IPaymentAuthorizer authorizer = new Authorizer();
            // With no arguments the switch gets an empty string, which falls through to the usage
            // message.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "authorize":
                    // The expiry is split on the slash, so "07/2027" gives month 7 and year 2027;
                    // the token, expiry and amount arguments must all be present.
                    var expiry = args[2].Split('/');
                    // The amount is parsed with the invariant culture, so "12.50" means twelve and
                    // a half whatever the machine's locale is.
                    var result = authorizer.GetAuthorization(
                        new CCUser { Token = args[1], ExpMonth = int.Parse(expiry[0]), ExpYear = int.Parse(expiry[1]) },
                        new CCBatchTrans { TotalPrice = decimal.Parse(args[3], CultureInfo.InvariantCulture) });
                    Console.WriteLine("Status: {0}", result.Status);
                    Console.WriteLine("ConfirmationNumber: {0}", result.ConfirmationNumber);
                    Console.WriteLine("OrderId: {0}", result.OrderId);
                    Console.WriteLine("TransactionId: {0}", result.TransactionId);
                    Console.WriteLine("AuthorizationAmount: {0}", result.AuthorizationAmount);
                    return 0;
                case "capture":
                    var capture = new CCAuthArgs
                    {
                        TransactionId = int.Parse(args[1]),
                        AuthorizationAmount = double.Parse(args[2], CultureInfo.InvariantCulture)
                    };
                    // Each argument after the amount is ITEM:BIN:QTY; "A100:B2:3" gives item A100,
                    // bin B2 and quantity 3, and the description comes from the inventory entry
                    // for that item.
                    capture.Transactions.AddRange(args.Skip(3).Select(pick => pick.Split(':')).Select(pick => new AtrLiteTrans
                    {
                        Item = pick[0],
                        CribBin = pick[1],
                        Quantity = int.Parse(pick[2]),
                        Description1 = Inventry.Get(pick[0]).Description1
                    }));
                    Console.WriteLine(authorizer.CaptureTransaction(capture));
                    return 0;
                case "void":
                    // The transaction id is optional, and a null id is passed on when it is left
                    // out.
                    var voidArgs = new CCAuthArgs { TransactionId = args.Length > 1 ? int.Parse(args[1]) : (int?)null };
                    Console.WriteLine(authorizer.VoidPayment(voidArgs));
                    return 0;
                default:
                    Console.Error.WriteLine("usage: PaymetricExample.exe authorize TOKEN MM/YYYY AMOUNT | capture TRANSACTION_ID AMOUNT ITEM:BIN:QTY [...] | void [TRANSACTION_ID]");
                    // Exit code 2 tells callers that the command was not recognised, as distinct
                    // from a completed command.
                    return 2;
            }
        }
    }
}
