/*
 * Assembles a carrier's cost rates for a file name from its per-mode configuration records. The
 * constructor stores the supplier data, derives the header from the supplier code, and then fills
 * RateEntries by calling FillExcelCostRateEntrySet once per configuration record, each time with
 * the full record set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra;
using FensaLor.ValsaTra.ThirdPartFormat.Costs;

namespace FensaLor.Mapping.Costs.Air
{
    public class CostRateCarrier
    {
        public string FileVersion { get; set; }
        public string Cw1SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public List<ExcelCarrierCostRateEntryConfiguration> CostRateConfigurationEntrySet { get; set; }
        public ExcelCostRateHeader RateHeader { get; set; }
        public List<ExcelCostRateEntry> RateEntries { get; set; }

        public CostRateCarrier(string fileName, 
            string cw1SupplierCode,
            string supplierName, 
            IEnumerable<ExcelCarrierCostRateEntryConfiguration> excelCarrierCostRateEntryConfigurationSet
            )
        {
            // A null configuration set throws ArgumentNullException with no parameter name. An
            // empty set gives an empty RateEntries.
            if (excelCarrierCostRateEntryConfigurationSet == null)
            {
                throw new ArgumentNullException();
            }

            Cw1SupplierCode = cw1SupplierCode;
            SupplierName = supplierName;
            CostRateConfigurationEntrySet = excelCarrierCostRateEntryConfigurationSet.ToList();
            // Order matters here. The header reads Cw1SupplierCode and the entry fill reads
            // CostRateConfigurationEntrySet, so both must be set before these calls.
            FillCostRateHeader();
            FillExcelCostRateLineSet(fileName);
        }

        private void FillCostRateHeader()
        {
            RateHeader = new ExcelCostRateHeader();
            RateHeader.Cw1_OrgHeaderCode = Cw1SupplierCode;
        }

        private void FillExcelCostRateLineSet(string fileName)
        {
            // RateEntries is created first because the loop calls the fill method on it and
            // appends that method's results to it.
            RateEntries = new List<ExcelCostRateEntry>();
            // Each configuration record passes only its transport mode and the whole configuration
            // set; the entries of every mode are added to RateEntries.
            foreach (ExcelCarrierCostRateEntryConfiguration configRecord in CostRateConfigurationEntrySet)
            {
                RateEntries.AddRange(RateEntries.FillExcelCostRateEntrySet(fileName,
                    configRecord.TransportMode,
                    CostRateConfigurationEntrySet));
            }
        }
    }
}
