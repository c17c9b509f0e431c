/*
 * Authorizes, voids and captures card payments against a SOAP payment web service, implementing
 * IPaymentAuthorizer. Each public operation fills one transaction header, wraps it in a
 * one-element packet batch and passes it to SendPackets. SendPackets opens a fresh client with the
 * stored credentials and returns the reply batch, or null on any exception. Callers read the first
 * reply packet only when exactly one came back. Capture relies on the TransactionId and
 * AuthorizationAmount that GetAuthorization put into CCAuthArgs.
 */
using System;
using System.Linq;
using CCHandling;
using PaymetricLib.XiPayWebService;
using ValviVik.ATR.BOL;
using ValviVik.ATR.Data;
using ValviVik.ATR.MachineManagement;

namespace PaymetricLib
{
    [FriendlyName("Paymetric")]
    public class Authorizer : IPaymentAuthorizer
    {
        #region Atr Lite Wrapper Methods and Fields

        /// <summary>
        /// These codes are compared against the StatusCode of reply packets, and negative values
        /// are failures. This class checks only Voided, in VoidPayment, and Received, in
        /// CaptureTransaction.
        /// </summary>
        public enum ResponseStatusCodes
        {
            BalanceInquiryFailed = -601,
            BalanceInquiryError = -600,
            VoidFailed = -501,
            VoidError = -500,
            SettCompleteError = -400,
            SettResubmit = -311,
            SettPreviouslySettled = -302,
            SettlementFailed = -301,
            SettlementError = -300,
            CaptureResubmit = -211,
            CaptureFailed = -201,
            CaptureError = -200,
            AuthResubmit = -111,
            AuthFailed = -101,
            AuthError = -100,
            DetokenizationFailed = -50,
            Aborted = -2,
            Failed = -1,
            Received = 0,
            Authorized = 100,
            AuthorizedAndAcknowledged = 101,
            AuthorizedSale = 110,
            Staged = 200,
            InProgressSubmit = 210,
            InProgress = 300,
            CompleteSubmit = 310,
            ResponseReceived = 350,
            SettlementComplete = 400,
            PreviouslySettled = 401,
            Voided = 500,
            BalanceInquiryComplete = 600
        }

        /// <summary>
        /// The credentials and merchant id are copied from application settings once, at
        /// construction, and are then sent with every request from this instance.
        /// </summary>
        private string _userName;
        private string _password;
        private string _domain;
        private string _merchantId;
        #endregion


#region Interface Methods

        public Authorizer()
        {
            // Points the generated client's URL setting at the configured payment URL, because the
            // client constructor reads its Url from that setting.
            Properties.Settings.Default.PaymetricLib_XiPayWebService_XiPayWS = ValviVik.ATR.BOL.Properties.Settings.Default.PaymentUrl;
            _userName = ValviVik.ATR.BOL.Properties.Settings.Default.PaymentUrlLogin;
            _password = ValviVik.ATR.BOL.Properties.Settings.Default.PaymentUrlPassword;
            _domain = ValviVik.ATR.BOL.Properties.Settings.Default.PaymentUrlDomain;
            _merchantId = ValviVik.ATR.BOL.Properties.Settings.Default.MerchantId;
        }

