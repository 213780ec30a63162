/*
 * Base for mapping items: derived classes supply the four abstract strings as XML attributes, PK
 * is the database key, and CargowiseCodeSet is kept out of XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
    public abstract class CDLovMappingItemBase
    {
        [XmlAttribute("ExternalCode")]
        public abstract String ExternalCode { get; set; }
        [XmlAttribute("ExternalDescription")]
        public abstract String ExternalDescription { get; set; }
        [XmlAttribute("SystemOwner")]
        public abstract String SystemOwner { get; set; }
        [XmlAttribute("CompanyCode")]
        public abstract String CompanyCode { get; set; }
        
        [Key]
        public Guid PK { get; set; }

        /// <summary>
        /// XmlIgnore keeps this list out of XML. CDLovMappingTaxItemDisplayed has a separate
        /// CargowiseCodeSetString attribute, and no code here keeps the two in step.
        /// </summary>
        [XmlIgnore]
        public List<String> CargowiseCodeSet { get; set; }
    }
}
