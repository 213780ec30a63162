using System;

namespace FensaLor.ValsaTra
{
    /// <summary>
    /// Maps a carrier name code to an organisation code for each company.
    /// </summary>
    public class CDCompanyCarrier
    {
        public String CarrierNameCode { get; set; }
        public String CarrierOrgCode { get; set; }
        public String CompanyCode { get; set; }
    }
}
