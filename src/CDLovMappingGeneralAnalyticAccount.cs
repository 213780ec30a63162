/*
 * Describes a mapping of general analytic accounts for XML serialization. The container holds four
 * lists, and each list item is written under the element name its XmlArrayItem gives. The item
 * type stores each value as an XML attribute. Each item also builds a private CDLovMappingItem in
 * its constructor and links it through an Entity Framework foreign key. The XML serializer handles
 * only public members, so it writes neither the parent nor its key. The display attributes set the
 * labels and visibility the properties get in a property grid or bound view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using FensaLor.ValsaTra;
using FensaLor.ValsaTra.ThirdPartFormat.Forwarders;
using FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDLovMappingGeneralAnalyticAccount : CDLovMapping
    {
        [XmlArrayItem(ElementName = "LovMappingGeneralAnalyticAccountItem")]
        public List<CDLovMappingGeneralAnalyticAccountItem> LovMappingGeneralAnalyticAccountItemSet { get; set; }

        /// <summary>
        /// The element name for each entry of this list ends in "Set", unlike the first list, so
        /// any XML read or written elsewhere must use the same names.
        /// </summary>
        [XmlArrayItem(ElementName = "ZalsavanLovMappingGeneralAnalyticAccountItemSet")]
        public List<CDZalsavanLovMappingGeneralAnalyticAccountItem> ZalsavanLovMappingGeneralAnalyticAccountItemSet { get; set; }

        [XmlArrayItem(ElementName = "PnlLovMappingGeneralAnalyticAccountItemSet")]
        public List<PnLLovMappingSpecificAnalyticAccountItem> PnlLovMappingGeneralAnalyticAccountItemSet { get; set; }

        [XmlArrayItem(ElementName = "GLAccountTVAProfilMappingCheckItemSet")]
        public List<GLAccountTVAProfilMappingCheckItem> GLAccountTVAProfilMappingCheckItemSet { get; set; }
    }

    [Serializable]
    public class CDLovMappingGeneralAnalyticAccountItem : CDLovMappingItem
    {
        private CDLovMappingItem ParentClass { get; set; }

        /// <summary>
        /// ForeignKey names the ParentClass navigation property, so Entity Framework treats this
        /// Guid as that relation's key.
        /// </summary>
        [ForeignKey("ParentClass")]
        internal Guid ParentClassId { get; set; }

        /// <summary>
        /// ParentClass gets the values these properties hold while the constructor runs, before any
        /// object initializer or deserializer sets them. Later assignments do not reach it.
        /// </summary>
        public CDLovMappingGeneralAnalyticAccountItem()
        {
            ParentClass = new CDLovMappingItem()
            {
                CargowiseCode = this.CargowiseCode,
                CargowiseCodeSet = this.CargowiseCodeSet,
                CompanyCode = this.CargowiseCode,
                ExternalCode = this.ExternalCode,
                ExternalDescription = this.ExternalDescription,
                SystemOwner = this.SystemOwner
            };
        }

        [XmlAttribute(AttributeName = "ExternalCode")]
        [System.ComponentModel.Browsable(false)]
        public string ExternalCode { get; set; }

        [XmlAttribute(AttributeName = "ExternalDescription")]
        [System.ComponentModel.Browsable(false)]
        public string ExternalDescription { get; set; }

        [XmlAttribute(AttributeName = "CargowiseCode")]
        [System.ComponentModel.DisplayName("Code")]
        public string CargowiseCode { get; set; }

        [XmlAttribute(AttributeName = "ClientGeneralAnalyticAccount")]
        [System.ComponentModel.DisplayName("Client General Analytic Account")]
        public virtual string ClientGeneralAnalyticAccount { get; set; }

        [XmlAttribute(AttributeName = "ExternalClientDescription")]
        [System.ComponentModel.DisplayName("Client Description")]
        public virtual string ExternalClientDescription { get; set; }

        [XmlAttribute(AttributeName = "SupplierGeneralAnalyticAccount")]
        [System.ComponentModel.DisplayName("Supplier General Analytic Account")]
        public virtual string SupplierGeneralAnalyticAccount { get; set; }

        [XmlAttribute(AttributeName = "ExternalSupplierDescription")]
        [System.ComponentModel.DisplayName("Supplier Description")]
        public virtual string ExternalSupplierDescription { get; set; }
    }
}
