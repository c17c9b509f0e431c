// Stand-in for the Paymetric XiPay gateway: starts XiPayServer on the prefix given (default http://localhost:8099/).
using System;
using System.Threading;

namespace XiPay
{
    static class Program
    {
        static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://localhost:8099/";
            using (new XiPayServer(prefix))
            {
                Console.WriteLine("XiPay stand-in listening on {0}; it declines authorizations and fails captures and voids. Ctrl+C stops it.", prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
