/*
 * Models payment lines as all-string fields and derives a TransactionUnicityKey from each line.
 * The ledger is inferred from the general account prefix, and the key pairs the invoice number
 * with that ledger and the third-party code. Amounts and dates stay text, so nothing is parsed or
 * checked here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra.Csv
{
    [Serializable]
    public class Sage100LansazoPaymentLine
    {
        public string GeneralAccount { get; set; }
        public string ThirdPartCode { get; set; }
        public string Date { get; set; }
        public string JournalCode { get; set; }
        public string PieceNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public string Title { get; set; }
        public string DueDate { get; set; }
        public string Type { get; set; }
        public string AnalyticPlanNumber { get; set; }
        public string AnalyticSection { get; set; }
    }

    public static class Sage100LansazoPaymentLineExtension
    {
        public static IEnumerable<TransactionUnicityKey> GetTransactionUnicityKeySet(this IEnumerable<Sage100LansazoPaymentLine> lineSet)
        {
            // Select is deferred: keys are built only when the result is enumerated, and each
            // enumeration rebuilds them.
            return lineSet.Select(l => l.GetTransactionUnicityKey());
        }

        public static TransactionUnicityKey GetTransactionUnicityKey(this Sage100LansazoPaymentLine line)
        {
            // An account starting with "411", such as "411000", gives AR; any other account, such
            // as "401000", gives AP. A null GeneralAccount throws NullReferenceException.
            CwLedgerEnum ledger = line.GeneralAccount.StartsWith("411") ? CwLedgerEnum.AR : CwLedgerEnum.AP;
            // The ledger's enum name, "AR" or "AP", becomes the key's Ledger string, so keys
            // compare against other keys built with those names.
            return new TransactionUnicityKey(line.InvoiceNumber, ledger.ToString(), line.ThirdPartCode);
        }
    }
    [Serializable]
    public class Sage100Payment
    {
        public List<Sage100LansazoPaymentLine> Sage100LansazoPaymentLineSet { get; set; }
    }
}
