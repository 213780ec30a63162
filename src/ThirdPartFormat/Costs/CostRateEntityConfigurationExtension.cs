/*
 * Reads one configured column out of a DataRow, looking it up by HeaderDescriptionOverride first
 * and then by its one-based Rank. IsNull says whether that column is empty in the row.
 * GetValueField<T> returns the value using the same lookup order, and falls back to DefaultValue
 * when neither lookup gives a value. Both are extension methods, so a null configuration arrives
 * as the receiver and is handled inside instead of throwing.
 */
namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    using System;
    using System.Data;
    using System.Linq;
    using FensaLor.ValsaTra.Cargowise.Structs;

    /// <summary>
    /// Extension for row parsing
    /// </summary>
    public static class CostRateEntityConfigurationExtension
    {
        /// <summary>
        /// Check if Rate Entity just looking at the current DataRow
        /// </summary>
        /// <param name="costRateEntityConfiguration"></param>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        internal static bool IsNull(this CostRateEntityConfiguration costRateEntityConfiguration, DataRow dataRow)
        {
            // A missing configuration counts as empty, so optional columns can be passed straight
            // in.
            if (costRateEntityConfiguration == null)
            {
                return true;
            }

            // A non-null named column does not end the check; the Rank column is still tested
            // below.
            if (!string.IsNullOrEmpty(costRateEntityConfiguration.HeaderDescriptionOverride) && dataRow.IsNull(costRateEntityConfiguration.HeaderDescriptionOverride))
            {
                return true;
            }

            // Rank 0 means no position is configured, and a Rank wider than the row counts as not
            // empty; Rank 3 tests index 2.
            if (costRateEntityConfiguration.Rank != default(int) && costRateEntityConfiguration.Rank <= dataRow.ItemArray.Count() && dataRow[costRateEntityConfiguration.Rank - 1] is DBNull)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Read value of field
        /// </summary>
        /// <param name="costRateEntityConfiguration"></param>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public static T GetValueField<T>(this CostRateEntityConfiguration costRateEntityConfiguration, DataRow dataRow)
        {
            T returnValue = default(T);

            if (costRateEntityConfiguration == null)
            {
                return returnValue;
            }
            // The order is: the named column if it is set and non-null, then the Rank column, then
            // DefaultValue, else default(T). A null named column drops through to Rank here,
            // whereas IsNull reports it as empty.
            if (!string.IsNullOrEmpty(costRateEntityConfiguration.HeaderDescriptionOverride) && !dataRow.IsNull(costRateEntityConfiguration.HeaderDescriptionOverride))
            {
                returnValue = dataRow.Field<T>(costRateEntityConfiguration.HeaderDescriptionOverride);
            }
            else if (costRateEntityConfiguration.Rank != default(int) && costRateEntityConfiguration.Rank <= dataRow.ItemArray.Count() && !(dataRow[costRateEntityConfiguration.Rank - 1] is DBNull))
            {
                // This is a plain cast from object, so for a value type T the stored value must
                // already be exactly that type.
                returnValue = (T)dataRow[costRateEntityConfiguration.Rank - 1];
            }
            else if (!string.IsNullOrEmpty(costRateEntityConfiguration.DefaultValue))
            {
                // DefaultValue is text converted to T; with T as int, "5" becomes 5.
                returnValue = (T)Convert.ChangeType(costRateEntityConfiguration.DefaultValue, typeof(T));
            }

            return returnValue;
        }
    }
}
