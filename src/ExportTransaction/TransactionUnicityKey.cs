/*
 * Identifies a transaction by three strings: transaction number, ledger and organization code. A
 * key can be built from a stored string with "~@!" between the parts, from a universal transaction
 * in one of two modes, or from the three parts directly. Keys are matched with
 * TransactionUnicityKeyComparer, which compares all three fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra.ExportTransaction
{
    [Serializable]
    public class TransactionUnicityKey
    {
        /// <summary>
        /// DisplayName supplies the column headers when keys are shown through component-model
        /// binding.
        /// </summary>
        [DisplayName("Transaction")]
        public string TransactionNumber { get; set; }

        [DisplayName("Ledger")]
        public string Ledger { get; set; }

        [DisplayName("Organization")]
        public string OrganizationCode { get; set; }

        public TransactionUnicityKey()
        {
        }

        /// <summary>
        /// Null or empty input leaves all three fields null.
        /// </summary>
        public TransactionUnicityKey(string dbKeyTransaction)
        {
            if (!string.IsNullOrEmpty(dbKeyTransaction))
            {
                // RemoveEmptyEntries drops empty segments, so "INV1~@!~@!ORG" yields two parts and
                // is rejected below.
                string[] decomposeKey = dbKeyTransaction.Split(new[] { "~@!" }, StringSplitOptions.RemoveEmptyEntries);

                // Only exactly three parts fill the key: "INV1~@!AR~@!ORG" gives INV1, AR and ORG,
                // while two or four parts leave every field null.
                if (decomposeKey.Length == 3)
                {
                    TransactionNumber = decomposeKey[0];
                    Ledger = decomposeKey[1];
                    OrganizationCode = decomposeKey[2];
                }
            }
        }

        public TransactionUnicityKey(Xml.CDUniversalTransaction universalTransaction,
                                     UnicityKeyMode unicityKeyMode)
        {
            // A mode other than the two cases leaves every field null.
            switch (unicityKeyMode)
            {
                case UnicityKeyMode.External:
                    // In External mode, AR keys use the external debtor code and other keys use
                    // the external creditor code.
                    if (universalTransaction.IsAr())
                    {
                        Ledger = universalTransaction.Ledger;
                        OrganizationCode = universalTransaction != null ? universalTransaction.ExternalDebtorCode : string.Empty;
                        // For AR, a non-empty JobInvoiceNumber is preferred over Number; for
                        // example, JobInvoiceNumber "J1" and Number "N1" give "J1".
                        TransactionNumber = !string.IsNullOrEmpty(universalTransaction.JobInvoiceNumber) ? universalTransaction.JobInvoiceNumber : universalTransaction.Number;
                    }
                    else
                    {
                        Ledger = universalTransaction.Ledger;
                        OrganizationCode = universalTransaction != null ? universalTransaction.ExternalCreditorCode : string.Empty;
                        TransactionNumber = universalTransaction.Number;
                    }
                    break;
                // Cw1 mode uses the organization code from OrganizationAddress, or an empty string
                // when there is no address.
                case UnicityKeyMode.Cw1:
                    if (universalTransaction.IsAr())
                    {
                        Ledger = universalTransaction.Ledger;
                        OrganizationCode = universalTransaction.OrganizationAddress != null ? universalTransaction.OrganizationAddress.OrganizationCode : string.Empty;
                        TransactionNumber = !string.IsNullOrEmpty(universalTransaction.JobInvoiceNumber) ? universalTransaction.JobInvoiceNumber : universalTransaction.Number;
                    }
                    else
                    {
                        Ledger = universalTransaction.Ledger;
                        OrganizationCode = universalTransaction.OrganizationAddress != null ? universalTransaction.OrganizationAddress.OrganizationCode : string.Empty;
                        // For non-AR transactions the key always uses Number, never
                        // JobInvoiceNumber.
                        TransactionNumber = universalTransaction.Number;
                    }
                    break;
            }
        }

        public TransactionUnicityKey(string transactionNumber, string ledger, string organizationCode)
        {
            TransactionNumber = transactionNumber;
            Ledger = ledger;
            OrganizationCode = organizationCode;
        }

        public enum UnicityKeyMode
        {
            External, Cw1
        }
    }

    public class TransactionUnicityKeyComparer : IEqualityComparer<TransactionUnicityKey>
    {
        public bool Equals(TransactionUnicityKey x, TransactionUnicityKey y)
        {
            // String equality here is ordinal, so case differs, and two null fields count as
            // equal.
            return x.Ledger == y.Ledger && x.OrganizationCode == y.OrganizationCode && x.TransactionNumber == y.TransactionNumber;
        }

        public int GetHashCode(TransactionUnicityKey obj)
        {
            // Returns the comparer's own hash and ignores obj, so every key gets the same hash
            // code and hashed collections decide matches by Equals alone.
            return base.GetHashCode();
        }
    }
}
