using System;
using System.Globalization;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage300
{
    /// <summary>
    /// Class representing a line within a Sage300 file
    /// </summary>
    public class Sage300InvoiceLine
    {
        #region Public properties
        /// <summary>
        /// Sage code for the logipus project representing the organization's site in France
        /// </summary>
        public string SageProjectNumber { get; set; }

        /// <summary>
        /// SGA type of transaction for SAGE300 1
        /// </summary>
        public string TransType { get; set; }

        /// <summary>
        /// Date of the operation. 
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Client / fournisseur code in Sage. Similar to CompanyCode in Logipus but in a different format
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// L'identificateur d'un compte SAGE 300 dans lequel sera enregistrée la transaction
        /// </summary>
        public string GlCode { get; set; }

        /// <summary>
        /// invoice number
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Description found in the logipus commercial document
        /// </summary>
        public string ItemDescription { get; set; }

        /// <summary>
        /// Montant HT
        /// </summary>
        public decimal NetAmount { get; set; }

        /// <summary>
        /// Montant TVA dans la devise du flux
        /// </summary>
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// Code TVA de la ligne
        /// </summary>
        public string ItemTaxClass { get; set; }

        /// <summary>
        /// Written right after ItemTaxClass in the flat line. Keep that position if fields are
        /// added.
        /// </summary>
        public string CompanyTaxClass { get; set; }

        /// <summary>
        /// the name and gross amount attribute should be omitted.
        /// </summary>
        public decimal GrossAmount { get; set; }
        
        /// <summary>
        /// devise de la facture. Devrait être vide si doit être identique à la société.
        /// </summary>
        public string InvoiceCurrency { get; set; }

        /// <summary>
        /// Last column of the flat line. No separator follows it.
        /// </summary>
        public string ConsoInvoiceNumber { get; set; }

        #endregion

        #region Public methods
        /// <summary>
        /// Fonction permettant d'écrire un objet de type Sage300InvoiceLine en ligne plate (en chaine de caractère)
        /// </summary>
        /// <returns></returns>
        public string ToFlatLine(CultureInfo cultureInfo, char separator)
        {
            //concate all values
            // 14 values joined by 13 separators, with no line terminator. The caller adds the line
            // break.
            return SageProjectNumber + separator + TransType + separator + Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + separator
                 + CompanyCode + separator + GlCode + separator + InvoiceNumber + separator + ItemDescription + separator + Math.Round(NetAmount, 2).ToString(cultureInfo) + separator + 
                 Math.Round(TaxAmount, 2).ToString(cultureInfo) + separator + ItemTaxClass + separator +
                 CompanyTaxClass + separator + Math.Round(GrossAmount, 2).ToString(cultureInfo) + separator + InvoiceCurrency + separator + ConsoInvoiceNumber;
        }
        #endregion
    }
}
