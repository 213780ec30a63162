/*
 * Binds a batch of accounting transactions to XML and adds extension methods that classify a
 * transaction and pick ledger-dependent values from it. CDUniversalTransactionBatch is the
 * serializer root; each CDUniversalTransaction carries header fields, mostly as strings, plus its
 * PostingJournal lines and three XmlIgnore properties that exist only in memory. The extension
 * methods compare TransactionType and Ledger against enum names, and the later helpers build on
 * those checks: GetSens, GetInvoiceNumber, GetOriginalInvoiceNumber, GetThirdPartExternalCode and
 * IsCassInvoice branch on IsAr, IsAp or IsCreditNote. The customs helpers filter
 * PostingJournalCollection by charge codes taken from mapping items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Enum;
using FensaLor.ValsaTra.Xml.UniversalXml;

namespace FensaLor.ValsaTra.Xml {
    /// <summary>
    /// XmlRoot fixes the root element name and namespace, so an XmlSerializer for this type writes
    /// that root on output and throws on reading a document whose root differs in name or
    /// namespace.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "UniversalTransactionBatch", IsNullable = false, Namespace = "http://www.cargowise.com/Schemas/Universal/2011/11")]
    public class CDUniversalTransactionBatch : CDUniversalXmlBase {

        [XmlElement("TransactionBatch", IsNullable = false)]
        public CDTransactionBatch TransactionBatch { get; set; }
    }

    /// <summary>
    /// IsNullable = false on every element means a null property is left out of the output instead
    /// of being written with xsi:nil; on read, a missing element leaves the property null.
    /// </summary>
    [Serializable]
    public class CDUniversalTransaction {

        [XmlElement("APAccountGroup", IsNullable = false)]
        public CDUniversalAccountGroup APAccountGroup { get; set; }

        [XmlElement("ARAccountGroup", IsNullable = false)]
        public CDUniversalAccountGroup ARAccountGroup { get; set; }

        [XmlElement("Branch", IsNullable = false)]
        public CDUniversalBranch Branch { get; set; }

        [XmlElement("Category", IsNullable = false)]
        public string Category { get; set; }

        [XmlElement("CheckDrawer", IsNullable = false)]
        public string CheckDrawer { get; set; }

        [XmlElement("CheckNumberOrPaymentRef", IsNullable = false)]
        public string CheckNumberOrPaymentRef { get; set; }

        [XmlElement("CreateTime", IsNullable = false)]
        public string CreateTime { get; set; }

        [XmlElement("CreateUser", IsNullable = false)]
        public string CreateUser { get; set; }

        [XmlElement("Department", IsNullable = false)]
        public CDUniversalDepartment Department { get; set; }

        [XmlElement("Description", IsNullable = false)]
        public string Description { get; set; }

        [XmlElement("DrawerBank", IsNullable = false)]
        public string DrawerBank { get; set; }

        [XmlElement("DrawerBranch", IsNullable = false)]
        public string DrawerBranch { get; set; }

        [XmlElement("DueDate", IsNullable = false)]
        public string DueDate { get; set; }

        [XmlElement("ExchangeRate", IsNullable = false)]
        public string ExchangeRate { get; set; }

        [XmlElement("ExternalCreditorCode", IsNullable = false)]
        public string ExternalCreditorCode { get; set; }

        [XmlElement("ExternalDebtorCode", IsNullable = false)]
        public string ExternalDebtorCode { get; set; }

        [XmlElement("FullyPaidDate", IsNullable = false)]
        public string FullyPaidDate { get; set; }

        [XmlElement("InvoiceTerm", IsNullable = false)]
        public string InvoiceTerm { get; set; }

        [XmlElement("InvoiceTermDays", IsNullable = false)]
        public string InvoiceTermDays { get; set; }

        /// <summary>
        /// Kept as raw text like the other flags and amounts; nothing in this class parses it.
        /// </summary>
        [XmlElement("IsCancelled", IsNullable = false)]
        public string IsCancelled { get; set; }

        /// <summary>
        /// Indique si la transaction a été généré par le processus de rapprochement
        /// </summary>
        [XmlElement("IsCreatedByMatchingProcess", IsNullable = false)]
        public string IsCreatedByMatchingProcess { get; set; }

        [XmlElement("IsPrinted", IsNullable = false)]
        public string IsPrinted { get; set; }

        [XmlElement("Job", IsNullable = false)]
        public CDUniversalJob Job { get; set; }

        [XmlElement("JobInvoiceNumber", IsNullable = false)]
        public string JobInvoiceNumber { get; set; }

        [XmlElement("Ledger", IsNullable = false)]
        public string Ledger { get; set; }

        [XmlElement("LocalCurrency", IsNullable = false)]
        public CDUniversalCurrency LocalCurrency { get; set; }

        [XmlElement("LocalExVATAmount", IsNullable = false)]
        public string LocalExVATAmount { get; set; }

        [XmlElement("LocalTotal", IsNullable = false)]
        public string LocalTotal { get; set; }

        [XmlElement("LocalVATAmount", IsNullable = false)]
        public string LocalVATAmount { get; set; }

        [XmlElement("Number", IsNullable = false)]
        public string Number { get; set; }

        [XmlElement("NumberOfSupportingDocuments", IsNullable = false)]
        public string NumberOfSupportingDocuments { get; set; }

        [XmlElement("OrganizationAddress", IsNullable = false)]
        public CDUniversalOrganizationAddress OrganizationAddress { get; set; }

        [XmlElement("OriginalReference", IsNullable = false)]
        public CDUniversalOriginalReference OriginalReference { get; set; }

        [XmlElement("OSCurrency", IsNullable = false)]
        public CDUniversalCurrency OSCurrency { get; set; }

        [XmlElement("OSExGSTVATAmount", IsNullable = false)]
        public string OSExGSTVATAmount { get; set; }

        [XmlElement("OSGSTVATAmount", IsNullable = false)]
        public string OSGSTVATAmount { get; set; }

        [XmlElement("OSTotal", IsNullable = false)]
        public string OSTotal { get; set; }

        [XmlElement("OutstandingAmount", IsNullable = false)]
        public string OutstandingAmount { get; set; }

        [XmlElement("PostDate", IsNullable = false)]
        public string PostDate { get; set; }

        [XmlElement("ReceiptOrDirectDebitNumber", IsNullable = false)]
        public string ReceiptOrDirectDebitNumber { get; set; }

        [XmlElement("RequisitionDate", IsNullable = false)]
        public string RequisitionDate { get; set; }

        [XmlElement("RequisitionStatus", IsNullable = false)]
        public string RequisitionStatus { get; set; }

        [XmlElement("TransactionDate", IsNullable = false)]
        public string TransactionDate { get; set; }

        [XmlElement("TransactionType", IsNullable = false)]
        public string TransactionType { get; set; }

        /// <summary>
        /// Serialized as a PostingJournalCollection wrapper holding PostingJournal elements; when
        /// the wrapper is absent on read the list stays null, which GetNumberOfLine turns into 0.
        /// </summary>
        [XmlArrayItem("PostingJournal", IsNullable = false)]
        public List<CDUniversalPostingJournal> PostingJournalCollection { get; set; }

        /// <summary>
        /// N° de transaction de base.
        /// </summary>
        [XmlIgnore]
        public string TransactionNumberNonModified { get; set; }


        /// <summary>
        /// N° jobInvoice de base.
        /// </summary>
        [XmlIgnore]
        public string JobInvoiceNumberNonModified { get; set; }


        /// <summary>
        /// Indique si le system doit utiliser un jobInvoice incremental
        /// </summary>
        [XmlIgnore]
        public bool IsInvoiceNumberIncremental { get; set; }
    }

    /// <summary>
    /// Extension methods on CDUniversalTransaction and CDUniversalPostingJournal; each one only
    /// reads the objects and none modifies them.
    /// </summary>
    public static class CDUniversalTransactionExtension
    {
        #region context extension

        /// <summary>
        /// Each Is* type check compares TransactionType with the enum member's name by ordinal,
        /// case-sensitive string equality, so "acr" or " ACR" does not match; a null transaction
        /// returns false.
        /// </summary>
        public static bool IsAccrual(this CDUniversalTransaction universalTransaction)
        {
            if (universalTransaction == null)
            {
                return false;
            }

            return universalTransaction.TransactionType == CwTransactionTypeEnum.ACR.ToString();
        }

        public static bool IsWIP(this CDUniversalTransaction universalTransaction)
        {
            if (universalTransaction == null)
            {
                return false;
            }

            return universalTransaction.TransactionType == CwTransactionTypeEnum.WIP.ToString();
        }

        public static bool IsJobRevenueJournal(this CDUniversalTransaction universalTransaction)
        {
            if (universalTransaction == null)
            {
                return false;
            }

            return universalTransaction.TransactionType == CwTransactionTypeEnum.JRJ.ToString();
        }

        public static bool IsCreditNote(this CDUniversalTransaction universalTransaction)
        {
            if (universalTransaction == null)
            {
                return false;
            }

            return universalTransaction.TransactionType == CwTransactionTypeEnum.CRD.ToString();
        }

        public static bool IsDisbursment(this CDUniversalTransaction universalTransaction)
        {
            if (universalTransaction == null)
            {
                return false;
            }

            return universalTransaction.TransactionType == CwTransactionTypeEnum.DSB.ToString();
        }

        public static bool IsInvoice(this CDUniversalTransaction universalTransaction)
        {
            if (universalTransaction == null)
            {
                return false;
            }

            return universalTransaction.TransactionType == CwTransactionTypeEnum.INV.ToString();
        }


        /// <summary>
        /// Ledger checks use the same exact string equality with the enum name; a Ledger equal to
        /// neither AP nor AR, such as JC, makes both IsAp and IsAr false.
        /// </summary>
        public static bool IsAp(this CDUniversalTransaction universalTransaction)
        {
            return universalTransaction.Ledger == CwLedgerEnum.AP.ToString();
        }

        public static bool IsAr(this CDUniversalTransaction universalTransaction)
        {
            return universalTransaction.Ledger == CwLedgerEnum.AR.ToString();
        }

        /// <summary>
        /// Indique si la transaction appartient au ledger JC
        /// </summary>
        /// <returns>True si la transaction est du ledger JC Sinon false</returns>
        public static bool IsJC(this CDUniversalTransaction universalTransaction)
        {
            if (universalTransaction == null)
            {
                return false;
            }

            return universalTransaction.Ledger == CwLedgerEnum.JC.ToString();
        }

        #endregion

        /// <summary>
        /// Expects OSCurrency to be set and returns its Code; GetTransactionAmount below returns
        /// the matching OSTotal text.
        /// </summary>
        public static string GetTransactionCurrency(this CDUniversalTransaction universalTransaction)
        {
            return universalTransaction.OSCurrency.Code;
        }

        public static string GetTransactionAmount(this CDUniversalTransaction universalTransaction)
        {
            return universalTransaction.OSTotal;
        }

        /// <summary>
        /// Chooses which of the two caller-supplied codes applies to one line, from transaction
        /// type, ledger, line kind and the sign of the amount. Traced case by case, job revenue
        /// journals and ProfitAndLoss, TaxLine and CustomLine lines give debtorCode for a negative
        /// amount and creditorCode otherwise. BalanceSheet lines give the reverse, creditorCode
        /// when negative and debtorCode otherwise, for AR and other ledgers, credit notes or not.
        /// </summary>
        public static string GetSens(this CDUniversalTransaction universalTransaction, string debtorCode, string creditorCode, AccountingLineTypeEnum accountingLineTypeEnum, bool isNegativeAmount)
        {
            var resultSens = String.Empty;

            // Job revenue journals skip the line-type switch entirely, so accountingLineTypeEnum
            // has no effect on them.
            if (IsJobRevenueJournal(universalTransaction))
            {
                if (isNegativeAmount)
                {
                    resultSens = debtorCode;
                }
                else
                {
                    resultSens = creditorCode;
                }
            }
            else
            {
                // Any AccountingLineTypeEnum value without a case here leaves resultSens as
                // String.Empty.
                switch (accountingLineTypeEnum)
                {
                    case AccountingLineTypeEnum.BalanceSheet:
                        if (IsAr(universalTransaction))
                        {
                            if (IsCreditNote(universalTransaction))
                            {
                                resultSens = creditorCode;
                                // Example: an AR credit note with a negative amount stops here on
                                // creditorCode; a positive one continues to debtorCode.
                                if (isNegativeAmount == true)
                                {
                                    break;
                                }
                                else
                                {
                                    resultSens = debtorCode;
                                }
                                break;
                            }
                            else
                            {
                                resultSens = debtorCode;
                                // Example: an AR invoice line of 100 keeps debtorCode; one of -100
                                // switches to creditorCode.
                                if (isNegativeAmount == false)
                                {
                                    break;
                                }
                                else
                                {
                                    resultSens = creditorCode;
                                }
                                break;
                            }
                        }
                        else
                        {
                            // This branch covers AP, JC and any other ledger, since only IsAr is
                            // tested above.
                            if (IsCreditNote(universalTransaction))
                            {
                                resultSens = debtorCode;
                                if (isNegativeAmount == false)
                                {
                                    break;
                                }
                                else
                                {
                                    resultSens = creditorCode;
                                }
                                break;
                            }
                            else
                            {
                                resultSens = creditorCode;
                                if (isNegativeAmount == true)
                                {
                                    break;
                                }
                                else
                                {
                                    resultSens = debtorCode;
                                }
                                break;
                            }
                        }

                    // Three line kinds share one body; C# allows stacked case labels only when the
                    // earlier ones have no statements of their own.
                    case AccountingLineTypeEnum.ProfitAndLoss:
                    case AccountingLineTypeEnum.TaxLine:
                    case AccountingLineTypeEnum.CustomLine:
                        if (IsAr(universalTransaction))
                        {
                            if (IsCreditNote(universalTransaction))
                            {
                                resultSens = debtorCode;
                                // Example: a credit note line of 50 ends on creditorCode and one
                                // of -50 stays on debtorCode; the AR invoice branch below reaches
                                // the same pair from the opposite starting value.
                                if (isNegativeAmount == false)
                                {
                                    resultSens = creditorCode;
                                }
                                break;
                            }
                            else
                            {
                                resultSens = creditorCode;
                                if (isNegativeAmount == false)
                                {
                                    break;
                                }
                                else
                                {
                                    resultSens = debtorCode;
                                }
                                break;
                            }
                        }
                        else
                        {
                            if (IsCreditNote(universalTransaction))
                            {
                                resultSens = debtorCode;
                                if (isNegativeAmount == false)
                                {
                                    resultSens = creditorCode;
                                }
                                break;
                            }
                            else
                            {
                                resultSens = debtorCode;
                                if (isNegativeAmount == false)
                                {
                                    resultSens = creditorCode;
                                }
                                break;
                            }
                        }
                }
            }

            return resultSens;
        }

        /// <summary>
        /// Retourne le n° d'invoice (selon le ledger)
        /// </summary>
        public static string GetInvoiceNumber(this CDUniversalTransaction universalTransaction)
        {
            // AR transactions use JobInvoiceNumber and every other ledger, including AP and JC,
            // uses Number, so an AR transaction with no JobInvoiceNumber yields null rather than
            // falling back to Number.
            var invoiceNumber = universalTransaction.Number;

            if (universalTransaction.IsAr())
            {
                invoiceNumber = universalTransaction.JobInvoiceNumber;
            }

            return invoiceNumber;
        }

        /// <summary>
        /// Retourne le n° d'invoice d'origine d'un avoir (selon le ledger)
        /// </summary>
        public static string GetOriginalInvoiceNumber(this CDUniversalTransaction universalTransaction)
        {
            // Returns String.Empty, not null, for anything but a credit note carrying an
            // OriginalReference; AR reads the original job invoice number and other ledgers the
            // original transaction number, mirroring GetInvoiceNumber.
            var originalInvoiceNumber = String.Empty;

            if (universalTransaction.IsCreditNote() && universalTransaction.OriginalReference != null)
            {
                if (universalTransaction.IsAr())
                {
                    originalInvoiceNumber = universalTransaction.OriginalReference.OriginalTransactionJobInvoiceNumber;
                }
                else
                {
                    originalInvoiceNumber = universalTransaction.OriginalReference.OriginalTransactionNumber;
                }
            }

            return originalInvoiceNumber;
        }

        /// <summary>
        /// Retourne le code tiers (selon le ledger)
        /// </summary>
        public static string GetThirdPartExternalCode(this CDUniversalTransaction universalTransaction)
        {
            // Ledgers other than AR and AP, such as JC, get null.
            if (universalTransaction.IsAr())
            {
                return universalTransaction.ExternalDebtorCode;
            }

            if (universalTransaction.IsAp())
            {
                return universalTransaction.ExternalCreditorCode;
            }

            return null;
        }

        /// <summary>
        /// Vérifie la pattern de la template passée paramètre s'il est applicable à la transaction
        /// </summary>
        public static bool IsCassInvoice(this CDUniversalTransaction universalTransaction, string cassInvoiceTemplatePattern)
        {
            // Checker si on a besoin d'utiliser une template CASS
            if (universalTransaction == null || String.IsNullOrEmpty(cassInvoiceTemplatePattern) || universalTransaction.IsAp() == false)
            {
                // A null transaction, a null or empty pattern, or a non-AP ledger all return false
                // before any Regex is built.
                return false;
            }

            // Only AP transactions reach here, so GetInvoiceNumber returns Number.
            var invoiceNumber = universalTransaction.GetInvoiceNumber();
            // A new Regex is built on each call from the caller's pattern, and an invalid pattern
            // throws ArgumentException; IsMatch succeeds on a match anywhere in the number unless
            // the pattern is anchored with ^ and $.
            var regex = new Regex(cassInvoiceTemplatePattern);

            return regex.IsMatch(invoiceNumber);
        }


        /// <summary>
        /// Retourne la ou les lignes du CCA
        /// </summary>
        /// <param name="universalTransaction"></param>
        /// <param name="customsMappingItemSet"></param>
        public static IEnumerable<CDUniversalPostingJournal> GetCustomsLines(this CDUniversalTransaction universalTransaction, IEnumerable<CDLovMappingItem> customsMappingItemSet)
        {
            // A null mapping set returns null, and so does an empty one below, so callers get null
            // rather than an empty sequence when there is no mapping.
            if (customsMappingItemSet == null)
            {
                return null;
            }

            if(customsMappingItemSet.Any())
            {
                // Recupérer le code CWC
                var customsChargeCodeSet = customsMappingItemSet.Select(c => c.CargowiseCode);

                // Select and Where are deferred: the filter runs when the result is enumerated,
                // against PostingJournalCollection as it is then, and Contains re-enumerates the
                // CargowiseCode projection for each line. Lines with no ChargeCode never count as
                // customs lines.
                return universalTransaction.PostingJournalCollection.Where(line => line.ChargeCode != null && customsChargeCodeSet.Contains(line.ChargeCode.Code));
            }

            return null;
        }

        /// <summary>
        /// Indique si la transaction a des lignes du CCA
        /// </summary>
        public static bool HasCustomsLines(this CDUniversalTransaction universalTransaction, IEnumerable<CDLovMappingItem> customsMappingItemSet)
        {
            var customsLines = universalTransaction.GetCustomsLines(customsMappingItemSet);

            // True only when a non-null, non-empty result comes back; Any() forces the deferred
            // query to run.
            return (customsLines != null && customsLines.Any());
        }

        /// <summary>
        /// Retourne les lignes hors CCA
        /// </summary>
        public static IEnumerable<CDUniversalPostingJournal> GetNonCustomsLines(this CDUniversalTransaction universalTransaction, IEnumerable<CDLovMappingItem> customsMappingItemSet)
        {
            var customsLineSet = universalTransaction.GetCustomsLines(customsMappingItemSet);

            if (customsLineSet == null)
            {
                // With no mapping every line counts as non-customs, and the same list instance is
                // returned.
                return universalTransaction.PostingJournalCollection;
            }

            // Except yields the distinct items of the collection that are absent from the customs
            // set, using the default equality comparer of CDUniversalPostingJournal, so equal
            // items appear once.
            return universalTransaction.PostingJournalCollection.Except(customsLineSet);
        }

        public static int GetNumberOfLine(this CDUniversalTransaction universalTransaction)
        {
            var numberOfLines = 0;

            // A null transaction or a null line list counts as 0 lines.
            if (universalTransaction != null && universalTransaction.PostingJournalCollection != null)
            {
                numberOfLines = universalTransaction.PostingJournalCollection.Count;
            }

            return numberOfLines;
        }
        /// <summary>
        /// Unlike GetCustomsLines, this uses tax mapping items, keeps only those flagged
        /// IsCustomDsb and flattens each one's CargowiseCodeSet; the line's ChargeCode must be set,
        /// as its Code is read directly.
        /// </summary>
        public static bool IsCustomsDisbursmentLine(this CDUniversalPostingJournal universalTransactionPostingJounal, IEnumerable<CDLovMappingTaxItem> customsMappingTaxItemSet)
        {
            if(customsMappingTaxItemSet == null)
            {
                // Si on a pas de CCA, on a pas de ligne CCA
                return false;
            }

            if (customsMappingTaxItemSet.Any())
            {
                var customsDsbCodeSet = customsMappingTaxItemSet.Where(c => c.IsCustomDsb).SelectMany(c => c.CargowiseCodeSet);

                return customsDsbCodeSet.Contains(universalTransactionPostingJounal.ChargeCode.Code);
            }

            // An empty mapping set gives no customs disbursement codes, so the result is false.
            return false;
        }
    }
}
