// Stand-in for the ATR Lite host program: the payment plug-in contract and the card types it hands to a plug-in.
using System;
using System.Collections.Generic;

namespace CCHandling
{
    public interface IPaymentAuthorizer
    {
        CCAuthArgs GetAuthorization(CCUser user, CCBatchTrans ccTrans);
        bool VoidPayment(CCAuthArgs args);
        bool CaptureTransaction(CCAuthArgs args);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class FriendlyNameAttribute : Attribute
    {
        public FriendlyNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class CCUser
    {
        public string Token { get; set; }
        public int ExpMonth { get; set; }
        public int ExpYear { get; set; }

        public string ExpDateToString()
        {
            return string.Format("{0:00}/{1:00}", ExpMonth, ExpYear % 100);
        }
    }

    public class CCBatchTrans
    {
        public decimal? TotalPrice { get; set; }
    }

    public class AtrLiteTrans
    {
        public string Item { get; set; }
        public string CribBin { get; set; }
        public int Quantity { get; set; }
        public string Description1 { get; set; }
    }

    public class CCAuthArgs
    {
        public enum ApprovalStatus
        {
            Approved,
            Declined,
            Error
        }

        public ApprovalStatus Status { get; set; }
        public string ConfirmationNumber { get; set; }
        public string OrderId { get; set; }
        public double AuthorizationAmount { get; set; }
        public int? TransactionId { get; set; }
        public List<AtrLiteTrans> Transactions { get; set; } = new List<AtrLiteTrans>();
    }
}
