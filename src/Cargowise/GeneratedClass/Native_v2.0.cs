namespace FensaLor.ValsaTra.Cargowise.GeneratedClass {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cargowise.com/Schemas/Native/2011/11", IsNullable=false)]
    public class Native {
        
        private NativeHeader headerField;
        
        private FensaLor.ValsaTra.Xml.CDNativeBody bodyField;
        
        private string versionField;
        
        /// <remarks/>
        public NativeHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public FensaLor.ValsaTra.Xml.CDNativeBody Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public class NativeHeader {
        
        private string ownerCodeField;
        
        private bool enableCodeMappingField;
        
        private bool enableCodeMappingFieldSpecified;

        /// <remarks/>
        public string OwnerCode {
            get {
                return this.ownerCodeField;
            }
            set {
                this.ownerCodeField = value;
            }
        }

        /// <remarks/>
        public bool EnableCodeMapping {
            get {
                return this.enableCodeMappingField;
            }
            set {
                this.enableCodeMappingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableCodeMappingSpecified {
            get {
                return this.enableCodeMappingFieldSpecified;
            }
            set {
                this.enableCodeMappingFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntry {
        
        private Action actionField;
        
        private bool actionFieldSpecified;
        
        private int lineOrderField;
        
        private string modeField;
        
        private string rateCategoryField;
        
        private string rateStartDateField;
        
        private string rateEndDateField;
        
        private string transitTimeField;
        
        private int frequencyField;
        
        private string frequencyUnitField;
        
        private string cartagePickupAddressPostCodeField;
        
        private string cartageDeliveryAddressPostCodeField;
        
        private string originLRCField;
        
        private string destinationLRCField;
        
        private string viaLRCField;
        
        private bool isCrossTradeField;
        
        private bool isTactField;
        
        private bool matchContainerRateClassField;
        
        private string pageHeadingField;
        
        private string pageOpeningTextField;
        
        private string pageClosingTextField;
        
        private string quotePageIncoTermField;
        
        private bool dataCheckedField;
        
        private string buyersConsolRateModeField;
        
        private string contractNumberField;
        
        private string paymentTermField;
        
        private string fromTableCodeField;
        
        private string fromIDField;
        
        private string toTableCodeField;
        
        private string toIdField;
        
        private NativeRateRateEntryAgentOverride agentOverrideField;
        
        private NativeRateRateEntryCarrierServiceLevel carrierServiceLevelField;
        
        private NativeRateRateEntryCartageDeliveryAddressOverride cartageDeliveryAddressOverrideField;
        
        private NativeRateRateEntryCartagePickupAddressOverride cartagePickupAddressOverrideField;
        
        private NativeRateRateEntryCommodityCode commodityCodeField;
        
        private NativeRateRateEntryConsignee consigneeField;
        
        private NativeRateRateEntryConsignor consignorField;
        
        private NativeRateRateEntryControllingCustomer controllingCustomerField;
        
        private NativeRateRateEntryCurrency currencyField;
        
        private NativeRateRateEntryDestinationZone destinationZoneField;
        
        private NativeRateRateEntryOriginZone originZoneField;
        
        private NativeRateRateEntryPublisher publisherField;
        
        private NativeRateRateEntryRefContainer refContainerField;
        
        private NativeRateRateEntryServiceLevel_NI serviceLevel_NIField;
        
        private NativeRateRateEntrySupplier supplierField;
        
        private NativeRateRateEntryTransportProvider transportProviderField;
        
        private NativeRateRateEntryRateLines[] rateLinesCollectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Action Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.actionFieldSpecified;
            }
            set {
                this.actionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int LineOrder {
            get {
                return this.lineOrderField;
            }
            set {
                this.lineOrderField = value;
            }
        }
        
        /// <remarks/>
        public string Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public string RateCategory {
            get {
                return this.rateCategoryField;
            }
            set {
                this.rateCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string RateStartDate {
            get {
                return this.rateStartDateField;
            }
            set {
                this.rateStartDateField = value;
            }
        }
        
        /// <remarks/>
        public string RateEndDate {
            get {
                return this.rateEndDateField;
            }
            set {
                this.rateEndDateField = value;
            }
        }
        
        /// <remarks/>
        public string TransitTime {
            get {
                return this.transitTimeField;
            }
            set {
                this.transitTimeField = value;
            }
        }
        
        /// <remarks/>
        public int Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        /// <remarks/>
        public string FrequencyUnit {
            get {
                return this.frequencyUnitField;
            }
            set {
                this.frequencyUnitField = value;
            }
        }
        
        /// <remarks/>
        public string CartagePickupAddressPostCode {
            get {
                return this.cartagePickupAddressPostCodeField;
            }
            set {
                this.cartagePickupAddressPostCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CartageDeliveryAddressPostCode {
            get {
                return this.cartageDeliveryAddressPostCodeField;
            }
            set {
                this.cartageDeliveryAddressPostCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OriginLRC {
            get {
                return this.originLRCField;
            }
            set {
                this.originLRCField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationLRC {
            get {
                return this.destinationLRCField;
            }
            set {
                this.destinationLRCField = value;
            }
        }
        
        /// <remarks/>
        public string ViaLRC {
            get {
                return this.viaLRCField;
            }
            set {
                this.viaLRCField = value;
            }
        }
        
        /// <remarks/>
        public bool IsCrossTrade {
            get {
                return this.isCrossTradeField;
            }
            set {
                this.isCrossTradeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsTact {
            get {
                return this.isTactField;
            }
            set {
                this.isTactField = value;
            }
        }
        
        /// <remarks/>
        public bool MatchContainerRateClass {
            get {
                return this.matchContainerRateClassField;
            }
            set {
                this.matchContainerRateClassField = value;
            }
        }
        
        /// <remarks/>
        public string PageHeading {
            get {
                return this.pageHeadingField;
            }
            set {
                this.pageHeadingField = value;
            }
        }
        
        /// <remarks/>
        public string PageOpeningText {
            get {
                return this.pageOpeningTextField;
            }
            set {
                this.pageOpeningTextField = value;
            }
        }
        
        /// <remarks/>
        public string PageClosingText {
            get {
                return this.pageClosingTextField;
            }
            set {
                this.pageClosingTextField = value;
            }
        }
        
        /// <remarks/>
        public string QuotePageIncoTerm {
            get {
                return this.quotePageIncoTermField;
            }
            set {
                this.quotePageIncoTermField = value;
            }
        }
        
        /// <remarks/>
        public bool DataChecked {
            get {
                return this.dataCheckedField;
            }
            set {
                this.dataCheckedField = value;
            }
        }
        
        /// <remarks/>
        public string BuyersConsolRateMode {
            get {
                return this.buyersConsolRateModeField;
            }
            set {
                this.buyersConsolRateModeField = value;
            }
        }
        
        /// <remarks/>
        public string ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentTerm {
            get {
                return this.paymentTermField;
            }
            set {
                this.paymentTermField = value;
            }
        }
        
        /// <remarks/>
        public string FromTableCode {
            get {
                return this.fromTableCodeField;
            }
            set {
                this.fromTableCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FromID {
            get {
                return this.fromIDField;
            }
            set {
                this.fromIDField = value;
            }
        }
        
        /// <remarks/>
        public string ToTableCode {
            get {
                return this.toTableCodeField;
            }
            set {
                this.toTableCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ToId {
            get {
                return this.toIdField;
            }
            set {
                this.toIdField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryAgentOverride AgentOverride {
            get {
                return this.agentOverrideField;
            }
            set {
                this.agentOverrideField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryCarrierServiceLevel CarrierServiceLevel {
            get {
                return this.carrierServiceLevelField;
            }
            set {
                this.carrierServiceLevelField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryCartageDeliveryAddressOverride CartageDeliveryAddressOverride {
            get {
                return this.cartageDeliveryAddressOverrideField;
            }
            set {
                this.cartageDeliveryAddressOverrideField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryCartagePickupAddressOverride CartagePickupAddressOverride {
            get {
                return this.cartagePickupAddressOverrideField;
            }
            set {
                this.cartagePickupAddressOverrideField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryCommodityCode CommodityCode {
            get {
                return this.commodityCodeField;
            }
            set {
                this.commodityCodeField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryConsignee Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryConsignor Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryControllingCustomer ControllingCustomer {
            get {
                return this.controllingCustomerField;
            }
            set {
                this.controllingCustomerField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryCurrency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryDestinationZone DestinationZone {
            get {
                return this.destinationZoneField;
            }
            set {
                this.destinationZoneField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryOriginZone OriginZone {
            get {
                return this.originZoneField;
            }
            set {
                this.originZoneField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryPublisher Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryRefContainer RefContainer {
            get {
                return this.refContainerField;
            }
            set {
                this.refContainerField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryServiceLevel_NI ServiceLevel_NI {
            get {
                return this.serviceLevel_NIField;
            }
            set {
                this.serviceLevel_NIField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntrySupplier Supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryTransportProvider TransportProvider {
            get {
                return this.transportProviderField;
            }
            set {
                this.transportProviderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RateLines", IsNullable=false)]
        public NativeRateRateEntryRateLines[] RateLinesCollection {
            get {
                return this.rateLinesCollectionField;
            }
            set {
                this.rateLinesCollectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryAgentOverride {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryCarrierServiceLevel {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryCartageDeliveryAddressOverride {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryCartagePickupAddressOverride {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryCommodityCode {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryConsignee {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryConsignor {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryControllingCustomer {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryCurrency {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryPublisher {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryRefContainer {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryServiceLevel_NI {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntrySupplier {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryTransportProvider {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryDestinationZone {
        
        private string zoneNameField;
        
        /// <remarks/>
        public string ZoneName {
            get {
                return this.zoneNameField;
            }
            set {
                this.zoneNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryOriginZone {
        
        private string zoneNameField;
        
        /// <remarks/>
        public string ZoneName {
            get {
                return this.zoneNameField;
            }
            set {
                this.zoneNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryRateLines {
        
        private Action actionField;
        
        private bool actionFieldSpecified;
        
        private short lineOrderField;
        
        private bool lineOrderFieldSpecified;
        
        private string rateDescField;
        
        private string rateDescLocalField;
        
        private decimal conversionFactorField;
        
        private bool conversionFactorFieldSpecified;
        
        private string weightVolumeField;
        
        private decimal weightVolumeMultipleField;
        
        private bool weightVolumeMultipleFieldSpecified;
        
        private string rateCalculatorField;
        
        private short companyTariffLevelField;
        
        private bool companyTariffLevelFieldSpecified;
        
        private string roundingField;
        
        private decimal roundingFactorField;
        
        private bool isOnPalletsField;
        
        private bool isWhsJobLevelChargeField;
        
        private short actualPercentageField;
        
        private bool actualPercentageFieldSpecified;
        
        private string conditionField;
        
        private string factorNumeratorField;
        
        private string factorDenominatorField;
        
        private string feeChargeLevelField;
        
        private string feeChargeTypeField;
        
        private NativeRateRateEntryRateLinesCurrency currencyField;
        
        private NativeRateRateEntryRateLinesAccChargeCode accChargeCodeField;
        
        private NativeRateRateEntryRateLinesRateLineItems[] rateLineItemsCollectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Action Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.actionFieldSpecified;
            }
            set {
                this.actionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public short LineOrder {
            get {
                return this.lineOrderField;
            }
            set {
                this.lineOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LineOrderSpecified {
            get {
                return this.lineOrderFieldSpecified;
            }
            set {
                this.lineOrderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string RateDesc {
            get {
                return this.rateDescField;
            }
            set {
                this.rateDescField = value;
            }
        }
        
        /// <remarks/>
        public string RateDescLocal {
            get {
                return this.rateDescLocalField;
            }
            set {
                this.rateDescLocalField = value;
            }
        }
        
        /// <remarks/>
        public decimal ConversionFactor {
            get {
                return this.conversionFactorField;
            }
            set {
                this.conversionFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionFactorSpecified {
            get {
                return this.conversionFactorFieldSpecified;
            }
            set {
                this.conversionFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string WeightVolume {
            get {
                return this.weightVolumeField;
            }
            set {
                this.weightVolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal WeightVolumeMultiple {
            get {
                return this.weightVolumeMultipleField;
            }
            set {
                this.weightVolumeMultipleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightVolumeMultipleSpecified {
            get {
                return this.weightVolumeMultipleFieldSpecified;
            }
            set {
                this.weightVolumeMultipleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string RateCalculator {
            get {
                return this.rateCalculatorField;
            }
            set {
                this.rateCalculatorField = value;
            }
        }
        
        /// <remarks/>
        public short CompanyTariffLevel {
            get {
                return this.companyTariffLevelField;
            }
            set {
                this.companyTariffLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyTariffLevelSpecified {
            get {
                return this.companyTariffLevelFieldSpecified;
            }
            set {
                this.companyTariffLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Rounding {
            get {
                return this.roundingField;
            }
            set {
                this.roundingField = value;
            }
        }
        
        /// <remarks/>
        public decimal RoundingFactor {
            get {
                return this.roundingFactorField;
            }
            set {
                this.roundingFactorField = value;
            }
        }
        
        /// <remarks/>
        public bool IsOnPallets {
            get {
                return this.isOnPalletsField;
            }
            set {
                this.isOnPalletsField = value;
            }
        }
        
        /// <remarks/>
        public bool IsWhsJobLevelCharge {
            get {
                return this.isWhsJobLevelChargeField;
            }
            set {
                this.isWhsJobLevelChargeField = value;
            }
        }
        
        /// <remarks/>
        public short ActualPercentage {
            get {
                return this.actualPercentageField;
            }
            set {
                this.actualPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualPercentageSpecified {
            get {
                return this.actualPercentageFieldSpecified;
            }
            set {
                this.actualPercentageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        /// <remarks/>
        public string FactorNumerator {
            get {
                return this.factorNumeratorField;
            }
            set {
                this.factorNumeratorField = value;
            }
        }
        
        /// <remarks/>
        public string FactorDenominator {
            get {
                return this.factorDenominatorField;
            }
            set {
                this.factorDenominatorField = value;
            }
        }
        
        /// <remarks/>
        public string FeeChargeLevel {
            get {
                return this.feeChargeLevelField;
            }
            set {
                this.feeChargeLevelField = value;
            }
        }
        
        /// <remarks/>
        public string FeeChargeType {
            get {
                return this.feeChargeTypeField;
            }
            set {
                this.feeChargeTypeField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryRateLinesCurrency Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryRateLinesAccChargeCode AccChargeCode {
            get {
                return this.accChargeCodeField;
            }
            set {
                this.accChargeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RateLineItems", IsNullable=false)]
        public NativeRateRateEntryRateLinesRateLineItems[] RateLineItemsCollection {
            get {
                return this.rateLineItemsCollectionField;
            }
            set {
                this.rateLineItemsCollectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryRateLinesAccChargeCode {
        
        private string codeField;
        
        private NativeRateRateEntryRateLinesAccChargeCodeGlbCompany glbCompanyField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public NativeRateRateEntryRateLinesAccChargeCodeGlbCompany GlbCompany {
            get {
                return this.glbCompanyField;
            }
            set {
                this.glbCompanyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryRateLinesAccChargeCodeGlbCompany {
        
        private Action actionField;
        
        private bool actionFieldSpecified;
        
        private string codeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Action Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.actionFieldSpecified;
            }
            set {
                this.actionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryRateLinesCurrency {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateRateEntryRateLinesRateLineItems {
        
        private Action actionField;
        
        private bool actionFieldSpecified;
        
        private short lineOrderField;
        
        private bool lineOrderFieldSpecified;
        
        private string typeField;
        
        private decimal breakMinimumField;
        
        private bool breakMinimumFieldSpecified;
        
        private decimal breakField;
        
        private bool breakFieldSpecified;
        
        private string breakWeightVolumeField;
        
        private string callForPricingField;
        
        private decimal valueField;
        
        private bool valueFieldSpecified;
        
        private string flatAmountField;
        
        private string textField;
        
        private string unitMultipleField;
        
        private string domesticZoneField;
        
        private string percentOfField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Action Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified {
            get {
                return this.actionFieldSpecified;
            }
            set {
                this.actionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public short LineOrder {
            get {
                return this.lineOrderField;
            }
            set {
                this.lineOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LineOrderSpecified {
            get {
                return this.lineOrderFieldSpecified;
            }
            set {
                this.lineOrderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public decimal BreakMinimum {
            get {
                return this.breakMinimumField;
            }
            set {
                this.breakMinimumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BreakMinimumSpecified {
            get {
                return this.breakMinimumFieldSpecified;
            }
            set {
                this.breakMinimumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Break {
            get {
                return this.breakField;
            }
            set {
                this.breakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BreakSpecified {
            get {
                return this.breakFieldSpecified;
            }
            set {
                this.breakFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string BreakWeightVolume {
            get {
                return this.breakWeightVolumeField;
            }
            set {
                this.breakWeightVolumeField = value;
            }
        }
        
        /// <remarks/>
        public string CallForPricing {
            get {
                return this.callForPricingField;
            }
            set {
                this.callForPricingField = value;
            }
        }
        
        /// <remarks/>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string FlatAmount {
            get {
                return this.flatAmountField;
            }
            set {
                this.flatAmountField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        public string UnitMultiple {
            get {
                return this.unitMultipleField;
            }
            set {
                this.unitMultipleField = value;
            }
        }
        
        /// <remarks/>
        public string DomesticZone {
            get {
                return this.domesticZoneField;
            }
            set {
                this.domesticZoneField = value;
            }
        }
        
        /// <remarks/>
        public string PercentOf {
            get {
                return this.percentOfField;
            }
            set {
                this.percentOfField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public partial class NativeRateFirstSignatory {
    }
}
