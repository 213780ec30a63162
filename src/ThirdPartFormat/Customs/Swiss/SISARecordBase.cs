namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    using System.Collections.Generic;

    /// <summary>
    /// Base for fixed-width records. The fields are concatenated with no separator.
    /// </summary>
    public abstract class SISARecordBase
    {
        public string RecordName { get; set; }

        public bool Required { get; set; }

        /// <summary>
        /// Must be set before ToFlatLine is called; otherwise the foreach throws
        /// NullReferenceException.
        /// </summary>
        public List<SisaRecordField> RecordFieldSet { get; set; }

        public string RecordDescription { get; set; }

        public int RecordLength { get; set; }

        /// <summary>
        /// Returns the fields in list order. RecordLength is not checked against the result; a
        /// value longer than its field is cut to the field's Length.
        /// </summary>
        public string ToFlatLine()
        {
            string flatLine = string.Empty;

            foreach (var item in RecordFieldSet)
            {
                // A null Value fills its field's width like an empty one.
                string value = item.Value ?? string.Empty;

                if (value.Length < item.Length)
                {
                    // Only a DefaultValue of exactly "0" triggers left zero padding. For example,
                    // "42" with Length 5 becomes "00042".
                    if(item.DefaultValue== "0")
                    {
                        value = value.PadLeft(item.Length, item.DefaultValue[0]);
                    }
                    else
                    {
                        // Any other DefaultValue, null included, gives right padding with spaces.
                        // For example, "AB" with Length 4 becomes "AB  ".
                        value = value.PadRight(item.Length, ' ');
                    }
                }
                if (value.Length > item.Length)
                {
                    value = value.Substring(0, item.Length);
                }
                flatLine += value;
            }

            return flatLine;
        }
    }
}
