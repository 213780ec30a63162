/*
 * Record of one MECA line: plan code, section, an optional amount and a quantity.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Sage100
{
    public class MECAFormat
    {
        public string FileTypeCodeTag { get; set; }
        public int AnalyticPlanCode { get; set; }
        public string AnalyticSection { get; set; }
        /// <summary>
        /// Nullable, so an absent amount stays distinct from a zero amount.
        /// </summary>
        public decimal? Amount { get; set; }
        public int Quantity { get; set; }
    }
}
