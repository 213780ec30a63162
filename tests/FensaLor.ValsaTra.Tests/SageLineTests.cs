/*
 * Checks that Sage 1000, Melrinia and Sage 300 lines are written as separator-joined columns in
 * their layouts, and that a customs interchange survives an XML round trip. Sage 1000 records pad
 * each field value to its length, and the Padded helper rebuilds that expectation from the
 * record's own field set. Amount columns are the exception: they are formatted with the culture
 * given to ToFlatLine and written without their sign. Analytic fields, cloning and amount totals
 * are checked on the same invoice line, and the Melrinia line adds its own trailing columns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FensaLor.ValsaTra.ThirdPartFormat.Customs.France;
using FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000;
using FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000.Melrinia;
using FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage300;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class SageLineTests
    {
        private static readonly CultureInfo French = new CultureInfo("fr-FR");
        private static readonly Sage1000Consts Consts = new Sage1000Consts { CwCultureInfoString = "en-US", AnalyticAccountType = "A" };

        /// <summary>
        /// Builds a 24-column invoice line with sense "C" and analytic columns 19 to 21 empty; only
        /// the two amounts vary between tests.
        /// </summary>
        private static Sage1000InvoiceLine Line(decimal osAmount, decimal localAmount)
        {
            return new Sage1000InvoiceLine("FR001", "PAR", "01/03/2024", "02/03/2024", "VT", "EUR", "FACT", "INV-1", "Invoice INV-1", "706000", "CUST", "G",
                "Freight", osAmount, localAmount, "C", "31/03/2024", "VIR", "TVA20", "", "", "", "202403", "JI-1");
        }

        /// <summary>
        /// Adds shipment, organization and previous-invoice values after the usual invoice
        /// arguments; the line still gives 24 columns.
        /// </summary>
        private static MelriniaSage1000InvoiceLine MelriniaLine()
        {
            return new MelriniaSage1000InvoiceLine("FR001", "PAR", "01/03/2024", "02/03/2024", "VT", "EUR", "FACT", "INV-1", "Invoice INV-1", "706000", "CUST", "G",
                "Freight", -150.25m, -150.25m, "D", "31/03/2024", "VIR", "TVA20", "", "", "", "202403", "JI-1", "S00042", "CUSTPAR", "INV-0", "http://127.0.0.1/doc");
        }

        /// <summary>
        /// Pads each value to its field length, which is how ToFlatLine writes every non-amount
        /// column.
        /// </summary>
        private static string[] Padded(IEnumerable<Sage1000RecordField> fields)
        {
            return fields.Select(f => f.Value.PadRight(f.Length)).ToArray();
        }

        [Fact]
        public void Sage1000InvoiceLineIsWrittenInItsLayout()
        {
            var line = Line(-1234.5m, -1000m);

            var columns = line.ToFlatLine(French, ';').Split(';');

            Assert.Equal(24, columns.Length);
            Assert.Equal("FR001", columns[0]);
            Assert.Equal("Invoice INV-1".PadRight(30), columns[8]);
            // The amount -1234.5 is written as "1234,5" under the French culture, dropping the
            // sign and using a comma, then padded to 10.
            Assert.Equal("1234,5".PadRight(10), columns[13]);
            Assert.Equal("1000".PadRight(10), columns[14]);
            Assert.Equal("JI-1".PadRight(13), columns[23]);
            // Columns 13 and 14 are skipped because amounts are reformatted rather than copied
            // from the stored field value.
            Assert.Equal(Padded(line.Sage1000RecordFieldSet).Where((c, i) => i != 13 && i != 14), columns.Where((c, i) => i != 13 && i != 14));
            Assert.Equal("1234.5", line.ToFlatLine(CultureInfo.InvariantCulture, ',').Split(',')[13].TrimEnd());
        }

        [Fact]
        public void AnalyticFieldsCloneAndTotals()
        {
            var line = Line(100m, 90m);
            var clone = line.Clone();

            // The value "-20,5" lands in column 13 as 20.5 and "12,345" in column 14 as 12.34, the
            // comma being read as the decimal separator; the account type column takes "A" from
            // Consts.
            clone.SetAnalyticFields("AXE1", "SECT1", Consts, "12,345", "-20,5", "USD", "D");
            var columns = clone.ToFlatLine(CultureInfo.InvariantCulture, ';').Split(';');

            Assert.Equal("A", columns[11]);
            Assert.Equal("20.5".PadRight(10), columns[13]);
            Assert.Equal("12.34".PadRight(10), columns[14]);
            Assert.Equal("USD", columns[5]);
            Assert.Equal("D", columns[15]);
            // Column 18, which held "TVA20", is blanked, and the axis and section fill columns 19
            // and 20.
            Assert.Equal("".PadRight(20), columns[18]);
            Assert.Equal("AXE1".PadRight(20), columns[19]);
            Assert.Equal("SECT1".PadRight(20), columns[20]);
            // The original line still shows "G", so changes on the clone leave the line it came
            // from untouched.
            Assert.Equal("G", line.ToFlatLine(CultureInfo.InvariantCulture, ';').Split(';')[11]);
            // Empty or null amounts, currency and sense keep the values set by the previous call.
            clone.SetAnalyticFields("AXE2", "SECT2", Consts, "", null, "", "");
            Assert.Equal("20.5", clone.Sage1000RecordFieldSet[13].Value);
            Assert.Equal("D", clone.Sage1000RecordFieldSet[15].Value);
            Assert.Equal(100m, line.GetOsAmountTotal());
            // Totals add signed amounts: 100 + (-30) = 70 for OS amounts and 90 + (-25) = 65 for
            // local amounts; a null sequence gives 0.
            Assert.Equal(70m, new[] { line, Line(-30m, -25m) }.GetOsAmountTotal());
            Assert.Equal(65m, new[] { line, Line(-30m, -25m) }.GetLocalAmountTotal());
            Assert.Equal(0m, ((IEnumerable<Sage1000InvoiceLine>)null).GetOsAmountTotal());
            Assert.Equal(0m, ((IEnumerable<Sage1000InvoiceLine>)null).GetLocalAmountTotal());
        }

        [Fact]
        public void MelriniaInvoiceLineEndsWithItsOwnColumns()
        {
            var line = MelriniaLine();
            // The seventh text argument "S00099" replaces the shipment column 21 given to the
            // constructor.
            line.SetAnalyticFields("AXE1", "SECT1", Consts, "", "", "", "S00099", "");

            var columns = line.ToFlatLine(CultureInfo.InvariantCulture, ';').Split(';');

            Assert.Equal(24, columns.Length);
            Assert.Equal("150.25".PadRight(10), columns[13]);
            Assert.Equal("S00099".PadRight(15), columns[21]);
            Assert.Equal("CUSTPAR".PadRight(9), columns[22]);
            Assert.Equal("INV-0".PadRight(15), columns[23]);
            Assert.Equal("SECT1".PadRight(20), columns[20]);
            // Unlike the written column, the total keeps the negative sign.
            Assert.Equal(-150.25m, MelriniaLine().GetOsAmountTotal());
            Assert.Equal("CUSTPAR", line.Clone().Sage1000RecordFieldSet[22].Value);
        }

        [Fact]
        public void OrganizationLinesAreWrittenInTheirLayout()
        {
            var values = Enumerable.Range(1, 33).Select(i => "V" + i).ToArray();
            // Thirty-three values plus a leading null and two booleans; the true flag is written
            // as "True" padded to 8.
            var sage = new Sage1000OrganizationLine(null, values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7], values[8], values[9], values[10],
                values[11], values[12], values[13], values[14], values[15], values[16], values[17], values[18], values[19], values[20], values[21], values[22], values[23],
                true, values[24], false, values[25], values[26], values[27], values[28], values[29], values[30], values[31], values[32]);
            var melrinia = new MelriniaSage1000OrganizationLine("CUST", "Customer", "1 rue A", "", "FR", "Paris", "75001", "FR123", "DG", "CG", "EXT-D", "EXT-C",
                "1000", "A", "Contact", "c@example.org", "0102", "0607", "VIR");

            Assert.Equal(Padded(sage.Sage1000RecordFieldSet), sage.ToFlatLine(CultureInfo.InvariantCulture, ';').Split(';'));
            Assert.Contains("True    ", sage.ToFlatLine(CultureInfo.InvariantCulture, ';').Split(';'));
            // Columns 12 to 15 carry the thirteenth to sixteenth values in order.
            Assert.Equal(new[] { "V13", "V14", "V15", "V16" }, sage.ToFlatLine(CultureInfo.InvariantCulture, ';').Split(';').Skip(12).Take(4).Select(c => c.TrimEnd()));
            var columns = melrinia.ToFlatLine(CultureInfo.InvariantCulture, '|').Split('|');
            // The Melrinia organization line writes 17 columns from its 19 arguments.
            Assert.Equal(17, columns.Length);
            Assert.Equal(Padded(melrinia.Sage1000RecordFieldSet), columns);
            Assert.Equal("CUST".PadRight(10), columns[0]);
        }

        [Fact]
        public void Sage300LineJoinsItsFields()
        {
            var line = new Sage300InvoiceLine
            {
                SageProjectNumber = "P1", TransType = "1", Date = new DateTime(2024, 3, 1), CompanyCode = "CUST", GlCode = "706000", InvoiceNumber = "INV-1",
                ItemDescription = "Freight", NetAmount = 100.125m, TaxAmount = 20.024m, ItemTaxClass = "1", CompanyTaxClass = "2", GrossAmount = 120.149m,
                InvoiceCurrency = "EUR", ConsoInvoiceNumber = "C1"
            };

            // Net 100.125 is written as "100,12", tax 20.024 as "20,02" and gross 120.149 as
            // "120,15" under the French culture, with the date as dd/MM/yyyy.
            Assert.Equal("P1;1;01/03/2024;CUST;706000;INV-1;Freight;100,12;20,02;1;2;120,15;EUR;C1", line.ToFlatLine(French, ';'));
            var current = CultureInfo.CurrentCulture;
            // Switching the current culture checks that the date text still comes out the same;
            // the finally block puts the culture back so later tests are not affected.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.StartsWith("P1;1;01/03/2024;", line.ToFlatLine(French, ';'));
            }
            finally
            {
                CultureInfo.CurrentCulture = current;
            }
        }

        [Fact]
        public void ConexInterchangeRoundTrips()
        {
            var interchange = new ConexCustomsRootInterchange
            {
                ConexCustomsEventCollection = new List<ConexCustomsEvent> { new ConexCustomsEvent { EventTime = new DateTime(2024, 3, 1, 10, 0, 0) } },
                ConexCustomsChargeLineCollection = new List<ConexCustomsChargeLine> { new ConexCustomsChargeLine() }
            };

            // Writes the interchange to XML and reads it back; the event time and the single
            // charge line must survive.
            var xml = XmlTestHelper.Write(interchange);
            var read = XmlTestHelper.Read<ConexCustomsRootInterchange>(xml);

            Assert.Contains("<ConexCustomsRootInterchange", xml);
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), Assert.Single(read.ConexCustomsEventCollection).EventTime);
            Assert.Single(read.ConexCustomsChargeLineCollection);
        }
    }
}
