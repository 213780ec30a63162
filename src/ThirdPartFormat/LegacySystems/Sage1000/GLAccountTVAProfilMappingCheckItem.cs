/*
 * Holds one mapping row that pairs a Sage P&L general-ledger account with a TVA profile, limited
 * by the Company and SystemOwner criteria; each string is read from and written to an XML
 * attribute and has a display name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000
{
    public class GLAccountTVAProfilMappingCheckItem
    {
        /// <summary>
        /// PK has no XmlAttribute, so XmlSerializer writes it as a child element instead.
        /// </summary>
        public Guid PK { get; set; }

        [XmlAttribute(AttributeName = "SagePnLGLAccount")]
        [DisplayName("SAGE P&L GL Account")]
        public string SagePnLGLAccount { get; set; }

        [XmlAttribute(AttributeName = "TVAProfil")]
        [DisplayName("TVAProfil")]
        public string TVAProfil { get; set; }

        #region Criterias
        [XmlAttribute(AttributeName = "Company")]
        [DisplayName("Company")]
        public string Company { get; set; }

        [XmlAttribute(AttributeName = "SystemOwner")]
        [DisplayName("SystemOwner")]
        public string SystemOwner { get; set; }
        #endregion
    }
}
