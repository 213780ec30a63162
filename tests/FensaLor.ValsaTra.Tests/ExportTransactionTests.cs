/*
 * Checks how saved export records, warnings and transaction unicity keys are built from a
 * universal transaction and compared. Every key is rendered by ToDbKeyTransaction as number,
 * ledger and organization joined by "~@!", and the tests compare those strings. An invoice read
 * from the XML batch feeds the record tests, and small hand-built keys feed the validity and
 * set-difference tests. Payment lines and CDAR077 rows are shown to yield the same key as an equal
 * transaction, so sets from different sources can be matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra.Csv;
using FensaLor.ValsaTra.ExportTransaction;
using FensaLor.ValsaTra.Xml;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class ExportTransactionTests
    {
        /// <summary>
        /// Takes the first transaction of the batch read by XmlTransactionTests, so the expected
        /// totals, dates and codes below come from that fixture.
        /// </summary>
        private static CDUniversalTransaction ArInvoice()
        {
            return XmlTransactionTests.ReadBatch().TransactionBatch.TransactionCollection[0];
        }

        /// <summary>
        /// Uses the same key for the external and the Cw1 side, so Except gives the same result in
        /// either mode.
        /// </summary>
        private static SavedExportTransaction Saved(string number, string ledger, string organization)
        {
            var key = new TransactionUnicityKey(number, ledger, organization);
            return new SavedExportTransactionSucceded { TransactionNumber = number, ExternalTransactionUnicityKey = key, Cw1TransactionUnicityKey = key };
        }

        [Fact]
        public void ExportRecordsAreBuiltFromATransaction()
        {
            var id = Guid.NewGuid();
            var reported = new DateTime(2024, 5, 6);

            // The null argument is passed before the error code and message; the record keeps the
            // invoice's totals, codes and both keys.
            var error = new SavedExportTransactionError(ArInvoice(), id, 7, "FR1", reported, null, "E1", "debtor unknown");
            var warning = error.ToExportTransactionWarning("W1", "reported again");

            Assert.Equal(id, error.Id);
            Assert.Equal(7, error.IdBatch);
            Assert.Equal(120.60m, error.OSTotal);
            Assert.Equal(100.50m, error.LocalTotal);
            Assert.Equal("EUR", error.OSCurrencyCode);
            // For this invoice the due date comes out as DateTime.MinValue while the post date is
            // read from the batch.
            Assert.Equal(new DateTime(2020, 3, 2), error.PostDate);
            Assert.Equal(DateTime.MinValue, error.DueDate);
            Assert.Equal("FR20", error.TaxCode);
            Assert.Equal("S00042", error.ShipmentReference);
            Assert.Equal("CUSTPAR", error.OrganizationCode);
            // The external key takes the job invoice number, the ledger and the external debtor
            // code, while the Cw1 key below keeps the number and ledger but uses the organization
            // code.
            Assert.Equal("JI-1~@!AR~@!EXT-D", error.ExternalTransactionUnicityKey.ToDbKeyTransaction());
            Assert.Equal("JI-1~@!AR~@!CUSTPAR", error.Cw1TransactionUnicityKey.ToDbKeyTransaction());
            Assert.Equal(reported, error.ReportedDate);
            // A warning made from a record gets a new Id but keeps the totals and puts the
            // reported date in both ReportingDate and ReportedDate.
            Assert.NotEqual(id, warning.Id);
            Assert.Equal("W1", warning.WarningCode);
            Assert.Equal(reported, warning.ReportingDate);
            Assert.Equal(reported, warning.ReportedDate);
            Assert.Equal(120.60m, warning.OSTotal);
        }

        [Fact]
        public void EveryKindKeepsItsReportingDate()
        {
            var reported = new DateTime(2024, 5, 6);
            var succeeded = new SavedExportTransactionSucceded(ArInvoice(), Guid.NewGuid(), 1, "FR1", reported, "OK", "done");
            var warning = new SavedExportTransactionWarning(ArInvoice(), Guid.NewGuid(), 1, "FR1", reported, "W", "late");
            var copied = succeeded.ToExportTransactionWarning("W", "copy");
            var empty = ArInvoice();
            // An empty or null total is read as 0, as the asserts on the record built from this
            // copy show.
            empty.OSTotal = "";
            empty.LocalTotal = null;

            Assert.Equal(reported, succeeded.ReportedDate);
            Assert.Equal(reported, warning.ReportedDate);
            Assert.Equal(reported, copied.ReportingDate);
            // A warning copied from a saved record has IdTransaction equal to its own Id.
            Assert.Equal(copied.Id, copied.IdTransaction);
            var zero = new SavedExportTransactionError(empty, Guid.NewGuid(), 1, "FR1", null, null, "E", "m");
            Assert.Equal(0m, zero.OSTotal);
            Assert.Equal(0m, zero.LocalTotal);
            Assert.Null(zero.ReportedDate);
            // A null record gives a null warning, and the set version converts every record, so
            // two records give two warnings.
            Assert.Null(((SavedExportTransaction)null).ToExportTransactionWarning("W", "m"));
            Assert.Equal(2, new SavedExportTransaction[] { succeeded, warning }.ToExportTransactionWarningSet("W", "m").Count());
        }

        [Fact]
        public void UnicityKeysFollowTheLedgerAndTheMode()
        {
            var ar = ArInvoice();
            var ap = new CDUniversalTransaction { Ledger = "AP", Number = "AP-1", JobInvoiceNumber = "JI-AP", ExternalCreditorCode = "EXT-C" };
            // With an empty job invoice number the external key falls back to the transaction
            // Number, giving "INV-1" rather than "JI-1".
            ar.JobInvoiceNumber = "";

            Assert.Equal("INV-1~@!AR~@!EXT-D", new TransactionUnicityKey(ar, TransactionUnicityKey.UnicityKeyMode.External).ToDbKeyTransaction());
            // An AP transaction takes its external creditor code, and in Cw1 mode, with no
            // organization set, the third segment stays empty.
            Assert.Equal("AP-1~@!AP~@!EXT-C", new TransactionUnicityKey(ap, TransactionUnicityKey.UnicityKeyMode.External).ToDbKeyTransaction());
            Assert.Equal("AP-1~@!AP~@!", new TransactionUnicityKey(ap, TransactionUnicityKey.UnicityKeyMode.Cw1).ToDbKeyTransaction());
            // Parsing a stored key turns an empty segment into null; a null string gives a null
            // number, and null parts given to the constructor are written as empty segments.
            Assert.Null(new TransactionUnicityKey("INV1~@!~@!ORG").Ledger);
            Assert.Null(new TransactionUnicityKey((string)null).TransactionNumber);
            Assert.Equal("~@!AR~@!", new TransactionUnicityKey(null, "AR", null).ToDbKeyTransaction());
            Assert.Null(((TransactionUnicityKey)null).ToDbKeyTransaction());
            Assert.Null(((IEnumerable<TransactionUnicityKey>)null).ToDbKeyTransactionSet());
        }

        [Fact]
        public void OnlyCompleteApAndArKeysAreValid()
        {
            // Only the exact upper-case ledgers "AP" and "AR" count, and number and organization
            // must be non-empty; "ar", "JC", a missing part or a null key all fail.
            Assert.True(new TransactionUnicityKey("N", "AP", "O").IsValid());
            Assert.False(new TransactionUnicityKey("N", "JC", "O").IsValid());
            Assert.False(new TransactionUnicityKey("N", "ar", "O").IsValid());
            Assert.False(new TransactionUnicityKey("", "AR", "O").IsValid());
            Assert.False(new TransactionUnicityKey("N", "AR", "").IsValid());
            Assert.False(((TransactionUnicityKey)null).IsValid());
        }

        [Fact]
        public void ExceptKeepsTheTransactionsWhoseKeyIsNotExcluded()
        {
            var comparer = new TransactionUnicityKeyComparer();
            var set = new NewExportTransaction[] { Saved("1", "AR", "A"), Saved("2", "AR", "A"), Saved("2", "AP", "A") };
            var done = new NewExportTransaction[] { Saved("2", "AR", "A") };

            Assert.True(comparer.Equals(new TransactionUnicityKey("1", "AR", "A"), new TransactionUnicityKey("1", "AR", "A")));
            Assert.False(comparer.Equals(new TransactionUnicityKey("1", "AR", "A"), new TransactionUnicityKey("1", "AR", "B")));
            // Except drops only entries whose key matches an excluded key; "2/AP/A" stays because
            // its ledger differs from the excluded "2/AR/A".
            Assert.Equal(new[] { "1", "2" }, set.Except(done, TransactionUnicityKey.UnicityKeyMode.External).Select(t => t.TransactionNumber));
            Assert.Equal(3, set.Except(new NewExportTransaction[0], TransactionUnicityKey.UnicityKeyMode.Cw1).Count());
            // A null source gives null, while a null exclusion set throws ArgumentNullException.
            Assert.Null(((NewExportTransaction[])null).Except(done, TransactionUnicityKey.UnicityKeyMode.Cw1));
            Assert.Throws<ArgumentNullException>(() => set.Except(null, TransactionUnicityKey.UnicityKeyMode.External));
        }

        [Fact]
        public void PaymentLinesGiveTheSameKeys()
        {
            var lines = new[]
            {
                new Sage100LansazoPaymentLine { GeneralAccount = "411000", InvoiceNumber = "JI-1", ThirdPartCode = "CUST" },
                new Sage100LansazoPaymentLine { GeneralAccount = "401000", InvoiceNumber = "INV-2", ThirdPartCode = "SUPP" }
            };

            // Account 411000 maps to the AR ledger and 401000 to AP; the invoice number and
            // third-party code fill the other two segments.
            Assert.Equal(new[] { "JI-1~@!AR~@!CUST", "INV-2~@!AP~@!SUPP" }, lines.GetTransactionUnicityKeySet().ToDbKeyTransactionSet());
            Assert.True(new TransactionUnicityKeyComparer().Equals(lines[0].GetTransactionUnicityKey(), new CDAR077 { JobTransactionNumber = "JI-1", ACDedger = "AR", OrgCode = "CUST" }.GetTransactionUnicityKey()));
        }
    }
}
