/*
 * Associates a numeric batch id with a company code.
 */
using System;

namespace FensaLor.ValsaTra
{
    public class CDBatchCompany
    {
        public int IdBatch { get; set; }
        public String CompanyCode { get; set; }
    }
}
