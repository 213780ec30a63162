/*
 * Checks the helper methods of universal transactions, both on a batch of two and on small
 * transactions built in code. The batch holds an AR invoice with two posting lines and an AP
 * credit note with an original reference. ReadBatch deserializes the batch and then calls
 * Initialize, which must come before the checks because it records the unmodified transaction and
 * job invoice numbers. The other tests cover the type and ledger checks, the original invoice
 * number, the debit or credit side chosen by GetSens, the CASS invoice pattern, and the split of
 * posting lines into customs and non-customs lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra.Enum;
using FensaLor.ValsaTra.Xml;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class XmlTransactionTests
    {
        public const string Batch = @"<UniversalTransactionBatch xmlns=""http://www.cargowise.com/Schemas/Universal/2011/11"">
  <TransactionBatch>
    <DataContext><Company><Code>FR1</Code><Name>Fret France</Name></Company></DataContext>
    <TransactionCollection>
      <Transaction>
        <Branch><Code>PAR</Code><Name>Paris</Name></Branch>
        <ExternalDebtorCode>EXT-D</ExternalDebtorCode>
        <Job><RoutingType>S</RoutingType><Key>S00042</Key></Job>
        <JobInvoiceNumber>JI-1</JobInvoiceNumber>
        <Ledger>AR</Ledger>
        <LocalTotal>100.50</LocalTotal>
        <Number>INV-1</Number>
        <OrganizationAddress><OrganizationCode>CUSTPAR</OrganizationCode></OrganizationAddress>
        <OSCurrency><Code>EUR</Code></OSCurrency>
        <OSTotal>120.60</OSTotal>
        <OSGSTVATAmount>20.10</OSGSTVATAmount>
        <PostDate>2020-03-02T00:00:00</PostDate>
        <TransactionDate>2020-03-01T00:00:00</TransactionDate>
        <TransactionType>INV</TransactionType>
        <PostingJournalCollection>
          <PostingJournal><ChargeCode><Code>FRT</Code></ChargeCode><VATTaxID><TaxCode>FR20</TaxCode></VATTaxID></PostingJournal>
          <PostingJournal><ChargeCode><Code>DUTY</Code></ChargeCode></PostingJournal>
        </PostingJournalCollection>
      </Transaction>
      <Transaction>
        <ExternalCreditorCode>EXT-C</ExternalCreditorCode>
        <Ledger>AP</Ledger>
        <Number>CRD-9</Number>
        <OriginalReference><OriginalTransactionJobInvoiceNumber>JI-8</OriginalTransactionJobInvoiceNumber><OriginalTransactionNumber>INV-8</OriginalTransactionNumber></OriginalReference>
        <OSTotal></OSTotal>
        <TransactionType>CRD</TransactionType>
      </Transaction>
    </TransactionCollection>
  </TransactionBatch>
</UniversalTransactionBatch>";

        public static CDUniversalTransactionBatch ReadBatch()
        {
            var batch = XmlTestHelper.Read<CDUniversalTransactionBatch>(Batch);
            batch.Initialize();
            return batch;
        }

        /// <summary>
        /// Builds a transaction with only the ledger, the type and the two numbers set, with no
        /// posting lines and no original reference.
        /// </summary>
        private static CDUniversalTransaction Transaction(string ledger, string type)
        {
            return new CDUniversalTransaction { Ledger = ledger, TransactionType = type, Number = "N1", JobInvoiceNumber = "J1" };
        }

        [Fact]
        public void BatchIsReadAndInitializedWithItsRules()
        {
            var batch = ReadBatch();

            Assert.Equal("Fret France", batch.TransactionBatch.DataContext.Company.Name);
            var ar = batch.TransactionBatch.TransactionCollection[0];
            var ap = batch.TransactionBatch.TransactionCollection[1];
            // Changing Number after Initialize leaves the saved unmodified number at INV-1.
            ar.Number = "INV-1-bis";
            Assert.Equal("INV-1", ar.TransactionNumberNonModified);
            Assert.Equal("JI-1", ar.JobInvoiceNumberNonModified);
            Assert.Equal("CRD-9", ap.TransactionNumberNonModified);
            Assert.Equal("PAR", ar.Branch.Code);
            Assert.Equal("Paris", ar.Branch.Name);
            Assert.True(ar.IsInvoice() && ar.IsAr() && !ar.IsAp() && !ar.IsCreditNote());
            Assert.Equal("EUR", ar.GetTransactionCurrency());
            // The amount is the OSTotal text 120.60, not the LocalTotal 100.50.
            Assert.Equal("120.60", ar.GetTransactionAmount());
            // For the AR invoice the invoice number is the job invoice number and the external
            // code is the debtor one; for the AP credit note they are the transaction number CRD-9
            // and the creditor code.
            Assert.Equal("JI-1", ar.GetInvoiceNumber());
            Assert.Equal("EXT-D", ar.GetThirdPartExternalCode());
            Assert.Equal("", ar.GetOriginalInvoiceNumber());
            // The line count is the number of posting journals: two here, and zero for the AP
            // transaction, which has none.
            Assert.Equal(2, ar.GetNumberOfLine());
            Assert.True(ap.IsCreditNote() && ap.IsAp());
            Assert.Equal("CRD-9", ap.GetInvoiceNumber());
            Assert.Equal("INV-8", ap.GetOriginalInvoiceNumber());
            Assert.Equal("EXT-C", ap.GetThirdPartExternalCode());
            Assert.Equal(0, ap.GetNumberOfLine());
        }

        [Fact]
        public void TypeAndLedgerChecksMatchTheirCodesOnly()
        {
            var checks = new Dictionary<string, Func<CDUniversalTransaction, bool>>
            {
                { "INV", t => t.IsInvoice() }, { "CRD", t => t.IsCreditNote() }, { "DSB", t => t.IsDisbursment() },
                { "JRJ", t => t.IsJobRevenueJournal() }, { "ACR", t => t.IsAccrual() }, { "WIP", t => t.IsWIP() }
            };
            foreach (var type in checks.Keys)
            {
                // For each code, the list of checks that pass must equal that code alone, so
                // exactly one check accepts it.
                Assert.Equal(checks.Keys.Where(k => k == type), checks.Keys.Where(k => checks[k](Transaction("AR", type))));
                // A lower-case code fails, so the match is case-sensitive, and a null transaction
                // gives false.
                Assert.False(checks[type](Transaction("AR", type.ToLower())));
                Assert.False(checks[type](null));
            }
            Assert.True(Transaction("JC", "JRJ").IsJC());
            Assert.False(Transaction("AR", "INV").IsJC());
            // IsJC returns false on null while IsAr throws, so callers must check for null before
            // calling IsAr.
            Assert.False(((CDUniversalTransaction)null).IsJC());
            Assert.Throws<NullReferenceException>(() => ((CDUniversalTransaction)null).IsAr());
            // For a JC journal the external code is null.
            Assert.Null(Transaction("JC", "JRJ").GetThirdPartExternalCode());
        }

        [Fact]
        public void OriginalInvoiceNumberOfACreditNoteFollowsTheLedger()
        {
            var arCredit = Transaction("AR", "CRD");
            arCredit.OriginalReference = new CDUniversalOriginalReference { OriginalTransactionJobInvoiceNumber = "JI-8", OriginalTransactionNumber = "INV-8" };
            var arInvoice = Transaction("AR", "INV");
            arInvoice.OriginalReference = arCredit.OriginalReference;

            // An AR credit note takes the original job invoice number JI-8, while an AP credit
            // note takes the original transaction number, INV-8 in the batch; a transaction that
            // is not a credit note, or a credit note without a reference, gives an empty string.
            Assert.Equal("JI-8", arCredit.GetOriginalInvoiceNumber());
            Assert.Equal("", arInvoice.GetOriginalInvoiceNumber());
            Assert.Equal("", Transaction("AR", "CRD").GetOriginalInvoiceNumber());
        }

        [Fact]
        public void SensFollowsTheLineTypeAndTheSign()
        {
            // For AR and AP, whatever the type, balance sheet lines take the first value and the
            // other line kinds take the second. The flag swaps them, and analytic lines give an
            // empty string.
            foreach (var transaction in new[] { Transaction("AR", "INV"), Transaction("AR", "CRD"), Transaction("AP", "INV"), Transaction("AP", "CRD") })
            {
                Assert.Equal("D", transaction.GetSens("D", "C", AccountingLineTypeEnum.BalanceSheet, false));
                Assert.Equal("C", transaction.GetSens("D", "C", AccountingLineTypeEnum.BalanceSheet, true));
                foreach (var lineType in new[] { AccountingLineTypeEnum.ProfitAndLoss, AccountingLineTypeEnum.TaxLine, AccountingLineTypeEnum.CustomLine })
                {
                    Assert.Equal("C", transaction.GetSens("D", "C", lineType, false));
                    Assert.Equal("D", transaction.GetSens("D", "C", lineType, true));
                }
                Assert.Equal("", transaction.GetSens("D", "C", AccountingLineTypeEnum.AnalyticLine, false));
            }
            // A JC journal reverses the balance sheet rule, giving C for false, and an analytic
            // line with true gives D rather than an empty string.
            var journal = Transaction("JC", "JRJ");
            Assert.Equal("C", journal.GetSens("D", "C", AccountingLineTypeEnum.BalanceSheet, false));
            Assert.Equal("D", journal.GetSens("D", "C", AccountingLineTypeEnum.AnalyticLine, true));
        }

        [Fact]
        public void CassInvoiceIsAnApInvoiceNumberMatchingThePattern()
        {
            var ap = Transaction("AP", "INV");
            ap.Number = "CASS-123";

            // The pattern is a regular expression applied to the AP invoice number. An empty
            // pattern gives false, and an AR transaction is refused even when its job invoice
            // number matches.
            Assert.True(ap.IsCassInvoice("^CASS-"));
            Assert.False(ap.IsCassInvoice(""));
            Assert.False(Transaction("AP", "INV").IsCassInvoice("^CASS-"));
            var ar = Transaction("AR", "INV");
            ar.JobInvoiceNumber = "CASS-1";
            Assert.False(ar.IsCassInvoice("^CASS-"));
        }

        [Fact]
        public void CustomsLinesAreThoseOfTheMappedChargeCodes()
        {
            var ar = ReadBatch().TransactionBatch.TransactionCollection[0];
            // Customs charge codes come from the CargowiseCode of each mapping item; the first
            // transaction in the batch has a FRT line and a DUTY line.
            var customs = new[] { new CDLovMappingItem { CargowiseCode = "DUTY" } };
            var taxItems = new[] { new CDLovMappingTaxItem { IsCustomDsb = true, CargowiseCodeSet = new List<string> { "DUTY" } }, new CDLovMappingTaxItem { IsCustomDsb = false, CargowiseCodeSet = new List<string> { "FRT" } } };

            Assert.Equal(new[] { "DUTY" }, ar.GetCustomsLines(customs).Select(l => l.ChargeCode.Code));
            Assert.Equal(new[] { "FRT" }, ar.GetNonCustomsLines(customs).Select(l => l.ChargeCode.Code));
            Assert.True(ar.HasCustomsLines(customs));
            // An empty mapping gives null rather than an empty sequence. A null mapping puts every
            // line in the non-customs list and makes HasCustomsLines return false.
            Assert.Null(ar.GetCustomsLines(new CDLovMappingItem[0]));
            Assert.Equal(2, ar.GetNonCustomsLines(null).Count());
            Assert.False(ar.HasCustomsLines(null));
            // A line is a customs disbursement when its charge code is in the code set of a tax
            // item marked IsCustomDsb; FRT's item is not marked, but DUTY's is.
            Assert.Equal(new[] { false, true }, ar.PostingJournalCollection.Select(l => l.IsCustomsDisbursmentLine(taxItems)));
            Assert.False(ar.PostingJournalCollection[1].IsCustomsDisbursmentLine(null));
        }
    }
}
