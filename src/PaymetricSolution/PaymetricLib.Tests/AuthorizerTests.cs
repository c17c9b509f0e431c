/*
 * Tests Authorizer end to end against an in-process XiPayServer on a local port, checking both the
 * result Authorizer returns and the SOAP packet the server received. The constructor starts the
 * server on a free port and points the host's PaymentUrl setting at it, so each Authorizer made
 * later in a test talks to it. xUnit builds a new instance for each test, so each test gets its
 * own server, and Dispose closes it. A test sets Approving to choose approve or decline, calls
 * Authorizer, then reads LastReceived.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CCHandling;
using PaymetricLib;
using XiPay;
using Xunit;
using HostSettings = ValviVik.ATR.BOL.Properties.Settings;

namespace PaymetricLib.Tests
{
    public class AuthorizerTests : IDisposable
    {
        readonly XiPayServer _xiPay;

        public AuthorizerTests()
        {
            // Settings.Default is one shared static object, so the URL must be set before any
            // Authorizer is created in the test.
            var port = FreePort();
            _xiPay = new XiPayServer("http://localhost:" + port + "/");
            HostSettings.Default.PaymentUrl = "http://localhost:" + port + "/XiPay30WS.asmx";
        }

        public void Dispose()
        {
            _xiPay.Dispose();
        }

        static int FreePort()
        {
            // Binding to port 0 lets the OS pick an unused port, and stopping the listener
            // releases it so HttpListener can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The 9/2028 expiry and 25.5 total give the "09/28" and "25.50" that the approval test
        /// expects on the wire.
        /// </summary>
        static CCAuthArgs Authorize()
        {
            return new Authorizer().GetAuthorization(
                new CCUser { Token = "tok-4111", ExpMonth = 9, ExpYear = 2028 },
                new CCBatchTrans { TotalPrice = 25.5m });
        }

        [Fact]
        public void Authorize_approved_takes_the_answer_and_sends_the_card()
        {
            _xiPay.Approving = true;

            var result = Authorize();

            // Single() also checks that exactly one packet went out per call. Answer changes the
            // received packets in place before replying, so sent.TransactionID holds the id the
            // server assigned, counting from 1001.
            var sent = _xiPay.LastReceived.packets.Single();
            Assert.Equal(CCAuthArgs.ApprovalStatus.Approved, result.Status);
            Assert.Equal(int.Parse(sent.TransactionID), result.TransactionId);
            Assert.Equal("A" + sent.TransactionID, result.ConfirmationNumber);
            Assert.Equal("R" + sent.TransactionID, result.OrderId);
            Assert.Equal(25.5, result.AuthorizationAmount);
            // Operation codes match the server's branches: 1 authorizes, 17 captures, 10 voids.
            Assert.Equal(1, sent.PacketOperation);
            Assert.Equal("25.50", sent.Amount);
            Assert.Equal("tok-4111", sent.CardNumber);
            Assert.Equal("09/28", sent.CardExpirationDate);
            Assert.Equal("USD", sent.CurrencyKey);
            Assert.Equal("ATRLITE01", sent.MerchantID);
        }

        [Fact]
        public void Authorize_unpaid_is_declined()
        {
            // Approving is false by default, so the server answers response code 100 and no
            // authorization fields.
            var result = Authorize();

            Assert.Equal(CCAuthArgs.ApprovalStatus.Declined, result.Status);
            Assert.Equal(int.Parse(_xiPay.LastReceived.packets.Single().TransactionID), result.TransactionId);
            Assert.Equal(0, result.AuthorizationAmount);
        }

        [Fact]
        public void Capture_sends_tax_split_zip_and_a_line_item_per_transaction()
        {
            _xiPay.Approving = true;
            // 25.5 / 1.075 = 23.72 before tax, which gives the tax levels checked below. The
            // expected UPC, unit and unit cost come from the inventory and station rows for these
            // items and bins, and net value is quantity times unit cost: 2 × 4.25 = 8.50, 3 × 2.10
            // = 6.30.
            var args = new CCAuthArgs { TransactionId = 1001, AuthorizationAmount = 25.5 };
            args.Transactions.Add(new AtrLiteTrans { Item = "DRL-0250", CribBin = "A-01", Quantity = 2, Description1 = "Drill bit" });
            args.Transactions.Add(new AtrLiteTrans { Item = "GLV-L", CribBin = "B-07", Quantity = 3, Description1 = "Gloves" });

            Assert.True(new Authorizer().CaptureTransaction(args));

            var sent = _xiPay.LastReceived.packets.Single();
            Assert.Equal(17, sent.PacketOperation);
            Assert.Equal("1001", sent.TransactionID);
            // The settlement amount is the double as written, so it is "25.5" here, while the
            // authorization amount goes out as "25.50".
            Assert.Equal("25.5", sent.SettlementAmount);
            // 25.50 = 23.72 before tax + 6% + 1.5% + an empty third rate
            Assert.Equal(new[] { "1.42", "0.36", "0" }, new[] { sent.TaxLevel1, sent.TaxLevel2, sent.TaxLevel3 });
            Assert.Equal("HD_SHIPFRM_ZIP=55401", string.Join(";", sent.InfoItems.Select(i => i.Key + "=" + i.Value)));
            Assert.Equal(
                new[]
                {
                    "1|2|Drill bit|8.50|EA|012345678905|LI_REF_CC=DRL-0250;LI_UNIT_COST=4.25",
                    "2|3|Gloves|6.30|PR|012345678929|LI_REF_CC=GLV-L;LI_UNIT_COST=2.10"
                },
                sent.LineItems.Select(l => string.Join("|", l.SalesDocItemNumber, l.ActualInvoicedQuantity, l.Description, l.NetValue, l.SalesUnit, l.UPC,
                    string.Join(";", l.InfoItems.Select(i => i.Key + "=" + i.Value)))));

            // The same args are sent again, and the server answers CaptureFailed, which must turn
            // into false.
            _xiPay.Approving = false;
            Assert.False(new Authorizer().CaptureTransaction(args));
        }

        [Fact]
        public void Void_sends_the_transaction_id_or_an_empty_one()
        {
            _xiPay.Approving = true;
            Assert.True(new Authorizer().VoidPayment(new CCAuthArgs { TransactionId = 1001 }));
            var sent = _xiPay.LastReceived.packets.Single();
            Assert.Equal(10, sent.PacketOperation);
            Assert.Equal("1001", sent.TransactionID);

            // A null TransactionId still sends a void, with an empty TransactionID, and it
            // succeeds while the server approves.
            Assert.True(new Authorizer().VoidPayment(new CCAuthArgs()));
            Assert.Equal(string.Empty, _xiPay.LastReceived.packets.Single().TransactionID);

            _xiPay.Approving = false;
            Assert.False(new Authorizer().VoidPayment(new CCAuthArgs { TransactionId = 1001 }));
        }

        [Fact]
        public void Service_not_reachable_gives_error_and_false()
        {
            // Nothing listens on this new free port, so every call fails to connect. This checks
            // that Authorize reports Error and that capture and void return false instead of
            // throwing.
            HostSettings.Default.PaymentUrl = "http://localhost:" + FreePort() + "/XiPay30WS.asmx";
            var authorizer = new Authorizer();

            Assert.Equal(CCAuthArgs.ApprovalStatus.Error, Authorize().Status);
            Assert.False(authorizer.CaptureTransaction(new CCAuthArgs { TransactionId = 1001, AuthorizationAmount = 25.5 }));
            Assert.False(authorizer.VoidPayment(new CCAuthArgs { TransactionId = 1001 }));
        }
    }
}