        public CCAuthArgs GetAuthorization(CCUser user, CCBatchTrans ccTrans)
        {
            ITransactionHeader transactionHeader = new ITransactionHeader();
            // One fixed placeholder value fills every date field the header carries.
            var nillDate = DateTime.Parse("1899-12-30T00:00:00");
            transactionHeader.AuthorizationDate = nillDate;
            transactionHeader.BillingDate = nillDate;
            transactionHeader.CaptureDate = nillDate;
            transactionHeader.CardPresent = 0;
            transactionHeader.CreationDate = nillDate;
            transactionHeader.CurrencyKey = ValviVik.ATR.BOL.Properties.Settings.Default.Currency;
            transactionHeader.LastModificationDate = nillDate;
            transactionHeader.ModifiedStatus = 0;
            transactionHeader.OrderDate = nillDate;
            transactionHeader.PacketOperation = 1;
            transactionHeader.SettlementDate = nillDate;
            transactionHeader.ShippingCaptureDate = nillDate;
            transactionHeader.StatusCode = 0;
            transactionHeader.MerchantID = _merchantId;

            // The amount is sent with exactly two decimals, so a TotalPrice of 12.5 goes out as
            // "12.50".
            transactionHeader.Amount = ccTrans.TotalPrice.Value.ToString("0.00");
            transactionHeader.CardExpirationDate = user.ExpDateToString();
            // The card number field carries the user's stored token rather than a raw card number.
            transactionHeader.CardNumber = user.Token;

            var packets = new IPackets();
            packets.count = 1;
            packets.packets = new[] { transactionHeader };
            var retVal = SendPackets(packets);

            var result = new CCAuthArgs();
            result.ConfirmationNumber = string.Empty;
            // A null reply means SendPackets caught an exception. A reply whose count is not one
            // gets no Status here, and its ConfirmationNumber stays empty.
            if (retVal == null)
            {
                result.Status = CCAuthArgs.ApprovalStatus.Error;
            }
            else if (retVal.count == 1)
            {
                result.ConfirmationNumber = retVal.packets[0].AuthorizationCode;
                result.OrderId = retVal.packets[0].AuthorizationReferenceCode;
                int responseCode = int.MaxValue;
                // Response codes below 50 are approvals: "00" parses to 0 and is Approved, while
                // "51" is Declined. An empty or non-numeric code also falls to Declined, because
                // the condition short-circuits.
                if (
                    !string.IsNullOrEmpty(retVal.packets[0].ResponseCode)
                    && int.TryParse(retVal.packets[0].ResponseCode, out responseCode)
                    && responseCode
                    < 50)
                {
                    result.Status = CCAuthArgs.ApprovalStatus.Approved;
                }
                else
                {
                    result.Status = CCAuthArgs.ApprovalStatus.Declined;
                }

                // The authorized amount comes from the TRANS_AMT info item. If the list or the
                // item is absent, or its value fails to parse, the amount stays 0.
                double amtAuthorized = 0;
                if (retVal.packets[0].InfoItems != null)
                {
                    var infoItem = retVal.packets[0].InfoItems.Where(i => string.Equals(i.Key, "TRANS_AMT"))
                        .FirstOrDefault();
                    if (infoItem != null)
                    {
                        double.TryParse(infoItem.Value, out amtAuthorized);
                    }
                }

                result.AuthorizationAmount = amtAuthorized;
                // An empty TransactionID leaves TransactionId null, which VoidPayment later sends
                // as an empty string. A non-empty value must be an integer string for int.Parse.
                result.TransactionId = string.IsNullOrEmpty(retVal.packets[0].TransactionID)
                        ? (int?)null
                        : int.Parse(retVal.packets[0].TransactionID);
            }

            return result;
        }
        #endregion
        #region Private Methods

        private IPackets SendPackets(IPackets packets)
        {
            // Resets the URL setting before each call, so the newly built client reads the
            // currently configured URL.
            Properties.Settings.Default.PaymetricLib_XiPayWebService_XiPayWS = ValviVik.ATR.BOL.Properties.Settings.Default.PaymentUrl;
            IPackets packetsOut = null;

            try
            {
                // Builds a new client for each call and disposes it after the single request. It
                // authenticates with the user name, password and domain held in the fields.
                using (XiPayWebService.XiPayWS webService =
                        new XiPayWebService.XiPayWS())
                {
                    webService.Credentials = new System.Net.NetworkCredential(_userName, _password, _domain);
                    packetsOut = webService.SoapOp(packets);
                }
            }
            catch (Exception exc)
            {
                // Any exception, whether network or SOAP, is logged and swallowed. Callers then
                // see null and report Error or false.
                ATRLiteManager.Logger.Error("Unable to reach Paymetric service", exc);
            }

            return packetsOut;
        }

        #endregion


        /// <summary>
        /// Voids by transaction id alone. It returns true only when exactly one packet comes back
        /// with status Voided (500); any other status or a null reply yields false.
        /// </summary>
        public bool VoidPayment(CCAuthArgs args)
        {
            ITransactionHeader transactionHeader = new ITransactionHeader();
            transactionHeader.PacketOperation = 10;
            transactionHeader.MerchantID = _merchantId;
            transactionHeader.TransactionID = args.TransactionId.HasValue ? args.TransactionId.ToString() : string.Empty;

            var packets = new IPackets();
            packets.packets= new[] { transactionHeader };
            packets.count = 1;
            var retVal = SendPackets(packets);
            return retVal != null && retVal.count == 1 && retVal.packets[0].StatusCode == (int)ResponseStatusCodes.Voided;
        }

