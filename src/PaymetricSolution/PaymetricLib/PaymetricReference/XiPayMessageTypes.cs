#pragma warning disable 1591

namespace PaymetricLib.XiPayWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Paymetric/XiPaySoap30/message/")]
    public partial class ITransactionHeader {
        
        private string aVSAddressField;
        
        private string aVSCodeField;
        
        private string aVSZipCodeField;
        
        private string accountingDocNumberField;
        
        private string actionCodeField;
        
        private string additionalInfoField;
        
        private string amountField;
        
        private string authorizationCodeField;
        
        private System.DateTime authorizationDateField;
        
        private string authorizationReferenceCodeField;
        
        private string authorizationTimeField;
        
        private string authorizedThroughCartridgeField;
        
        private string bankBatchIDField;
        
        private string bankSubBatchIDField;
        
        private string bankTransactionIDField;
        
        private string batchIDField;
        
        private System.DateTime billingDateField;
        
        private string billingPlanItemField;
        
        private System.DateTime captureDateField;
        
        private string captureReferenceCodeField;
        
        private string cardCVV2Field;
        
        private string cardDataSourceField;
        
        private string cardExpirationDateField;
        
        private string cardFollowOnNumberField;
        
        private string cardHolderAddress1Field;
        
        private string cardHolderAddress2Field;
        
        private string cardHolderCityField;
        
        private string cardHolderCountryField;
        
        private string cardHolderDistrictField;
        
        private string cardHolderName1Field;
        
        private string cardHolderName2Field;
        
        private string cardHolderNameField;
        
        private string cardHolderStateField;
        
        private string cardHolderZipField;
        
        private string cardNumberField;
        
        private int cardPresentField;
        
        private string cardTypeField;
        
        private string cardValidFromField;
        
        private string chargeAmountField;
        
        private string clientField;
        
        private string companyCodeField;
        
        private System.DateTime creationDateField;
        
        private string currencyKeyField;
        
        private string custTXNField;
        
        private string customerNumberField;
        
        private string fiscalYearField;

        private string gLAccountField;

        private System.DateTime lastModificationDateField;

        private string locationIDField;

        private string merchantIDField;

        private string merchantTXNField;

        private string merchantTransactionIDField;

        private string messageField;

        private int modifiedStatusField;

        private System.DateTime orderDateField;

        private string orderIDField;

        private string originField;

        private string pONumberField;

        private int packetOperationField;

        private string preauthorizedField;

        private string referenceCodeField;

        private string referenceLineItemField;

        private string responseCodeField;

        private string salesDocNumberField;

        private string settlementAmountField;

        private System.DateTime settlementDateField;

        private string settlementReferenceCodeField;

        private System.DateTime shippingCaptureDateField;

        private string shippingLocationIDField;

        private string shippingMethodField;

        private int statusCodeField;

        private string statusTXNField;

        private string taxLevel1Field;

        private string taxLevel2Field;

        private string taxLevel3Field;

        private string taxLevel4Field;

        private string terminalIDField;

        private string transactionIDField;

        private string transactionTypeField;

        private string vATNumberCustomerField;

        private string vATNumberMerchantField;

        private string xIIDField;

        private InfoItem[] infoItemsField;

        private LineItem[] lineItemsField;

        private InfoItem[] sourceSystemInfoItemsField;

        private BlobItem[] blobItemsField;

        private CheckImage[] checkImagesField;

        /// <remarks/>
        public string AVSAddress {
            get {
                return this.aVSAddressField;
            }
            set {
                this.aVSAddressField = value;
            }
        }
        
        /// <remarks/>
        public string AVSCode {
            get {
                return this.aVSCodeField;
            }
            set {
                this.aVSCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AVSZipCode {
            get {
                return this.aVSZipCodeField;
            }
            set {
                this.aVSZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AccountingDocNumber {
            get {
                return this.accountingDocNumberField;
            }
            set {
                this.accountingDocNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ActionCode {
            get {
                return this.actionCodeField;
            }
            set {
                this.actionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AdditionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                this.additionalInfoField = value;
            }
        }

        /// <remarks/>
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AuthorizationDate {
            get {
                return this.authorizationDateField;
            }
            set {
                this.authorizationDateField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizationReferenceCode {
            get {
                return this.authorizationReferenceCodeField;
            }
            set {
                this.authorizationReferenceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizationTime {
            get {
                return this.authorizationTimeField;
            }
            set {
                this.authorizationTimeField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizedThroughCartridge {
            get {
                return this.authorizedThroughCartridgeField;
            }
            set {
                this.authorizedThroughCartridgeField = value;
            }
        }
        
        /// <remarks/>
        public string BankBatchID {
            get {
                return this.bankBatchIDField;
            }
            set {
                this.bankBatchIDField = value;
            }
        }
        
        /// <remarks/>
        public string BankSubBatchID {
            get {
                return this.bankSubBatchIDField;
            }
            set {
                this.bankSubBatchIDField = value;
            }
        }
        
        /// <remarks/>
        public string BankTransactionID {
            get {
                return this.bankTransactionIDField;
            }
            set {
                this.bankTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public string BatchID {
            get {
                return this.batchIDField;
            }
            set {
                this.batchIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BillingDate {
            get {
                return this.billingDateField;
            }
            set {
                this.billingDateField = value;
            }
        }
        
        /// <remarks/>
        public string BillingPlanItem {
            get {
                return this.billingPlanItemField;
            }
            set {
                this.billingPlanItemField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CaptureDate {
            get {
                return this.captureDateField;
            }
            set {
                this.captureDateField = value;
            }
        }
        
        /// <remarks/>
        public string CaptureReferenceCode {
            get {
                return this.captureReferenceCodeField;
            }
            set {
                this.captureReferenceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CardCVV2 {
            get {
                return this.cardCVV2Field;
            }
            set {
                this.cardCVV2Field = value;
            }
        }
        
        /// <remarks/>
        public string CardDataSource {
            get {
                return this.cardDataSourceField;
            }
            set {
                this.cardDataSourceField = value;
            }
        }
        
        /// <remarks/>
        public string CardExpirationDate {
            get {
                return this.cardExpirationDateField;
            }
            set {
                this.cardExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        public string CardFollowOnNumber {
            get {
                return this.cardFollowOnNumberField;
            }
            set {
                this.cardFollowOnNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderAddress1 {
            get {
                return this.cardHolderAddress1Field;
            }
            set {
                this.cardHolderAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderAddress2 {
            get {
                return this.cardHolderAddress2Field;
            }
            set {
                this.cardHolderAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderCity {
            get {
                return this.cardHolderCityField;
            }
            set {
                this.cardHolderCityField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderCountry {
            get {
                return this.cardHolderCountryField;
            }
            set {
                this.cardHolderCountryField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderDistrict {
            get {
                return this.cardHolderDistrictField;
            }
            set {
                this.cardHolderDistrictField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderName1 {
            get {
                return this.cardHolderName1Field;
            }
            set {
                this.cardHolderName1Field = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderName2 {
            get {
                return this.cardHolderName2Field;
            }
            set {
                this.cardHolderName2Field = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderState {
            get {
                return this.cardHolderStateField;
            }
            set {
                this.cardHolderStateField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderZip {
            get {
                return this.cardHolderZipField;
            }
            set {
                this.cardHolderZipField = value;
            }
        }
        
        /// <remarks/>
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        /// <remarks/>
        public int CardPresent {
            get {
                return this.cardPresentField;
            }
            set {
                this.cardPresentField = value;
            }
        }
        
        /// <remarks/>
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CardValidFrom {
            get {
                return this.cardValidFromField;
            }
            set {
                this.cardValidFromField = value;
            }
        }
        
        /// <remarks/>
        public string ChargeAmount {
            get {
                return this.chargeAmountField;
            }
            set {
                this.chargeAmountField = value;
            }
        }
        
        /// <remarks/>
        public string Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencyKey {
            get {
                return this.currencyKeyField;
            }
            set {
                this.currencyKeyField = value;
            }
        }
        
        /// <remarks/>
        public string CustTXN {
            get {
                return this.custTXNField;
            }
            set {
                this.custTXNField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FiscalYear {
            get {
                return this.fiscalYearField;
            }
            set {
                this.fiscalYearField = value;
            }
        }
        
        /// <remarks/>
        public string GLAccount {
            get {
                return this.gLAccountField;
            }
            set {
                this.gLAccountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastModificationDate {
            get {
                return this.lastModificationDateField;
            }
            set {
                this.lastModificationDateField = value;
            }
        }
        
        /// <remarks/>
        public string LocationID {
            get {
                return this.locationIDField;
            }
            set {
                this.locationIDField = value;
            }
        }
        
        /// <remarks/>
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        /// <remarks/>
        public string MerchantTXN {
            get {
                return this.merchantTXNField;
            }
            set {
                this.merchantTXNField = value;
            }
        }
        
        /// <remarks/>
        public string MerchantTransactionID {
            get {
                return this.merchantTransactionIDField;
            }
            set {
                this.merchantTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public int ModifiedStatus {
            get {
                return this.modifiedStatusField;
            }
            set {
                this.modifiedStatusField = value;
            }
        }

        /// <remarks/>
        public System.DateTime OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }

        /// <remarks/>
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public string PONumber {
            get {
                return this.pONumberField;
            }
            set {
                this.pONumberField = value;
            }
        }
        
        /// <remarks/>
        public int PacketOperation {
            get {
                return this.packetOperationField;
            }
            set {
                this.packetOperationField = value;
            }
        }
        
        /// <remarks/>
        public string Preauthorized {
            get {
                return this.preauthorizedField;
            }
            set {
                this.preauthorizedField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceCode {
            get {
                return this.referenceCodeField;
            }
            set {
                this.referenceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceLineItem {
            get {
                return this.referenceLineItemField;
            }
            set {
                this.referenceLineItemField = value;
            }
        }
        
        /// <remarks/>
        public string ResponseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string SalesDocNumber {
            get {
                return this.salesDocNumberField;
            }
            set {
                this.salesDocNumberField = value;
            }
        }
        
        /// <remarks/>
        public string SettlementAmount {
            get {
                return this.settlementAmountField;
            }
            set {
                this.settlementAmountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SettlementDate {
            get {
                return this.settlementDateField;
            }
            set {
                this.settlementDateField = value;
            }
        }
        
        /// <remarks/>
        public string SettlementReferenceCode {
            get {
                return this.settlementReferenceCodeField;
            }
            set {
                this.settlementReferenceCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ShippingCaptureDate {
            get {
                return this.shippingCaptureDateField;
            }
            set {
                this.shippingCaptureDateField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingLocationID {
            get {
                return this.shippingLocationIDField;
            }
            set {
                this.shippingLocationIDField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingMethod {
            get {
                return this.shippingMethodField;
            }
            set {
                this.shippingMethodField = value;
            }
        }
        
        /// <remarks/>
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string StatusTXN {
            get {
                return this.statusTXNField;
            }
            set {
                this.statusTXNField = value;
            }
        }
        
        /// <remarks/>
        public string TaxLevel1 {
            get {
                return this.taxLevel1Field;
            }
            set {
                this.taxLevel1Field = value;
            }
        }
        
        /// <remarks/>
        public string TaxLevel2 {
            get {
                return this.taxLevel2Field;
            }
            set {
                this.taxLevel2Field = value;
            }
        }
        
        /// <remarks/>
        public string TaxLevel3 {
            get {
                return this.taxLevel3Field;
            }
            set {
                this.taxLevel3Field = value;
            }
        }
        
        /// <remarks/>
        public string TaxLevel4 {
            get {
                return this.taxLevel4Field;
            }
            set {
                this.taxLevel4Field = value;
            }
        }
        
        /// <remarks/>
        public string TerminalID {
            get {
                return this.terminalIDField;
            }
            set {
                this.terminalIDField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public string VATNumberCustomer {
            get {
                return this.vATNumberCustomerField;
            }
            set {
                this.vATNumberCustomerField = value;
            }
        }
        
        /// <remarks/>
        public string VATNumberMerchant {
            get {
                return this.vATNumberMerchantField;
            }
            set {
                this.vATNumberMerchantField = value;
            }
        }
        
        /// <remarks/>
        public string XIID {
            get {
                return this.xIIDField;
            }
            set {
                this.xIIDField = value;
            }
        }
        
        /// <remarks/>
        public InfoItem[] InfoItems {
            get {
                return this.infoItemsField;
            }
            set {
                this.infoItemsField = value;
            }
        }
        
        /// <remarks/>
        public LineItem[] LineItems {
            get {
                return this.lineItemsField;
            }
            set {
                this.lineItemsField = value;
            }
        }
        
        /// <remarks/>
        public InfoItem[] SourceSystemInfoItems {
            get {
                return this.sourceSystemInfoItemsField;
            }
            set {
                this.sourceSystemInfoItemsField = value;
            }
        }
        
        /// <remarks/>
        public BlobItem[] BlobItems {
            get {
                return this.blobItemsField;
            }
            set {
                this.blobItemsField = value;
            }
        }
        
        /// <remarks/>
        public CheckImage[] CheckImages {
            get {
                return this.checkImagesField;
            }
            set {
                this.checkImagesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Paymetric/XiPaySoap30/message/")]
    public partial class InfoItem {
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Paymetric/XiPaySoap30/message/")]
    public partial class CheckImage {
        
        private string descriptionField;
        
        private string formatField;
        
        private string dataField;
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Paymetric/XiPaySoap30/message/")]
    public partial class BlobItem {

        private string blobXMLField;

        /// <remarks/>
        public string BlobXML {
            get {
                return this.blobXMLField;
            }
            set {
                this.blobXMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Paymetric/XiPaySoap30/message/")]
    public partial class LineItem {
        
        private string uPCField;
        
        private string materialNumberField;
        
        private string descriptionField;
        
        private string salesDocItemNumberField;
        
        private string actualInvoicedQuantityField;
        
        private string salesUnitField;
        
        private string taxAmountField;
        
        private string netValueField;
        
        private InfoItem[] infoItemsField;
        
        /// <remarks/>
        public string UPC {
            get {
                return this.uPCField;
            }
            set {
                this.uPCField = value;
            }
        }
        
        /// <remarks/>
        public string MaterialNumber {
            get {
                return this.materialNumberField;
            }
            set {
                this.materialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string SalesDocItemNumber {
            get {
                return this.salesDocItemNumberField;
            }
            set {
                this.salesDocItemNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ActualInvoicedQuantity {
            get {
                return this.actualInvoicedQuantityField;
            }
            set {
                this.actualInvoicedQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string SalesUnit {
            get {
                return this.salesUnitField;
            }
            set {
                this.salesUnitField = value;
            }
        }
        
        /// <remarks/>
        public string TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
        
        /// <remarks/>
        public string NetValue {
            get {
                return this.netValueField;
            }
            set {
                this.netValueField = value;
            }
        }
        
        /// <remarks/>
        public InfoItem[] InfoItems {
            get {
                return this.infoItemsField;
            }
            set {
                this.infoItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SoapOpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal SoapOpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public IPackets Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IPackets)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void SoapOpCompletedEventHandler(object sender, SoapOpCompletedEventArgs e);
}
#pragma warning restore 1591
