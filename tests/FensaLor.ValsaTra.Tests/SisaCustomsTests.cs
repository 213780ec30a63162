/*
 * Checks that customs declarations are turned into fixed-width SISA records, both the import and
 * export file and the NCTS transit file. Each record holds an ordered field set of 1-based
 * positions and lengths, and ToFlatLine writes the fields end to end. AssertLayout checks that
 * layout record by record, and At reads a value back by its position. The expected values come
 * from the declaration properties and the shared application constants, with text cut or padded to
 * field width and numbers zero-padded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra.ThirdPartFormat.Customs;
using FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss;
using FensaLor.ValsaTra.Xml;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class SisaCustomsTests
    {
        private static readonly SISAApplicationsConstantes Constants = new SISAApplicationsConstantes
        {
            NatcoOrgKey = "ORG1", NatcoTraderNumber = "T123", SisaDeclareITApplicationImportName = "IMPAPP", SisaDeclareITApplicationImportVersion = "1.0",
            SisaDeclareITApplicationExportName = "EXPAPP", SisaDeclareITApplicationExportVersion = "2.0", SisaTransitITApplicationName = "NCTSAPP", SisaTransitITApplicationVersion = "3.0"
        };

        private static CDUniversalPackingLine PackingLine(string packType, string quantity)
        {
            return new CDUniversalPackingLine { PackType = new CDUniversalPackType { Code = packType }, PackQty = quantity, GoodsDescription = "Parts " + packType, Weight = "12.5" };
        }

        /// <summary>The value that stands at a field of a record's line, found by the field's own layout.</summary>
        private static string At(SISARecordBase record, int position)
        {
            // Positions are 1-based, hence the Substring start of position - 1.
            var field = record.RecordFieldSet.First(f => f.Position == position);
            return record.ToFlatLine().Substring(position - 1, field.Length);
        }

        /// <summary>
        /// Requires the fields to be contiguous from position 1, with the line length equal to both
        /// the end of the last field and RecordLength; the failure message names the record type
        /// and field.
        /// </summary>
        private static void AssertLayout(SISARecordBase record)
        {
            var fields = record.RecordFieldSet;
            for (int i = 1; i < fields.Count; i++)
            {
                Assert.True(fields[i - 1].Position + fields[i - 1].Length == fields[i].Position, record.GetType().Name + " " + fields[i].FieldName);
            }
            Assert.Equal(1, fields[0].Position);
            Assert.Equal(fields.Last().Position + fields.Last().Length - 1, record.ToFlatLine().Length);
            Assert.Equal(record.RecordLength, record.ToFlatLine().Length);
        }

        [Fact]
        public void ImportDeclarationGivesItsRecordsInTheirLayout()
        {
            var declaration = new ELRITROCustomsDeclaration(Constants)
            {
                DeclarationType = DeclarationTypeEnum.IMP, PortOfOrigin = "DEHAM", TransportMode = "SEA", ContainerMode = "FCL", Incoterm = "FOB",
                ImporterName = "Importer SA, a name longer than its field", ConsigneeName = "Consignee AG", ConsigneeCountryCode = "CH", NumberOfPackages = "3", GoodsDescription = "Machine parts"
            };

            var file = declaration.ToSISADeclarationFormatFile();

            foreach (var record in new SISARecordBase[] { file.HDR, file.DHD, file.DHE, file.DDT, file.PAC, file.END }.Concat(file.ADR_List))
            {
                AssertLayout(record);
            }
            // An address record is 583 characters wide.
            Assert.Equal(583, file.ADR_List[0].ToFlatLine().Length);
            // The import application version "1.0" is padded to the 5-character field.
            Assert.Equal("1.0  ", At(file.HDR, 11));
            // Position 11 of the DHD record holds "1" for this import declaration; the export test
            // expects "2".
            Assert.Equal("1", At(file.DHD, 11));
            // The country at position 169 is the first two letters of the origin port "DEHAM".
            Assert.Equal("DE", At(file.DHD, 169).Substring(0, 2));
            Assert.Equal("08", At(file.DHD, 173));
            Assert.Equal("FOB", At(file.DHD, 681));
            Assert.Equal("CH", At(file.DHE, 11));
            Assert.Equal("CON", At(file.ADR_List[0], 11));
            // The importer name is cut to the 35 characters of its field, while a shorter name
            // such as the consignee's is padded with spaces.
            Assert.Equal("Importer SA, a name longer than its", At(file.ADR_List[0], 32));
            Assert.Equal("Consignee AG".PadRight(35), At(file.ADR_List[1], 32));
            Assert.Equal("ACS", At(file.ADR_List[3], 11));
            // The package count is zero-padded on the left, so leading zeros are trimmed before
            // checking it.
            Assert.StartsWith("3", At(file.PAC, 13).TrimStart('0'));
            Assert.StartsWith("Machine parts", At(file.PAC, 18));
            Assert.Equal(new string('0', 9), At(file.ADR_List[0], 14));
        }

        [Fact]
        public void ExportDeclarationsAreMadeOneFileEach()
        {
            var export = new ELRITROCustomsDeclaration(Constants) { DeclarationType = DeclarationTypeEnum.EXP, PortOfOrigin = "CHBSL", ConsignorGCRRegistrationNumber = "GCR9" };

            // Each declaration gives its own file; the second declaration sets no type and gets
            // the same "1" as the import one.
            var files = new[] { export, new ELRITROCustomsDeclaration(Constants) { PortOfOrigin = "FRPAR" } }.ToSISADeclarationFormatFile().ToList();

            Assert.Equal(2, files.Count);
            Assert.Equal("2", At(files[0].DHD, 11));
            Assert.Equal("EXPAPP", At(files[0].HDR, 16).TrimEnd());
            // The GCR registration number is placed at the end of its field at position 684.
            Assert.EndsWith("GCR9", At(files[0].DHD, 684));
            Assert.Equal("1", At(files[1].DHD, 11));
            // A null set of declarations gives null, and null constants make the constructor throw
            // ArgumentNullException.
            Assert.Null(((IEnumerable<ELRITROCustomsDeclaration>)null).ToSISADeclarationFormatFile());
            Assert.Throws<ArgumentNullException>(() => new ELRITROCustomsDeclaration(null));
        }

        [Fact]
        public void NullValuesKeepEveryRecordAtItsWidth()
        {
            var records = new SISARecordBase[] { new SISA_HDRRecord(), new SISA_NCTS_HDRRecord(), new SISA_DHDRecord(), new SISA_DHERecord(), new SISA_ADRRecord(1),
                new SISA_DDTRecord(), new SISA_PACRecord(), new SISA_ENDRecord(), new SISA_SHPRecord(), new SISA_EAHRecord(), new SISA_GOSRecord(), new SISA_EPARecord() };

            foreach (var record in records)
            {
                var line = record.ToFlatLine();
                // Clearing every value must not shorten any record, so null values are written at
                // full width.
                record.RecordFieldSet.ForEach(f => f.Value = null);
                Assert.Equal(line.Length, record.ToFlatLine().Length);
                AssertLayout(record);
            }
            // A field whose default is "0" is filled with zeros across its whole length once its
            // value is null.
            var zeroField = records[4].RecordFieldSet.First(f => f.DefaultValue == "0");
            Assert.Equal(new string('0', zeroField.Length), At(records[4], zeroField.Position));
        }

        [Fact]
        public void TransitFileGivesEachGoodsItsOwnPackaging()
        {
            var declaration = new ELRITROCustomsDeclaration(Constants)
            {
                DeclarationType = DeclarationTypeEnum.NCTS, PortOfOrigin = "DEHAM", PortOfDestination = "CHBSL", DeclarantNumber = "D1", TraderShipmentNumber = "SHP-1",
                ConsigneeName = "Consignee AG",
                PackineLineSet = new List<CDUniversalPackingLine> { PackingLine("PLT", "2"), PackingLine("CTN", "5") },
                CustomsPackingTypeMappingItemSet = new List<CDLovMappingItem> { new CDLovMappingItem { CargowiseCode = "PLT", ExternalCode = "PX" }, new CDLovMappingItem { CargowiseCode = "CTN", ExternalCode = "CT" } }
            };

            // Transit declarations use a separate conversion that builds HDR, SHP, EAH, END,
            // address and goods records.
            var file = new[] { declaration }.ToSISANctsDeclarationFormatFile().Single();

            foreach (var record in new SISARecordBase[] { file.HDR, file.SHP, file.EAH, file.END }.Concat(file.ADR_List).Concat(file.GOSList).Concat(file.GOSList.SelectMany(g => g.EPAList)))
            {
                AssertLayout(record);
            }
            // The header at position 31 takes the transit application name from the constants, and
            // SHP starts with the org key.
            Assert.Equal("NCTSAPP", At(file.HDR, 31).TrimEnd());
            Assert.StartsWith("ORG1", At(file.SHP, 11));
            // The EAH record takes its two country codes from the origin port "DEHAM" and the
            // destination port "CHBSL".
            Assert.Equal("DE", At(file.EAH, 24));
            Assert.Equal("CH", At(file.EAH, 26));
            Assert.Equal(189, file.EAH.ToFlatLine().Length);
            Assert.Equal("02", At(file.EAH, 1));
            Assert.Equal("CSE", At(file.ADR_List[1], 11));
            // One GOS record is built per packing line, in the same order.
            Assert.Equal(2, file.GOSList.Count);
            Assert.StartsWith("Parts PLT", At(file.GOSList[0], 31));
            Assert.Equal(new string(' ', 10), At(file.GOSList[0], 327));
            // Each goods item gets its own EPA packaging record, with the pack type mapped from
            // the Cargowise code to the external code ("PLT" to "PX", "CTN" to "CT").
            Assert.Equal(new[] { "PX" }, file.GOSList[0].EPAList.Select(e => At(e, 11).Trim()));
            Assert.Equal(new[] { "CT" }, file.GOSList[1].EPAList.Select(e => At(e, 11).Trim()));
            // The pack quantity at position 13 is zero-padded, so "5" appears after trimming zeros
            // and spaces.
            Assert.Equal("5", At(file.GOSList[1].EPAList[0], 13).TrimStart('0').Trim());
        }
    }
}
