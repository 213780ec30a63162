namespace FensaLor.ValsaTra.Cargowise.GeneratedClass {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cargowise.com/Schemas/Native/2011/11")]
    public enum Action {
        
        /// <remarks/>
        INSERT,
        
        /// <remarks/>
        UPDATE,
        
        /// <remarks/>
        MERGE,
        
        /// <remarks/>
        DELETE,
    }
}
