/*
 * Checks the configuration and contract types. Routing criteria templates are filled from a
 * transaction batch, gateway logs are numbered and written, and objects are stored as rows of
 * property values and rebuilt. The XML configuration documents are read, small conversion rules
 * are applied, and service messages make round trips through DataContractSerializer. Several tests
 * take a sample batch from XmlTransactionTests.ReadBatch and write and read XML through
 * XmlTestHelper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using FensaLor.ValsaTra.Configuration;
using FensaLor.ValsaTra.DbConfig;
using FensaLor.ValsaTra.ExportTransaction;
using FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss;
using FensaLor.ValsaTra.Xml;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Template with one multiple set and four criteria. Two name readable properties, one
        /// names a property the test expects to be left out, and one has no property names at all.
        /// The Guids let the test check that identifiers are carried into the filled result.
        /// </summary>
        private static CDRoutingMatchingCriteria Template()
        {
            return new CDRoutingMatchingCriteria
            {
                StreamTypeMatchingCriteriaName = "AR",
                MultipleMatchingCriteriaSet = new List<CDMultipleMatchingCriteria>
                {
                    new CDMultipleMatchingCriteria
                    {
                        ROMM_ROIR = Guid.NewGuid(),
                        ROMM_ROOR = Guid.NewGuid(),
                        MatchingCriteriaSet = new List<CDMatchingCriteria>
                        {
                            new CDMatchingCriteria { ROMC_ParentType = "CDUniversalCompany", PropertyValueNameSet = new List<string> { "Code", "Name" } },
                            new CDMatchingCriteria { ROMC_ParentType = "CDUniversalTransaction", PropertyValueNameSet = new List<string> { "Ledger" } },
                            new CDMatchingCriteria { ROMC_ParentType = "CDUniversalCompany", PropertyValueNameSet = new List<string> { "Unknown" } },
                            new CDMatchingCriteria { ROMC_ParentType = "CDUniversalCompany" }
                        }
                    }
                }
            };
        }

        [Fact]
        public void RoutingCriteriaAreFilledFromTheObjectAndTheTemplateIsKept()
        {
            var template = Template();
            // Two separate reads, so that changing the company code on one cannot show up in the
            // other.
            var batch = XmlTransactionTests.ReadBatch();
            var other = XmlTransactionTests.ReadBatch();
            other.TransactionBatch.DataContext.Company.Code = "CH1";

            // The same template is filled twice. The second fill yields CH1 and the template still
            // holds Code and Name, which shows each fill works on a copy and leaves the template
            // alone.
            var filled = batch.FillRoutingMatchingCriteria(template);
            var filledAgain = other.FillRoutingMatchingCriteria(template);

            var criteria = Assert.Single(filled.MultipleMatchingCriteriaSet).MatchingCriteriaSet;
            Assert.Equal("AR", filled.StreamTypeMatchingCriteriaName);
            // Property names are replaced by the values read from the batch, so Code and Name
            // become the company code and the company name.
            Assert.Equal(new[] { "FR1", "Fret France" }, criteria[0].PropertyValueNameSet);
            Assert.Equal("CDUniversalCompany", criteria[0].ROMC_ParentType);
            // The Ledger criterion yields two values, AR and AP.
            Assert.Equal(new[] { "AR", "AP" }, criteria[1].PropertyValueNameSet);
            // Only two criteria remain: the one naming Unknown and the one with no names are not
            // in the result.
            Assert.Equal(2, criteria.Count);
            Assert.Equal(new[] { "CH1", "Fret France" }, filledAgain.MultipleMatchingCriteriaSet[0].MatchingCriteriaSet[0].PropertyValueNameSet);
            Assert.Equal(new[] { "Code", "Name" }, template.MultipleMatchingCriteriaSet[0].MatchingCriteriaSet[0].PropertyValueNameSet);
            Assert.Equal(4, template.MultipleMatchingCriteriaSet[0].MatchingCriteriaSet.Count);
            Assert.Equal(template.MultipleMatchingCriteriaSet[0].ROMM_ROIR, filled.MultipleMatchingCriteriaSet[0].ROMM_ROIR);
            Assert.Equal(template.MultipleMatchingCriteriaSet[0].ROMM_ROOR, filled.MultipleMatchingCriteriaSet[0].ROMM_ROOR);
            // A null template gives null, and a template without sets gives a result whose set is
            // null rather than empty.
            Assert.Null(batch.FillRoutingMatchingCriteria(null));
            Assert.Null(batch.FillRoutingMatchingCriteria(new CDRoutingMatchingCriteria()).MultipleMatchingCriteriaSet);
        }

        [Fact]
        public void GatewayMonthLogIsNumberedWrittenAndRead()
        {
            var log = new CDGatewayMonthLog { Month = "03", Year = "2024", Owner = "FR1" };
            log.GatewayInfoLogSet.Add(new CDGatewayInfoLog(Guid.NewGuid()));
            log.GatewayInfoLogSet.Add(new CDGatewayInfoLog(Guid.NewGuid()));
            log.GatewayErrorLogSet.Add(new CDGatewayErrorLog(Guid.NewGuid(), "E1", "refused"));
            // SetSequence numbers entries in list order from the given start. The two info logs
            // therefore get 10 and 11, and the single error gets 12.
            log.GatewayInfoLogSet.SetSequence(10);
            log.GatewayErrorLogSet.SetSequence(12);

            var xml = XmlTestHelper.Write(log);
            var read = XmlTestHelper.Read<CDGatewayMonthLog>(xml);

            // Cutting at the first "<Gateway" skips anything before the root, such as an XML
            // declaration, so the check falls on the root element name.
            Assert.StartsWith("<GatewayMonthLog", xml.Substring(xml.IndexOf("<Gateway", StringComparison.Ordinal)));
            Assert.Equal(new[] { 10, 11 }, read.GatewayInfoLogSet.Select(l => l.Sequence));
            Assert.Equal(log.GatewayInfoLogSet[1].IdMessage, read.GatewayInfoLogSet[1].IdMessage);
            var error = Assert.Single(read.GatewayErrorLogSet);
            Assert.Equal(12, error.Sequence);
            Assert.Equal("refused", error.ErrorMessage);
            // Checked was never set, so it must read back false.
            Assert.False(error.Checked);
        }

        [Fact]
        public void ObjectsAreStoredAsPropertyRowsAndRebuilt()
        {
            // Ten properties get values here, and CodeEa is left unset.
            var constants = new SISAApplicationsConstantes { Environment = "T", NatcoOrgKey = "ORG", NatcoTraderNumber = "123", SisaDeclareITApplicationExportName = "EXP",
                SisaDeclareITApplicationExportVersion = "1", SisaDeclareITApplicationImportName = "IMP", SisaDeclareITApplicationImportVersion = "2",
                SisaTransitITApplicationName = "NCTS", SisaTransitITApplicationVersion = "3", CodeNcts = "NC" };

            // The code string is parsed into CDThirdPartCodeEnum, so it must name a member of that
            // enum.
            var stored = new DbExternalSystemConst<SISAApplicationsConstantes>("SisaDeclareIT", "OWNER", constants);
            // ToDatabase turns the object into XmlItemList rows that carry each property's type
            // name, such as System.String.
            stored.ToDatabase(constants);
            // The rows go to a fresh instance with another code and no object, so LoadObj must
            // rebuild purely from the rows.
            var rebuilt = new DbExternalSystemConst<SISAApplicationsConstantes>("SisaTransit", "OWNER", null) { XmlItemList = stored.XmlItemList }.LoadObj();

            Assert.Same(constants, stored.Tobj);
            Assert.Equal(CDThirdPartCodeEnum.SisaDeclareIT, stored.ExternalSystCodeEnum);
            Assert.Equal("SISAApplicationsConstantes", stored.DCA_ExternalSystemClassName);
            // Eleven rows are expected, although only ten properties were given values.
            Assert.Equal(11, stored.XmlItemList.Count);
            Assert.Equal("System.String", stored.XmlItemList[0].DXI_PropertyType);
            Assert.Equal("123", rebuilt.NatcoTraderNumber);
            Assert.Equal("NC", rebuilt.CodeNcts);
            Assert.Null(rebuilt.CodeEa);
            // A second type covers Guid, DateTime, bool and decimal values, each of which must
            // survive the trip through rows.
            var output = new CDAR09Output { Id = Guid.NewGuid(), FullyPaidDate = new DateTime(2024, 5, 6), Succeded = true, PaidAmount = 12.5m };
            var storedOutput = new DbExternalSystemConst<CDAR09Output>("AR077", "OWNER", output);
            storedOutput.ToDatabase(output);
            var rebuiltOutput = storedOutput.LoadObj();
            Assert.Equal(output.Id, rebuiltOutput.Id);
            Assert.Equal(output.FullyPaidDate, rebuiltOutput.FullyPaidDate);
            Assert.True(rebuiltOutput.Succeded);
            Assert.Equal(12.5m, rebuiltOutput.PaidAmount);
            // A code outside the enum throws an ArgumentException or a subtype, while a null code
            // throws ArgumentNullException exactly.
            Assert.ThrowsAny<ArgumentException>(() => new DbExternalSystemConst<SISAApplicationsConstantes>("Unknown", "OWNER", constants));
            Assert.Throws<ArgumentNullException>(() => new DbExternalSystemConst<SISAApplicationsConstantes>(null, "OWNER", constants));
        }

        [Fact]
        public void ConfigurationDocumentsAreRead()
        {
            // The Name attribute is read into LovMappingName. EuropeanCountrySet nests elements of
            // the same name, one per country.
            var lov = XmlTestHelper.Read<CDLovMappingConfiguration>(@"<LovMappingConfiguration>
  <LovMappingSet><LovMapping Name=""TaxCodeList""><LovMappingItemSet><LovMappingItem CargowiseCode=""FR20"" ExternalCode=""445710"" CompanyCode=""FR1"" /></LovMappingItemSet></LovMapping></LovMappingSet>
  <EuropeanCountrySet><EuropeanCountrySet>FR</EuropeanCountrySet><EuropeanCountrySet>DE</EuropeanCountrySet></EuropeanCountrySet>
  <SISAApplicationsConstantesSet><SISAApplicationsConstantes><NatcoTraderNumber>123</NatcoTraderNumber></SISAApplicationsConstantes></SISAApplicationsConstantesSet>
</LovMappingConfiguration>");
            // ExportFrequencyInHour is fractional and must read back as 1.5.
            var exporter = XmlTestHelper.Read<CDExporterConfiguration>(@"<ExporterConfiguration><ExportCompanyList>
  <ExportCompanyConfiguration><CompanyCode>FR1</CompanyCode><NextExportUTCDate>2024-01-01T06:00:00</NextExportUTCDate><ExportFrequencyInHour>1.5</ExportFrequencyInHour></ExportCompanyConfiguration>
</ExportCompanyList></ExporterConfiguration>");
            // Codes and routing types arrive as strings (CodeString, RoutingType and the matrix
            // attributes), and the asserts expect enum values. The boolean attribute is read from
            // the text true.
            var router = XmlTestHelper.Read<CDRouterConfiguration>(@"<RouterConfiguration>
  <EdiEnterprise Code=""ENT"" Name=""Enterprise"" />
  <CompanyInformationConfigurationSet><CompanyInformationConfiguration CompanyCode=""FR1"" AccountingSystem=""Sage1000"" IsAR077Activated=""true"" /></CompanyInformationConfigurationSet>
  <ThirdParts><ThirdPartRoutingConfiguration>
    <CodeString>SisaDeclareIT</CodeString><RoutingType>DecodingFlow</RoutingType><InputFTPFolderPath>/in</InputFTPFolderPath>
    <InputRoutingConfiguration><MultipleMatchingCriteriaSet><MultipleMatchingCriteria><MatchingCriteriaSet>
      <MatchingCriteria ParentType=""CDUniversalCompany""><PropertyValueNameSet><PropertyValueName>Code</PropertyValueName></PropertyValueNameSet></MatchingCriteria>
    </MatchingCriteriaSet></MultipleMatchingCriteria></MultipleMatchingCriteriaSet></InputRoutingConfiguration>
  </ThirdPartRoutingConfiguration></ThirdParts>
  <MapperTypeMatrix><MapperTypeMatrixItem InputThirdPartCodeString=""CW"" OutputThirdPartCodeString=""SisaTransit"" /></MapperTypeMatrix>
  <ExporterBusinessParameters><AccountingSystemSetForTCChargeCode>Sage300</AccountingSystemSetForTCChargeCode><CassInvoiceRecognitionPattern>^CASS</CassInvoiceRecognitionPattern></ExporterBusinessParameters>
</RouterConfiguration>");

            var item = lov.LovMappingSet[0].LovMappingItemSet[0];
            Assert.Equal("TaxCodeList", lov.LovMappingSet[0].LovMappingName);
            Assert.Equal("445710", item.ExternalCode);
            Assert.Equal(new[] { "FR", "DE" }, lov.EuropeanCountrySet);
            Assert.Equal("123", lov.SISAApplicationsConstantesSet[0].NatcoTraderNumber);
            Assert.Equal(1.5, exporter.ExportCompanyList[0].ExportFrequencyInHour);
            Assert.Equal("Enterprise", router.EdiEnterprise.ROEE_Name);
            Assert.Equal("Sage1000", router.CompanyInformationConfigurationSet[0].ROCI_AccountingSystem);
            Assert.True(router.CompanyInformationConfigurationSet[0].ROCI_IsAR077Activated);
            var thirdPart = Assert.Single(router.ThirdParts);
            Assert.Equal(CDThirdPartCodeEnum.SisaDeclareIT, thirdPart.Code);
            Assert.Equal(CDThirdPartRoutingTypeEnum.DecodingFlow, thirdPart.Type);
            var matrixItem = Assert.Single(router.MapperTypeMatrix);
            Assert.Equal(CDThirdPartCodeEnum.CW, matrixItem.InputThirdPartCode);
            Assert.Equal(CDThirdPartCodeEnum.SisaTransit, matrixItem.OutputThirdPartCode);
            Assert.Equal("Code", thirdPart.InputRoutingConfiguration.MultipleMatchingCriteriaSet[0].MatchingCriteriaSet[0].PropertyValueNameSet[0]);
            // A single AccountingSystemSetForTCChargeCode element comes out as a set with one enum
            // member.
            Assert.Equal(CDAccountingSystemEnum.Sage300, Assert.Single(router.ExporterBusinessParameters.AccountingSystemSetForTCChargeCodeSet));
            // Key puts the second argument first and upper-cases both, so (x1, ab) gives ABX1.
            Assert.Equal("ABX1", new CDLovMappingIdentifier("x1", "ab").Key);
        }

        [Fact]
        public void SmallRulesHoldTheirResults()
        {
            // A five-character code is changed and a four-character one is not: FRTAX becomes
            // FCTAX, while FRTA stays FRTA.
            var five = new CDUniversalChargeCode { Code = "FRTAX" };
            var four = new CDUniversalChargeCode { Code = "FRTA" };
            five.ToTCChargeCode();
            four.ToTCChargeCode();
            var response = new CDMapValidatorResponse();
            var input = new CDAR09Input { Id = Guid.NewGuid() };
            var output = new CDAR09Output { OriginalRequest = input.Id, ErrorMessage = "not paid" };

            Assert.Equal("FCTAX", five.Code);
            Assert.Equal("FRTA", four.Code);
            // A new response counts as validated until an error is added.
            Assert.True(response.IsValidated);
            response.AddError(new CDMapValidatorError { ErrorCode = "M1" });
            Assert.False(response.IsValidated);
            Assert.Equal("M1", Assert.Single(response.CDMapValidatorErrorSet).ErrorCode);
            // The input error log copies the input Id and the given message and leaves FixingDate
            // null.
            var inputError = input.ToCDAr09InputError_Log("bad amount");
            Assert.Equal(input.Id, inputError.IdAR09InputLog);
            Assert.Equal("bad amount", inputError.ErrorMessage);
            Assert.Null(inputError.FixingDate);
            // When built from an output, the flag decides whether FixingDate is set. The message
            // comes from ErrorMessage and the log id from OriginalRequest.
            Assert.NotNull(output.ToDefaultCDAr09InputError_Log(true).FixingDate);
            Assert.Null(output.ToDefaultCDAr09InputError_Log(false).FixingDate);
            Assert.Equal("not paid", output.ToDefaultCDAr09InputError_Log(false).ErrorMessage);
            Assert.Equal(input.Id, output.ToDefaultCDAr09InputError_Log(false).IdAR09InputLog);
            Assert.Equal("rule broken", new CDBusinessException { Message = "rule broken" }.ToException().Message);
        }

        [Fact]
        public void ServiceRequestTravelsThroughTheDataContractSerializer()
        {
            var request = new CDExportRequest
            {
                IsJCExported = true,
                CompanyInformation = new CDCompanyInformation { CompanyCode = "FR1", AccountingSystem = CDAccountingSystemEnum.Sage300, AR077ActivationDate = new DateTime(2024, 1, 1) },
                EnvironmentEnum = CDEnvironmentEnum.Test,
                Proxy = new CDProxy { Url = "http://127.0.0.1:3128", Login = "user", Password = "secret" },
                AccountingSystemSetForTCChargeCode = new List<CDAccountingSystemEnum> { CDAccountingSystemEnum.Sage1000 },
                SpecificTransactionUnicityKeySet = new List<TransactionUnicityKey> { new TransactionUnicityKey("INV1", "AR", "ORG") },
                CassInvoiceRecognitionPattern = "^CASS"
            };
            // The two list types are passed to the serializer as known types for the object graph.
            var read = RoundTrip(request, typeof(List<CDAccountingSystemEnum>), typeof(List<TransactionUnicityKey>));

            Assert.True(read.IsJCExported);
            Assert.Equal("FR1", read.CompanyInformation.CompanyCode);
            Assert.Equal(CDAccountingSystemEnum.Sage300, read.CompanyInformation.AccountingSystem);
            Assert.Equal(new DateTime(2024, 1, 1), read.CompanyInformation.AR077ActivationDate);
            Assert.Equal(CDEnvironmentEnum.Test, read.EnvironmentEnum);
            Assert.Equal("http://127.0.0.1:3128", read.Proxy.Url);
            Assert.Equal("secret", read.Proxy.Password);
            Assert.Equal(CDAccountingSystemEnum.Sage1000, Assert.Single(read.AccountingSystemSetForTCChargeCode));
            // ToDbKeyTransaction joins the three parts with the separator ~@!, so this checks that
            // all three fields came back.
            Assert.Equal("INV1~@!AR~@!ORG", read.SpecificTransactionUnicityKeySet.Single().ToDbKeyTransaction());
            Assert.Equal("^CASS", read.CassInvoiceRecognitionPattern);

            // The second error sets only TransactionNumber, so a sparsely filled item must survive
            // as well.
            var errors = RoundTrip(new CDGetExportTransactionErrorSetResponse { NbResult = 2, ExportTransactionErrorSet = new[] { new SavedExportTransactionError { Id = Guid.NewGuid(), Ledger = "AR", ErrorCode = "E1" }, new SavedExportTransactionError { TransactionNumber = "INV2" } } });
            Assert.Equal("AR", errors.ExportTransactionErrorSet[0].Ledger);
            Assert.Equal("E1", errors.ExportTransactionErrorSet[0].ErrorCode);
            Assert.Equal("INV2", errors.ExportTransactionErrorSet[1].TransactionNumber);
            Assert.Equal("W1", RoundTrip(new CDGetExportTransactionWarningSetResponse { ExportTransactionWarningSet = new[] { new SavedExportTransactionWarning { WarningCode = "W1" } } }).ExportTransactionWarningSet[0].WarningCode);
            Assert.Equal(12.5m, RoundTrip(new CDGetExportTransactionSetResponse { ExportTransactionSet = new[] { new SavedExportTransactionSucceded { OSTotal = 12.5m } } }).ExportTransactionSet[0].OSTotal);
            // A whole batch also crosses the serializer, and its company code and first
            // transaction number are checked on the way out.
            var batch = RoundTrip(new CDExportTransactionFilterRequest { UniversalTransactionBatch = XmlTransactionTests.ReadBatch() }).UniversalTransactionBatch;
            Assert.Equal("FR1", batch.TransactionBatch.DataContext.Company.Code);
            Assert.Equal("INV-1", batch.TransactionBatch.TransactionCollection[0].Number);
        }

        /// <summary>
        /// Serializes into memory and reads back with the same serializer instance, using the known
        /// types given by the caller.
        /// </summary>
        private static T RoundTrip<T>(T value, params Type[] knownTypes)
        {
            var serializer = new DataContractSerializer(typeof(T), knownTypes);
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // After WriteObject the position is at the end, so without this rewind ReadObject
            // would find nothing to read.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
