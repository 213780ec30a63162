#pragma warning disable 1591

using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.edi.com.au/EnterpriseService/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.edi.com.au/EnterpriseService/", IsNullable=false)]
    public partial class FinancialInvoices {
        
        private TxnHeader[] txnHeaderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TxnHeader")]
        public TxnHeader[] TxnHeader {
            get {
                return this.txnHeaderField;
            }
            set {
                this.txnHeaderField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.edi.com.au/EnterpriseService/")]
    [System.Xml.Serialization.XmlRootAttribute("FinancialInvoice", Namespace="http://www.edi.com.au/EnterpriseService/", IsNullable=false)]
    public partial class TxnHeader {
        
        private TxnLedgerType ledgerField;
        
        private FensaLor.ValsaTra.Xml.CDNativeOrganization debtorOrCreditorField;
        
        private TxnType txnTypeField;
        
        private string txnCountField;
        
        private string txnCategoryField;
        
        private string txnNumberField;
        
        private string jobInvoiceNoField;
        
        private string txnReferenceField;
        
        private bool disbursementFlagField;
        
        private bool disbursementFlagFieldSpecified;
        
        private string descriptionField;
        
        private System.DateTime invoiceDateField;
        
        private bool invoiceDateFieldSpecified;
        
        private string invTermField;
        
        private string invTermDaysField;
        
        private System.DateTime dueDateField;
        
        private bool dueDateFieldSpecified;
        
        private System.DateTime postDateField;
        
        private bool postDateFieldSpecified;
        
        private string gLPeriodField;
        
        private string branchField;
        
        private string departmentField;
        
        private decimal localInvoiceAmtExclTaxField;
        
        private bool localInvoiceAmtExclTaxFieldSpecified;
        
        private decimal localInvoiceAmtInclTaxField;
        
        private bool localInvoiceAmtInclTaxFieldSpecified;
        
        private decimal localTaxAmountField;
        
        private bool localTaxAmountFieldSpecified;
        
        private decimal localWHTAmountField;
        
        private bool localWHTAmountFieldSpecified;
        
        private decimal osInvoiceAmtExclTaxField;
        
        private bool osInvoiceAmtExclTaxFieldSpecified;
        
        private decimal osInvoiceAmtInclTaxField;
        
        private bool osInvoiceAmtInclTaxFieldSpecified;
        
        private decimal osTaxAmountField;
        
        private bool osTaxAmountFieldSpecified;
        
        private decimal osWHTAmountField;
        
        private bool osWHTAmountFieldSpecified;
        
        private TxnHeaderCashBasisTaxIndicator cashBasisTaxIndicatorField;
        
        private bool cashBasisTaxIndicatorFieldSpecified;
        
        private string glAccountField;
        
        private string bankCodeField;
        
        private TxnHeaderReceiptPaymentType receiptPaymentTypeField;
        
        private bool receiptPaymentTypeFieldSpecified;
        
        private string orderReferenceField;
        
        private string ownerReferenceField;
        
        private string chequeOrReferenceField;
        
        private string chequeBookField;
        
        private string chequeDrawerField;
        
        private string drawerBankField;
        
        private string drawerBankBranchField;
        
        private string createdUserIdField;
        
        private string debtorOrCreditorGUIDField;
        
        private decimal amountPaidThisPaymentField;
        
        private bool amountPaidThisPaymentFieldSpecified;
        
        private string txnHeaderGUIDField;
        
        private System.DateTime paymentReceiptBatchDateField;
        
        private bool paymentReceiptBatchDateFieldSpecified;
        
        private string paymentReferenceField;
        
        private ENettStoragePaymentDetails eNettStoragePaymentDetailsField;
        
        private TxnHeaderAttachment[] attachmentsField;
        
        private TxnHeader[] paidTransactionsField;
        
        private bool overrideSystemExchangeRateField;
        
        private bool overrideSystemExchangeRateFieldSpecified;
        
        /// <remarks/>
        public TxnLedgerType Ledger {
            get {
                return this.ledgerField;
            }
            set {
                this.ledgerField = value;
            }
        }
        
        /// <remarks/>
        public FensaLor.ValsaTra.Xml.CDNativeOrganization DebtorOrCreditor {
            get {
                return this.debtorOrCreditorField;
            }
            set {
                this.debtorOrCreditorField = value;
            }
        }
        
        /// <remarks/>
        public TxnType TxnType {
            get {
                return this.txnTypeField;
            }
            set {
                this.txnTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TxnCount {
            get {
                return this.txnCountField;
            }
            set {
                this.txnCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string TxnCategory {
            get {
                return this.txnCategoryField;
            }
            set {
                this.txnCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string TxnNumber {
            get {
                return this.txnNumberField;
            }
            set {
                this.txnNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string JobInvoiceNo {
            get {
                return this.jobInvoiceNoField;
            }
            set {
                this.jobInvoiceNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string TxnReference {
            get {
                return this.txnReferenceField;
            }
            set {
                this.txnReferenceField = value;
            }
        }
        
        /// <remarks/>
        public bool DisbursementFlag {
            get {
                return this.disbursementFlagField;
            }
            set {
                this.disbursementFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisbursementFlagSpecified {
            get {
                return this.disbursementFlagFieldSpecified;
            }
            set {
                this.disbursementFlagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceDateSpecified {
            get {
                return this.invoiceDateFieldSpecified;
            }
            set {
                this.invoiceDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string InvTerm {
            get {
                return this.invTermField;
            }
            set {
                this.invTermField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InvTermDays {
            get {
                return this.invTermDaysField;
            }
            set {
                this.invTermDaysField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PostDate {
            get {
                return this.postDateField;
            }
            set {
                this.postDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostDateSpecified {
            get {
                return this.postDateFieldSpecified;
            }
            set {
                this.postDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GLPeriod {
            get {
                return this.gLPeriodField;
            }
            set {
                this.gLPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Branch {
            get {
                return this.branchField;
            }
            set {
                this.branchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public decimal LocalInvoiceAmtExclTax {
            get {
                return this.localInvoiceAmtExclTaxField;
            }
            set {
                this.localInvoiceAmtExclTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalInvoiceAmtExclTaxSpecified {
            get {
                return this.localInvoiceAmtExclTaxFieldSpecified;
            }
            set {
                this.localInvoiceAmtExclTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal LocalInvoiceAmtInclTax {
            get {
                return this.localInvoiceAmtInclTaxField;
            }
            set {
                this.localInvoiceAmtInclTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalInvoiceAmtInclTaxSpecified {
            get {
                return this.localInvoiceAmtInclTaxFieldSpecified;
            }
            set {
                this.localInvoiceAmtInclTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal LocalTaxAmount {
            get {
                return this.localTaxAmountField;
            }
            set {
                this.localTaxAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalTaxAmountSpecified {
            get {
                return this.localTaxAmountFieldSpecified;
            }
            set {
                this.localTaxAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal LocalWHTAmount {
            get {
                return this.localWHTAmountField;
            }
            set {
                this.localWHTAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalWHTAmountSpecified {
            get {
                return this.localWHTAmountFieldSpecified;
            }
            set {
                this.localWHTAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal OsInvoiceAmtExclTax {
            get {
                return this.osInvoiceAmtExclTaxField;
            }
            set {
                this.osInvoiceAmtExclTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OsInvoiceAmtExclTaxSpecified {
            get {
                return this.osInvoiceAmtExclTaxFieldSpecified;
            }
            set {
                this.osInvoiceAmtExclTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal OsInvoiceAmtInclTax {
            get {
                return this.osInvoiceAmtInclTaxField;
            }
            set {
                this.osInvoiceAmtInclTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OsInvoiceAmtInclTaxSpecified {
            get {
                return this.osInvoiceAmtInclTaxFieldSpecified;
            }
            set {
                this.osInvoiceAmtInclTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal OsTaxAmount {
            get {
                return this.osTaxAmountField;
            }
            set {
                this.osTaxAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OsTaxAmountSpecified {
            get {
                return this.osTaxAmountFieldSpecified;
            }
            set {
                this.osTaxAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal OsWHTAmount {
            get {
                return this.osWHTAmountField;
            }
            set {
                this.osWHTAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OsWHTAmountSpecified {
            get {
                return this.osWHTAmountFieldSpecified;
            }
            set {
                this.osWHTAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TxnHeaderCashBasisTaxIndicator CashBasisTaxIndicator {
            get {
                return this.cashBasisTaxIndicatorField;
            }
            set {
                this.cashBasisTaxIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashBasisTaxIndicatorSpecified {
            get {
                return this.cashBasisTaxIndicatorFieldSpecified;
            }
            set {
                this.cashBasisTaxIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string GlAccount {
            get {
                return this.glAccountField;
            }
            set {
                this.glAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string BankCode {
            get {
                return this.bankCodeField;
            }
            set {
                this.bankCodeField = value;
            }
        }
        
        /// <remarks/>
        public TxnHeaderReceiptPaymentType ReceiptPaymentType {
            get {
                return this.receiptPaymentTypeField;
            }
            set {
                this.receiptPaymentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiptPaymentTypeSpecified {
            get {
                return this.receiptPaymentTypeFieldSpecified;
            }
            set {
                this.receiptPaymentTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OrderReference {
            get {
                return this.orderReferenceField;
            }
            set {
                this.orderReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OwnerReference {
            get {
                return this.ownerReferenceField;
            }
            set {
                this.ownerReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ChequeOrReference {
            get {
                return this.chequeOrReferenceField;
            }
            set {
                this.chequeOrReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ChequeBook {
            get {
                return this.chequeBookField;
            }
            set {
                this.chequeBookField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ChequeDrawer {
            get {
                return this.chequeDrawerField;
            }
            set {
                this.chequeDrawerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DrawerBank {
            get {
                return this.drawerBankField;
            }
            set {
                this.drawerBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DrawerBankBranch {
            get {
                return this.drawerBankBranchField;
            }
            set {
                this.drawerBankBranchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CreatedUserId {
            get {
                return this.createdUserIdField;
            }
            set {
                this.createdUserIdField = value;
            }
        }
        
        /// <remarks/>
        public string DebtorOrCreditorGUID {
            get {
                return this.debtorOrCreditorGUIDField;
            }
            set {
                this.debtorOrCreditorGUIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal AmountPaidThisPayment {
            get {
                return this.amountPaidThisPaymentField;
            }
            set {
                this.amountPaidThisPaymentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountPaidThisPaymentSpecified {
            get {
                return this.amountPaidThisPaymentFieldSpecified;
            }
            set {
                this.amountPaidThisPaymentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TxnHeaderGUID {
            get {
                return this.txnHeaderGUIDField;
            }
            set {
                this.txnHeaderGUIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PaymentReceiptBatchDate {
            get {
                return this.paymentReceiptBatchDateField;
            }
            set {
                this.paymentReceiptBatchDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentReceiptBatchDateSpecified {
            get {
                return this.paymentReceiptBatchDateFieldSpecified;
            }
            set {
                this.paymentReceiptBatchDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PaymentReference {
            get {
                return this.paymentReferenceField;
            }
            set {
                this.paymentReferenceField = value;
            }
        }
        
        /// <remarks/>
        public ENettStoragePaymentDetails ENettStoragePaymentDetails {
            get {
                return this.eNettStoragePaymentDetailsField;
            }
            set {
                this.eNettStoragePaymentDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Attachment", IsNullable=false)]
        public TxnHeaderAttachment[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaidTransaction", IsNullable=false)]
        public TxnHeader[] PaidTransactions {
            get {
                return this.paidTransactionsField;
            }
            set {
                this.paidTransactionsField = value;
            }
        }
        
        /// <remarks/>
        public bool OverrideSystemExchangeRate {
            get {
                return this.overrideSystemExchangeRateField;
            }
            set {
                this.overrideSystemExchangeRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverrideSystemExchangeRateSpecified {
            get {
                return this.overrideSystemExchangeRateFieldSpecified;
            }
            set {
                this.overrideSystemExchangeRateFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.edi.com.au/EnterpriseService/")]
    public partial class ENettStoragePaymentDetails {
        
        private string containerReferenceField;
        
        private string terminalCodeField;
        
        private System.DateTime pickupDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ContainerReference {
            get {
                return this.containerReferenceField;
            }
            set {
                this.containerReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TerminalCode {
            get {
                return this.terminalCodeField;
            }
            set {
                this.terminalCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PickupDate {
            get {
                return this.pickupDateField;
            }
            set {
                this.pickupDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.edi.com.au/EnterpriseService/")]
    public partial class TxnHeaderAttachment {
        
        private string fileNameField;
        
        private byte[] dataField;
        
        private string filePathField;
        
        private string documentTypeField;
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public string FilePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.edi.com.au/EnterpriseService/")]
    public enum TxnLedgerType {
        
        /// <remarks/>
        AR,
        
        /// <remarks/>
        AP,
        
        /// <remarks/>
        JC,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.edi.com.au/EnterpriseService/")]
    public enum TxnType {
        
        /// <remarks/>
        INV,
        
        /// <remarks/>
        CRD,
        
        /// <remarks/>
        DSB,
        
        /// <remarks/>
        JRJ,
        
        /// <remarks/>
        ACR,
        
        /// <remarks/>
        WIP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.edi.com.au/EnterpriseService/")]
    public enum TxnHeaderCashBasisTaxIndicator {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.edi.com.au/EnterpriseService/")]
    public enum TxnHeaderReceiptPaymentType {
        
        /// <remarks/>
        CHQ,
        
        /// <remarks/>
        CSH,
        
        /// <remarks/>
        EFT,
    }

#pragma warning restore 1591
