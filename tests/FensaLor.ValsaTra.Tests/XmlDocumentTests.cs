/*
 * Checks that the legacy XML documents bind through XmlSerializer: AR077 payments and the unicity
 * keys built from them, AR09 inputs and outputs, export and import reports, and a few small
 * documents. Each test either reads literal XML through XmlTestHelper, or writes an object and
 * reads the text back, and then asserts on which values survive. The asserts pin element names,
 * number and date parsing, and properties that are dropped on writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra.ExportTransaction;
using FensaLor.ValsaTra.Xml;
using FensaLor.ValsaTra.Xml.LegacyXml;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class XmlDocumentTests
    {
        [Fact]
        public void Ar077PaymentsAreReadAndKeyed()
        {
            // The key parts come from JobTransactionNumber, the ACDedger element and OrgCode, in
            // that order.
            var collection = XmlTestHelper.Read<CDAR077Collection>(@"<AR077Collection>
  <AR077><ACDedger>AR</ACDedger><JobTransactionNumber>JI-1</JobTransactionNumber><OrgCode>CUST</OrgCode><AmountPaidInCompanyCurrency>10.00</AmountPaidInCompanyCurrency></AR077>
  <AR077><ACDedger>AP</ACDedger><JobTransactionNumber>INV-2</JobTransactionNumber><OrgCode>SUPP</OrgCode></AR077>
</AR077Collection>");

            // The amount is compared as the text "10.00", with its trailing zero kept, not as a
            // parsed number.
            Assert.Equal("10.00", collection.AR077Set[0].AmountPaidInCompanyCurrency);
            Assert.Equal("JI-1~@!AR~@!CUST", collection.AR077Set[0].GetTransactionUnicityKey().ToDbKeyTransaction());
            // The second payment has no amount but still yields a key, and the keys keep document
            // order.
            Assert.Equal(new[] { "JI-1~@!AR~@!CUST", "INV-2~@!AP~@!SUPP" }, collection.AR077Set.GetTransactionUnicityKeySet().ToDbKeyTransactionSet());
        }

        [Fact]
        public void Ar09InputsAreReadAndAnOutputRoundTrips()
        {
            // AR09Input and AR09InputError elements sit in the same collection but land in
            // separate lists.
            var inputs = XmlTestHelper.Read<CDAR09InputCollection>(@"<AR09InputCollection>
  <AR09Input><Id>8c0e1f9e-4b1e-4a57-9a3c-0e7b1d2c3f40</Id><ACDedger>AR</ACDedger><TransactionNumber>INV-1</TransactionNumber><PaymentDate>2024-02-01T00:00:00</PaymentDate></AR09Input>
  <AR09InputError><ErrorMessage>unknown invoice</ErrorMessage><ReloadCounter>2</ReloadCounter></AR09InputError>
</AR09InputCollection>");
            // FullyPaidDateHasValue is set along with the date; the default output written next
            // has neither, and it reads back with a null FullyPaidDate.
            var output = new CDAR09Output
            {
                Id = Guid.NewGuid(), OriginalRequest = inputs.AR09InputSet[0].Id, FullyPaidDate = new DateTime(2024, 2, 3), FullyPaidDateHasValue = true,
                InvoiceTotal = 120.5m, PaidAmount = 100m, Succeded = true, Created = new DateTime(2024, 2, 4), ErrorMessage = "partly paid"
            };

            // Writing and then reading back checks that the dates, the request Guid and the
            // decimal total survive the text form.
            var read = XmlTestHelper.Read<CDAR09Output>(XmlTestHelper.Write(output));
            var unpaid = XmlTestHelper.Read<CDAR09Output>(XmlTestHelper.Write(new CDAR09Output()));

            // The ACDedger element is exposed as AccLedger, and the PaymentDate text
            // 2024-02-01T00:00:00 parses to midnight on that day.
            Assert.Equal("AR", inputs.AR09InputSet[0].AccLedger);
            Assert.Equal(new DateTime(2024, 2, 1), inputs.AR09InputSet[0].PaymentDate);
            Assert.Equal(2, inputs.AR09InputErrorSet[0].ReloadCounter);
            Assert.Equal(new DateTime(2024, 2, 3), read.FullyPaidDate);
            Assert.Equal(new DateTime(2024, 2, 4), read.Created);
            Assert.Equal(output.OriginalRequest, read.OriginalRequest);
            Assert.Equal(120.5m, read.InvoiceTotal);
            Assert.Null(unpaid.FullyPaidDate);
        }

        [Fact]
        public void ReportsRoundTripWithTheirCountryContents()
        {
            var warning = new SavedExportTransactionWarning { Id = Guid.NewGuid(), TransactionNumber = "INV-1", OSTotal = 12.5m, WarningCode = "W1" };
            var export = new CDExportReportContent
            {
                Title = "Export",
                AllExportTransactionErrorSet = new CDExportReportTransactionErrorCollection { ExportTransactionErrorSetForAr = new List<SavedExportTransactionError> { new SavedExportTransactionError { TransactionNumber = "INV-9", ErrorCode = "E1" } } },
                AllExportTransactionWarningSet = new List<SavedExportTransactionWarning> { warning },
                ExportReportCountryContentSet = new List<CDExportReportCountryContent>
                {
                    new CDExportReportCountryContent
                    {
                        // CompanyInformation is set here but asserted null after the round trip,
                        // so it is not written for export country contents, unlike the import ones
                        // below.
                        CountryName = "France", IdBatch = 7, CompanyInformation = new CDCompanyInformation { CompanyCode = "FR1", AccountingSystem = CDAccountingSystemEnum.Sage1000 },
                        ExportTransactionSetForAr = new List<SavedExportTransactionSucceded> { new SavedExportTransactionSucceded { TransactionNumber = "INV-2", SuccededCode = "OK" } }
                    }
                }
            };
            var import = new CDImportReportContent
            {
                Title = "Import",
                ImportReportCountryContentSet = new List<CDImportReportCountryContent>
                {
                    new CDImportReportCountryContent
                    {
                        // In the import report the company information, Sage300 included, survives
                        // writing and reading.
                        CountryName = "Suisse", CompanyInformation = new CDCompanyInformation { CompanyCode = "CH1", AccountingSystem = CDAccountingSystemEnum.Sage300 },
                        ImportReportAr09 = new CDImportReportAr09 { ReportAr09FailedSet = new List<CDImportReportAr09Failed> { new CDImportReportAr09Failed { TransactionNumber = "INV-3", ReloadCounter = 1 } } }
                    }
                }
            };

            var exportRead = XmlTestHelper.Read<CDExportReportContent>(XmlTestHelper.Write(export));
            var importRead = XmlTestHelper.Read<CDImportReportContent>(XmlTestHelper.Write(import));

            // Errors sit in a nested collection object holding a list per ledger, while warnings
            // are a plain list on the report.
            Assert.Equal("E1", exportRead.AllExportTransactionErrorSet.ExportTransactionErrorSetForAr[0].ErrorCode);
            Assert.Equal(12.5m, exportRead.AllExportTransactionWarningSet[0].OSTotal);
            // Assert.Single checks that exactly one country is present and returns it for the
            // checks that follow.
            var country = Assert.Single(exportRead.ExportReportCountryContentSet);
            Assert.Equal(7, country.IdBatch);
            Assert.Null(country.CompanyInformation);
            Assert.Equal("OK", country.ExportTransactionSetForAr[0].SuccededCode);
            Assert.Equal(CDAccountingSystemEnum.Sage300, importRead.ImportReportCountryContentSet[0].CompanyInformation.AccountingSystem);
            Assert.Equal("INV-3", importRead.ImportReportCountryContentSet[0].ImportReportAr09.ReportAr09FailedSet[0].TransactionNumber);
        }

        [Fact]
        public void SmallDocumentsAreRead()
        {
            // The rate text 0.95 parses to the decimal 0.95m.
            var rates = XmlTestHelper.Read<CDReutersRates>("<ReutersRates><ReutersRate><FromCurrency>EUR</FromCurrency><ToCurrency>CHF</ToCurrency><ConversionRate>0.95</ConversionRate></ReutersRate></ReutersRates>");
            var groups = XmlTestHelper.Read<CDSpecificArDebtorGroupOrganizations>("<CDSpecificArDebtorGroupOrganizations><SpecificArDebtorGroupOrganizationSet><SpecificArDebtorGroupOrganization><OrgCode>CUST</OrgCode><ArDebtorGroup>GRP</ArDebtorGroup></SpecificArDebtorGroupOrganization></SpecificArDebtorGroupOrganizationSet></CDSpecificArDebtorGroupOrganizations>");
            // The interchange and invoice documents use the EDI enterprise service namespace, so
            // that namespace must be on the root for the elements to bind.
            var interchange = XmlTestHelper.Read<XmlInterchangeInfoRoot>(@"<XmlInterchange xmlns=""http://www.edi.com.au/EnterpriseService/"">
  <InterchangeInfo><XmlType>LegacyXml</XmlType><Source><CompanyCode>FR1</CompanyCode></Source></InterchangeInfo>
  <Payload><Consols><Consol><ConsolIdentifier /></Consol></Consols></Payload>
</XmlInterchange>");
            var invoices = XmlTestHelper.Read<FinancialInvoices>(@"<FinancialInvoices xmlns=""http://www.edi.com.au/EnterpriseService/"">
  <TxnHeader><Ledger>AP</Ledger><TxnType>CRD</TxnType><TxnNumber>CRD-1</TxnNumber><CashBasisTaxIndicator>N</CashBasisTaxIndicator><ReceiptPaymentType>EFT</ReceiptPaymentType></TxnHeader>
</FinancialInvoices>");

            Assert.Equal(0.95m, rates.ReutersRateSet[0].ConversionRate);
            Assert.Equal("GRP", groups.SpecificArDebtorGroupOrganizationSet[0].ArDebtorGroup);
            Assert.Equal("FR1", interchange.InterchangeInfo.Source.CompanyCode);
            // The single empty Consol element still counts as one item.
            Assert.Single(interchange.Payload.Consols);
            var header = Assert.Single(invoices.TxnHeader);
            // The ledger, transaction type and payment type texts map to enum members of the same
            // name.
            Assert.Equal(TxnLedgerType.AP, header.Ledger);
            Assert.Equal(TxnType.CRD, header.TxnType);
            Assert.Equal("CRD-1", header.TxnNumber);
            // XmlSerializer sets the Specified flag because the CashBasisTaxIndicator element was
            // present in the input.
            Assert.True(header.CashBasisTaxIndicatorSpecified);
            Assert.Equal(TxnHeaderReceiptPaymentType.EFT, header.ReceiptPaymentType);
        }
    }
}