        /// <summary>
        /// Builds a settlement header for an authorized transaction and splits the authorized
        /// amount into the configured tax levels. It also attaches one line item per transaction in
        /// args. Success means a single reply packet whose status is Received (0) or higher, so any
        /// non-negative status counts.
        /// </summary>
        public bool CaptureTransaction(CCAuthArgs args)
        {
            ITransactionHeader transactionHeader = new ITransactionHeader();
            transactionHeader.TransactionID = args.TransactionId.ToString();
            var nillDate = DateTime.Parse("1899-12-30T00:00:00");
            transactionHeader.AuthorizationDate = nillDate;
            transactionHeader.BillingDate = nillDate;
            transactionHeader.CaptureDate = nillDate;
            transactionHeader.CardPresent = 0;
            transactionHeader.CreationDate = nillDate;
            transactionHeader.LastModificationDate = nillDate;
            transactionHeader.ModifiedStatus = 0;
            transactionHeader.OrderDate = nillDate;
            transactionHeader.PacketOperation = 17;
            transactionHeader.SettlementDate = nillDate;
            transactionHeader.ShippingCaptureDate = nillDate;
            transactionHeader.StatusCode = 0;
            transactionHeader.BatchID = "445566";
            transactionHeader.MerchantID = _merchantId;
            transactionHeader.SettlementAmount = args.AuthorizationAmount.ToString();


            // A missing or unparsable tax rate setting leaves that rate at 0, because TryParse
            // outputs 0 on failure.
            double taxLevel1;
            double taxLevel2; 
            double taxLevel3 = 0;
            double.TryParse(ValviVik.ATR.BOL.Properties.Settings.Default.TaxRate1, out taxLevel1);
            double.TryParse(ValviVik.ATR.BOL.Properties.Settings.Default.TaxRate2, out taxLevel2);
            double.TryParse(ValviVik.ATR.BOL.Properties.Settings.Default.TaxRate3, out taxLevel3);
            double totalTaxRate = taxLevel1 + taxLevel2 + taxLevel3;
            // Backs the pre-tax amount out of the tax-inclusive total, then computes each level's
            // tax on it, all rounded to cents. For example, 107.50 with rates 0.05 and 0.025 gives
            // 100.00, 5.00 and 2.50.
            double amountBeforeTax = Math.Round((double)args.AuthorizationAmount / (1 + totalTaxRate), 2);
            taxLevel1 = Math.Round(taxLevel1 * amountBeforeTax, 2);
            taxLevel2 = Math.Round(taxLevel2 * amountBeforeTax, 2);
            taxLevel3 = Math.Round(taxLevel3 * amountBeforeTax, 2);

            // When rounding leaves the parts not summing to the total, the pre-tax amount absorbs
            // the difference.
            if ((amountBeforeTax + taxLevel1 + taxLevel2 + taxLevel3) != (double)args.AuthorizationAmount)
            {
                amountBeforeTax = ((double)args.AuthorizationAmount - taxLevel1 - taxLevel2 - taxLevel3);
            }
            transactionHeader.TaxLevel1 = taxLevel1.ToString();
            transactionHeader.TaxLevel2 = taxLevel2.ToString();
            transactionHeader.TaxLevel3 = taxLevel3.ToString();
            // The header's single info item carries the configured ZipCode setting.
            transactionHeader.InfoItems = new[] {
                new InfoItem
                {
                Key = "HD_SHIPFRM_ZIP",
                Value = ValviVik.ATR.BOL.Properties.Settings.Default.ZipCode
                }};
            transactionHeader.LineItems = TransToLineItems(args);

            var packets = new IPackets();
            packets.count = 1;
            packets.packets = new[] { transactionHeader };
            var retVal = SendPackets(packets);

            return retVal != null && retVal.count == 1 && retVal.packets[0].StatusCode >= (int)ResponseStatusCodes.Received;
        }

        /// <summary>
        /// Maps each transaction to a line item, looking up its inventory record by Item and its
        /// station by CribBin to get the unit, UPC and issue price. Items are numbered from 1 in
        /// input order. NetValue is quantity times issue price, so 3 at 2.5 gives "7.5".
        /// </summary>
        private static LineItem[] TransToLineItems(CCAuthArgs args)
        {
            var result = new System.Collections.Generic.List<LineItem>();
            var itemCounter = 1;
            foreach (AtrLiteTrans trans in args.Transactions)
            {
                var inventry = Inventry.Get(trans.Item);
                var station = STATION.Get(trans.CribBin);

                LineItem item = new LineItem();
                item.ActualInvoicedQuantity = trans.Quantity.ToString();
                item.Description = trans.Description1;
                item.NetValue = (trans.Quantity * station.IssuePrice).ToString();
                item.SalesUnit = inventry.IssueUnitOfMeasure;
                item.UPC = inventry.UPCCode;
                item.SalesDocItemNumber = itemCounter++.ToString();
                item.InfoItems = new[] {
                    new InfoItem
                    {
                        // LI_REF_CC holds the inventory item number, and LI_UNIT_COST holds the
                        // station issue price.
                        Key = "LI_REF_CC",
                        Value = inventry.ItemNumber
                    },
                    new InfoItem
                    {
                        Key = "LI_UNIT_COST",
                        Value = station.IssuePrice.ToString()
                    }
                    };
                result.Add(item);
            }
            return result.ToArray();
        }

    }
}
