/*
 * Holds rate header values: two decimal amounts, a signatory, status flags, a rate level, an
 * organisation code and quote dates.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System;
    using FensaLor.ValsaTra.Cargowise.GeneratedClass;

    public class ExcelCostRateHeader
    {

            public Decimal AirCFX { get; set; }

            public  Decimal ExportSeaCFX { get; set; }
            public NativeRateFirstSignatory FirstSignatory { get; set; }
            /// <summary>
            /// These dates are plain strings, so this type enforces no format or parsing.
            /// </summary>
            public string FollowUpDate { get; set; }
            public short GlobalRateLevel { get; set; }

            public bool IsCancelled { get; set; }

            public bool IsLocked { get; set; }


            public bool IsOneOffQuoteConsumed { get; set; }

            public bool OneTimeQuote { get; set; }

           public string Cw1_OrgHeaderCode { get; set; }
            public string QuoteDate { get; set; }
             public string QuoteEndDate { get; set; }
    }
}
