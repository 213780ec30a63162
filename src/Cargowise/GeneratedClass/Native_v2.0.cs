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
}
