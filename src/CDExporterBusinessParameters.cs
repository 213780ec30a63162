/*
 * Exporter business parameters kept both as a database entity keyed by ROEB_PK and as XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FensaLor.ValsaTra
{
    [Serializable]
    public class CDExporterBusinessParameters
    {
        [Key]
        public Guid ROEB_PK { get; set; }

        /// <summary>
        /// NotMapped keeps this list out of the database mapping, so it exists only in XML, where
        /// each value is written as a repeated AccountingSystemSetForTCChargeCode element.
        /// </summary>
        [NotMapped] // LOV
        [XmlElement(ElementName = "AccountingSystemSetForTCChargeCode", IsNullable = false)]
        public List<CDAccountingSystemEnum> AccountingSystemSetForTCChargeCodeSet { get; set; }

        /// <summary>
        /// Bug 1090
        /// </summary>
        [XmlElement(ElementName = "CassInvoiceRecognitionPattern", IsNullable = false)]
        public string CassInvoiceRecognitionPattern { get; set; }
    }
}
