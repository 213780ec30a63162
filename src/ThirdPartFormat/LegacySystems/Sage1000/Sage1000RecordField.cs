/*
 * Describes one column of a Sage 1000 record. The list extensions copy fields and join a list into
 * one separated line, padding each value to its width and reformatting Decimal-typed values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000
{
    public class Sage1000RecordField
    {

        public Sage1000RecordField()
        {
            // Starting empty lets an unset field be padded to its full width; a null assigned
            // later is written empty and unpadded.
            Value = string.Empty;
        }

        public string FieldDescription { get; set; }

        public string FieldName { get; set; }

        public int Position { get; set; }

        public int Length { get; set; }

        public string Type { get; set; }

        public string DefaultValue { get; set; }

        public string Value { get; set; }

        public decimal InitialValue { get; internal set; }
    }

    public static class Sage1000RecordFieldExtension
    {



        public static IEnumerable<Sage1000RecordField> Clone(this IEnumerable<Sage1000RecordField> sage1000RecordFieldSet)
        {
            // Select is lazy: each enumeration of the result makes new copies, so callers
            // materialise it, as with ToList.
            return sage1000RecordFieldSet.Select(field => field.Clone());
        }


        public static Sage1000RecordField Clone(this Sage1000RecordField sage1000RecordField)
        {
            // InitialValue is not copied and reads 0 on the copy.
            return new Sage1000RecordField()
            {
                DefaultValue = sage1000RecordField.DefaultValue,
                FieldDescription = sage1000RecordField.FieldDescription,
                FieldName = sage1000RecordField.FieldName,
                Length = sage1000RecordField.Length,
                Position = sage1000RecordField.Position,
                Type = sage1000RecordField.Type,
                Value = sage1000RecordField.Value
            };
        }

        public static string ToFlatLine(this List<Sage1000RecordField> sage1000RecordFieldSet, CultureInfo cultureInfo, char separator)
        {
            var flatLine = string.Empty;

            var fieldCount = sage1000RecordFieldSet.Count();

            for (var fieldIndex = 0; fieldIndex < fieldCount; fieldIndex++)
            {
                var field = sage1000RecordFieldSet[fieldIndex];
                var value = field.Value;

                if (field.Value != null && field.Type == "Decimal")
                {
                    // Convert.ToDecimal parses with the current culture, then the value is
                    // reformatted in cultureInfo; a non-numeric Value throws FormatException.
                    value = (Convert.ToDecimal(field.Value)).ToString(cultureInfo);
                }

                if (value != null && value.Length < field.Length)
                {
                    value = value.PadRight(field.Length, ' ');
                }

                // The separator goes after every field except the last.
                if (fieldIndex < fieldCount - 1)
                {
                    value += separator.ToString();
                }

                flatLine += value;
            }

            return flatLine;
        }
    }


}
