/*
 * Checks how carrier cost rates are read from spreadsheets. FillExcelCostRateEntrySet turns the
 * rows of the sheet for one transport mode into entries with lines and line items, following a
 * per-mode configuration. ToNativeRateRateEntryCollection turns those entries into
 * XML-serializable rate objects, and CostRateCarrier reads every configured mode of one workbook.
 * Each test writes its workbooks to disk through XlsxTestWriter, and Dispose deletes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using FensaLor.Mapping.Costs.Air;
using FensaLor.ValsaTra.Cargowise.GeneratedClass;
using FensaLor.ValsaTra.Cargowise.Structs;
using FensaLor.ValsaTra.ThirdPartFormat.Costs;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and calls Dispose after it, so files only ever
    /// holds the workbooks of one test.
    /// </summary>
    public class CostRateTests : IDisposable
    {
        private readonly List<string> files = new List<string>();

        public void Dispose()
        {
            files.ForEach(File.Delete);
        }

        /// <summary>
        /// GenericHeader takes the enum member's name. The header override, rank and default value
        /// are optional; EndValidityDate, for one, gets no override but a rank of 2.
        /// </summary>
        private static CostRateEntryEntityConfiguration Entry(GenericCostRateEntryEntity entity, string header = null, int rank = 0, string defaultValue = null)
        {
            return new CostRateEntryEntityConfiguration { GenericHeader = entity.ToString(), HeaderDescriptionOverride = header, Rank = rank, DefaultValue = defaultValue };
        }

        private static CostRateEntityConfiguration Field(string genericHeader, string header = null, string defaultValue = null)
        {
            return new CostRateEntityConfiguration { GenericHeader = genericHeader, HeaderDescriptionOverride = header, DefaultValue = defaultValue };
        }

        /// <summary>
        /// Builds the configuration for one mode. Frequency and Supplier have no column, so their
        /// defaults 7 and CARRIER1 reach every entry. The first line has two items, a minimum
        /// (value and type) and a base (value, break and type). The second line has only a charge
        /// code and a default currency of EUR, with no items.
        /// </summary>
        private static ExcelCarrierCostRateEntryConfiguration Configuration(CDCwTransportModeEnum mode)
        {
            return new ExcelCarrierCostRateEntryConfiguration
            {
                TransportMode = mode,
                NbRateLine = 2,
                CostRateEntryEntityConfigurationSet = new List<CostRateEntryEntityConfiguration>
                {
                    Entry(GenericCostRateEntryEntity.StartValidityDate, "Start"), Entry(GenericCostRateEntryEntity.EndValidityDate, rank: 2),
                    Entry(GenericCostRateEntryEntity.OriginLRC, "Origin"), Entry(GenericCostRateEntryEntity.DestinationLRC, "Dest"),
                    Entry(GenericCostRateEntryEntity.ContainerMode, "Mode"), Entry(GenericCostRateEntryEntity.Currency, "Cur"),
                    Entry(GenericCostRateEntryEntity.Frequency, defaultValue: "7"), Entry(GenericCostRateEntryEntity.Supplier, defaultValue: "CARRIER1")
                },
                CostRateLineEntityConfigurationSet = new List<CostRateLineEntityConfiguration>
                {
                    new CostRateLineEntityConfiguration
                    {
                        NbLineItem = 2,
                        CostRateEntityConfigurationSet = new List<CostRateEntityConfiguration> { Field("ChargeCode1", "Charge1"), Field("RateDesc1", "Desc1"), Field("ConversionFactor1", "Factor1") },
                        CostRateLineItemEntityConfigurationSet = new List<CostRateLineItemEntityConfiguration>
                        {
                            new CostRateLineItemEntityConfiguration { CostRateEntityConfigurationSet = new List<CostRateEntityConfiguration> { Field("Value1", "Min1"), Field("Type1", "MinType1") } },
                            new CostRateLineItemEntityConfiguration { CostRateEntityConfigurationSet = new List<CostRateEntityConfiguration> { Field("Value1", "Base1"), Field("Break1", "Break1"), Field("Type1", "BaseType1") } }
                        }
                    },
                    new CostRateLineEntityConfiguration
                    {
                        CostRateEntityConfigurationSet = new List<CostRateEntityConfiguration> { Field("ChargeCode2", "Charge2"), Field("Currency2", defaultValue: "EUR") },
                        CostRateLineItemEntityConfigurationSet = new List<CostRateLineItemEntityConfiguration>()
                    }
                }
            };
        }

        /// <summary>
        /// Header row shared by every sheet. Most of its texts equal the header overrides given in
        /// Configuration.
        /// </summary>
        private static readonly object[] Header = { "Start", "End", "Origin", "Dest", "Mode", "Cur", "Charge1", "Desc1", "Factor1", "Min1", "MinType1", "Base1", "Break1", "BaseType1", "Charge2" };

        private string Workbook(params Tuple<string, object[][]>[] sheets)
        {
            // The path is kept so that Dispose deletes the file after the test.
            var path = XlsxTestWriter.Write(sheets);
            files.Add(path);
            return path;
        }

        private string SeaWorkbook()
        {
            // Two rows: the first fills every column, while the second leaves the currency, the
            // factor, the minimum item, the break and the second charge empty.
            return Workbook(Tuple.Create("SEA", new[]
            {
                Header,
                new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "FRLEH", "CNSHA", "FCL", "USD", "OFR", "Ocean freight", 1.5, 100.0, "MIN", 250.0, 45.0, "BAS", "ODOC" },
                new object[] { new DateTime(2024, 2, 1), new DateTime(2024, 6, 30), "FRLEH", "USNYC", "LCL", null, "OFR", "Ocean LCL", null, null, null, 80.0, null, "BAS", null }
            }));
        }

        [Fact]
        public void WorkbookRowsBecomeEntriesWithTheirLinesAndItems()
        {
            // The AIR configuration is listed first, so the test also shows that the SEA one is
            // picked by its TransportMode.
            var entries = new List<ExcelCostRateEntry>().FillExcelCostRateEntrySet(SeaWorkbook(), CDCwTransportModeEnum.SEA, new[] { Configuration(CDCwTransportModeEnum.AIR), Configuration(CDCwTransportModeEnum.SEA) }).ToList();

            Assert.Equal(2, entries.Count);
            var fcl = entries[0];
            Assert.Equal(new DateTime(2024, 1, 1), fcl.StartValidityDate);
            Assert.Equal(new DateTime(2024, 12, 31), fcl.EndValidityDate);
            Assert.Equal("CNSHA", fcl.Destination);
            Assert.Equal("USD", fcl.Currency);
            // Frequency and Supplier come from configuration defaults, not from cells.
            Assert.Equal(7, fcl.Frequency);
            Assert.Equal("CARRIER1", fcl.Supplier);
            // For container mode FCL the category stays FCL, and Mode takes the sheet's mode, SEA.
            Assert.Equal("FCL", fcl.RateCategory);
            Assert.Equal("SEA", fcl.Mode);
            Assert.Equal(CDCwTransportModeEnum.SEA, fcl.ExcelCarrierCostRateEntryConfiguration.TransportMode);
            var lines = fcl.ExcelCostRateLineSet.ToList();
            Assert.Equal(new[] { "OFR", "ODOC" }, lines.Select(l => l.AccChargeCode));
            // LineOrder is the position as a string, starting at 0.
            Assert.Equal(new[] { "0", "1" }, lines.Select(l => l.LineOrder));
            Assert.Equal(1.5, lines[0].ConversionFactor);
            // The second line has no currency cell, so its default EUR applies.
            Assert.Equal("EUR", lines[1].Currency);
            var items = lines[0].ExcelCostRateLineItemSet.ToList();
            Assert.Equal(new[] { "MIN", "BAS" }, items.Select(i => i.Type));
            Assert.Equal(new double?[] { 100, 250 }, items.Select(i => i.Value));
            Assert.Equal(45, items[1].Break);
            Assert.Equal(new[] { "0", "1" }, items.Select(i => i.LineOrder));
            // The second line has no item configuration, so its item set is empty.
            Assert.Empty(lines[1].ExcelCostRateLineItemSet);

            var lcl = entries[1];
            // For LCL, RateCategory and Mode both read LCL.
            Assert.Equal("LCL", lcl.RateCategory);
            Assert.Equal("LCL", lcl.Mode);
            // An empty currency cell with no default stays null.
            Assert.Null(lcl.Currency);
            // With the second charge code and the minimum cells empty, the LCL row yields a single
            // line with a single item. That item keeps LineOrder 1, its place in the
            // configuration.
            var lclItem = Assert.Single(Assert.Single(lcl.ExcelCostRateLineSet).ExcelCostRateLineItemSet);
            Assert.Equal("1", lclItem.LineOrder);
            Assert.Null(lclItem.Break);
        }

        [Fact]
        public void AMissingSheetOrConfigurationGivesNoEntries()
        {
            var workbook = SeaWorkbook();
            var configurations = new[] { Configuration(CDCwTransportModeEnum.SEA), Configuration(CDCwTransportModeEnum.AIR) };

            // A workbook without an AIR sheet gives no entries rather than an error, and so do a
            // missing file, a null configuration list and a null receiving list.
            Assert.Empty(new List<ExcelCostRateEntry>().FillExcelCostRateEntrySet(workbook, CDCwTransportModeEnum.AIR, configurations));
            Assert.Empty(new List<ExcelCostRateEntry>().FillExcelCostRateEntrySet("no-such-file.xlsx", CDCwTransportModeEnum.ROA, configurations));
            Assert.Empty(new List<ExcelCostRateEntry>().FillExcelCostRateEntrySet(workbook, CDCwTransportModeEnum.SEA, null));
            Assert.Empty(((List<ExcelCostRateEntry>)null).FillExcelCostRateEntrySet(workbook, CDCwTransportModeEnum.SEA, configurations));
            // The lower-case sheet is still read for SEA, as the ArgumentException for the unknown
            // container mode XYZ shows; a missing sheet would give an empty result instead.
            var badMode = Workbook(Tuple.Create("sea", new[] { Header, new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 2, 1), "A", "B", "XYZ" } }));
            Assert.Throws<ArgumentException>(() => new List<ExcelCostRateEntry>().FillExcelCostRateEntrySet(badMode, CDCwTransportModeEnum.SEA, configurations));
        }

        [Fact]
        public void EntriesBecomeNativeRatesThatSerialize()
        {
            var entries = new List<ExcelCostRateEntry>().FillExcelCostRateEntrySet(SeaWorkbook(), CDCwTransportModeEnum.SEA, new[] { Configuration(CDCwTransportModeEnum.SEA) });

            // A null entry is appended and skipped, so two entries still give two rates. FR1 is
            // the company code and EUR the fallback currency.
            var rates = entries.Concat(new ExcelCostRateEntry[] { null }).ToNativeRateRateEntryCollection("FR1", "EUR").ToArray();

            Assert.Equal(2, rates.Length);
            var rate = rates[0];
            Assert.Equal(FensaLor.ValsaTra.Cargowise.GeneratedClass.Action.MERGE, rate.Action);
            Assert.True(rate.ActionSpecified);
            Assert.Equal("FRLEH", rate.OriginLRC);
            Assert.Equal("CNSHA", rate.DestinationLRC);
            Assert.Equal("USD", rate.Currency.Code);
            // The LCL entry has no currency, so the fallback EUR passed in is used.
            Assert.Equal("EUR", rates[1].Currency.Code);
            Assert.Equal("CARRIER1", rate.Supplier.Code);
            // Dates become text in the form yyyy-MM-ddTHH:mm:ss.
            Assert.Equal("2024-01-01T00:00:00", rate.RateStartDate);
            var line = rate.RateLinesCollection[0];
            Assert.Equal("OFR", line.AccChargeCode.Code);
            Assert.Equal("FR1", line.AccChargeCode.GlbCompany.Code);
            // A line without its own currency takes its entry's USD, while the second line keeps
            // its EUR default.
            Assert.Equal("USD", line.Currency.Code);
            Assert.Equal(1.5m, line.ConversionFactor);
            Assert.Equal("EUR", rate.RateLinesCollection[1].Currency.Code);
            Assert.Equal(new[] { 100m, 250m }, line.RateLineItemsCollection.Select(i => i.Value));
            // BreakSpecified is true only for the item that has a break, so XmlSerializer writes a
            // single Break element.
            Assert.True(line.RateLineItemsCollection[1].BreakSpecified);
            Assert.False(line.RateLineItemsCollection[0].BreakSpecified);

            var writer = new StringWriter();
            // The root name RateEntryCollection is given both for writing and for reading back.
            new XmlSerializer(typeof(NativeRateRateEntry[]), new XmlRootAttribute("RateEntryCollection")).Serialize(writer, rates);
            var xml = writer.ToString();
            Assert.Contains("<RateLines Action=\"MERGE\">", xml);
            Assert.Contains("<RateLineItems Action=\"MERGE\">", xml);
            Assert.Contains("<Break>45</Break>", xml);
            Assert.Equal(1, xml.Split(new[] { "<Break>" }, StringSplitOptions.None).Length - 1);
            var read = (NativeRateRateEntry[])new XmlSerializer(typeof(NativeRateRateEntry[]), new XmlRootAttribute("RateEntryCollection")).Deserialize(new StringReader(xml));
            Assert.Equal("FR1", read[0].RateLinesCollection[0].AccChargeCode.GlbCompany.Code);
        }

        [Fact]
        public void CarrierFileKeepsTheEntriesOfEveryMode()
        {
            // Rows stop after the first charge code, so the remaining columns are absent.
            var workbook = Workbook(
                Tuple.Create("AIR", new[] { Header, new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 3, 1), "CDG", "JFK", "LSE", "EUR", "AFR" } }),
                Tuple.Create("SEA", new[] { Header, new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 3, 1), "FRLEH", "CNSHA", "FCL", "USD", "OFR" } }));

            // Configurations are given for both modes, and entries from both sheets come back, AIR
            // first, then SEA.
            var carrier = new CostRateCarrier(workbook, "CARRIER1", "Carrier One", new[] { Configuration(CDCwTransportModeEnum.AIR), Configuration(CDCwTransportModeEnum.SEA) });

            Assert.Equal("CARRIER1", carrier.RateHeader.Cw1_OrgHeaderCode);
            Assert.Equal(new[] { "JFK", "CNSHA" }, carrier.RateEntries.Select(e => e.Destination));
            // Container mode LSE on the AIR sheet gives RateCategory Air, while Mode keeps LSE.
            Assert.Equal(new[] { "Air", "FCL" }, carrier.RateEntries.Select(e => e.RateCategory));
            Assert.Equal("LSE", carrier.RateEntries[0].Mode);
            // Unlike FillExcelCostRateEntrySet, which returns nothing, the constructor throws on a
            // null configuration list.
            Assert.Throws<ArgumentNullException>(() => new CostRateCarrier(workbook, "C", "N", null));
        }
    }
}
