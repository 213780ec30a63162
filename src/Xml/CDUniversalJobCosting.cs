/*
 * Charge lines wrapped in a ChargeLineCollection element, with one ChargeLine child per list item.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra.Xml
{
    [Serializable]
    public class CDUniversalJobCosting
    {
        [XmlArrayItem("ChargeLine")]
        public List<CDUniversalChargeLine> ChargeLineCollection { get; set; }
    }
}
