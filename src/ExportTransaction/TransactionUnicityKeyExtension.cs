/*
 * Turns transaction unicity keys into joined strings and checks whether a key has the parts it
 * needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FensaLor.ValsaTra.ExportTransaction
{
    public static class TransactionUnicityKeyExtension
    {
        public static IEnumerable<string> ToDbKeyTransactionSet(this IEnumerable<TransactionUnicityKey> transactionUnicityKeySet)
        {
            // The result is lazy, and a null element maps to a null string.
            return transactionUnicityKeySet == null
                       ? null
                       : transactionUnicityKeySet.Select(t => t.ToDbKeyTransaction());
        }

        public static string ToDbKeyTransaction(this TransactionUnicityKey transactionUnicityKey)
        {
            // Joins TransactionNumber, Ledger and OrganizationCode with the separator "~@!", so
            // "T1", "AR" and "ORG1" give "T1~@!AR~@!ORG1". Null parts become empty, and a null key
            // gives null.
            return transactionUnicityKey == null
                       ? null
                       : String.Format("{0}{1}{2}{1}{3}",
                                       transactionUnicityKey.TransactionNumber,
                                       "~@!",
                                       transactionUnicityKey.Ledger,
                                       transactionUnicityKey.OrganizationCode);
        }

        public static bool IsValid(this TransactionUnicityKey transactionUnicityKey)
        {
            // A key is valid only if it has a non-empty TransactionNumber, a Ledger equal to the
            // AP or AR enum name (compared case-sensitively) and a non-empty OrganizationCode; any
            // other ledger makes it invalid.
            if (transactionUnicityKey != null && !string.IsNullOrEmpty(transactionUnicityKey.TransactionNumber))
            {
                if (transactionUnicityKey.Ledger == CwLedgerEnum.AP.ToString() || transactionUnicityKey.Ledger == CwLedgerEnum.AR.ToString())
                {
                    return !string.IsNullOrEmpty(transactionUnicityKey.OrganizationCode);
                }
            }

            return false;
        }
    }
}
