using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000
{
    /// <summary>
    /// Class representing a line within a Sage1000 file
    /// </summary>
    public class Sage1000InvoiceLine : FlatFileFormatable
    {
        #region Protected properties
        /// <summary>
        /// Fields are looked up by FieldName elsewhere in this class. Renaming one breaks
        /// SetAnalyticFields and the totals.
        /// </summary>
        public List<Sage1000RecordField> Sage1000RecordFieldSet { get; protected set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the fixed set of 24 fields of one Sage1000 ledger line, from the raw values, in
        /// file order.
        /// </summary>
        public Sage1000InvoiceLine(string societeValue, string etablissementValue, string dateDePieceComptable, string dateDeReference, string codeJournalComptable, 
            string deviseDeTransaction, string typeDePiece, string referencePiece, string libelleDePiece, string compteGeneral, string codeTiers, string typeDeCompte,
            string libelleEcriture, decimal montantDeviseTransaction, decimal montantDeviseDeTenueDeCompte, string sens, string dateEcheance, string modeDeReglement,
            string profilTVA, string axeAnalytic, string sectionAnalytique, string referenceDeLettrage, string anneeMoisCompetence, string numeroFacture)
        {
            // Position gives the column order and Length the width. Every FieldName must stay
            // unique, because the lookups take the first match.
            Sage1000RecordFieldSet = new List<Sage1000RecordField>()
            {
                //numeric, length 5
                new Sage1000RecordField() { FieldName = "Societe", FieldDescription = "", Position = 1, Length = 5, DefaultValue = "", Value = societeValue },
                //numeric, length 5
                new Sage1000RecordField() { FieldName = "Etablissement", FieldDescription = "", Position = 2, Length = 5, DefaultValue = "", Value = etablissementValue },
                //datetime in format ddmmyy or ddmmyyyy, length 8 or 10
                new Sage1000RecordField() { FieldName = "DateDePieceComptable", FieldDescription = "", Position = 3, Type = "Datetime", Length = 10, DefaultValue = "", Value = dateDePieceComptable },
                //datetime in format ddmmyy or ddmmyyyy, length 8 or 10
                new Sage1000RecordField() { FieldName = "DateDeReference", FieldDescription = "", Position = 4, Type = "Datetime", Length = 10, DefaultValue = "", Value = dateDeReference },
                //numeric, length 2
                new Sage1000RecordField() { FieldName = "CodeJournalComptable", FieldDescription = "", Position = 5, Length = 2, DefaultValue = "", Value = codeJournalComptable },
                //alphanumeric, length 3
                new Sage1000RecordField() { FieldName = "DeviseDeTransaction", FieldDescription = "", Position = 6, Length = 3, DefaultValue = "", Value = deviseDeTransaction },
                //length 4
                new Sage1000RecordField() { FieldName = "TypeDePiece", FieldDescription = "", Position = 7, Length = 4, DefaultValue = "", Value = typeDePiece},
                //numeric, length 13
                new Sage1000RecordField() { FieldName = "ReferencePiece", FieldDescription = "", Position = 8, Length = 13, DefaultValue = "", Value = referencePiece},
                //alphanumeric, length 30
                new Sage1000RecordField() { FieldName = "LibelleDePiece", FieldDescription = "", Position = 9, Length = 30, DefaultValue = "", Value = libelleDePiece},
                //numeric, length 11
                new Sage1000RecordField() { FieldName = "CompteGeneral", FieldDescription = "", Position = 10, Length = 11, DefaultValue = "", Value = compteGeneral},
                //alphanumeric, length 10
                new Sage1000RecordField() { FieldName = "CodeTiers", FieldDescription = "", Position = 11, Length = 10, DefaultValue = "", Value = codeTiers},
                //alphanumeric, length 1
                new Sage1000RecordField() { FieldName = "TypeDeCompte", FieldDescription = "", Position = 12, Length = 1, DefaultValue = "", Value = typeDeCompte},
                //Alphanumeric, length 60
                new Sage1000RecordField() { FieldName = "LibelleEcriture", FieldDescription = "", Position = 13, Length = 60, DefaultValue = "", Value = libelleEcriture},
                //numeric, length 10
                new Sage1000RecordField() { FieldName = "MontantDeviseTransaction", FieldDescription = "", Position = 14, Type = "Decimal", Length = 10, DefaultValue = "", InitialValue = montantDeviseTransaction, Value = Math.Abs(montantDeviseTransaction).ToString()},
                //numeric, length 10
                new Sage1000RecordField() { FieldName = "MontantDeviseDeTenueDeCompte", FieldDescription = "", Position = 15, Type = "Decimal", Length = 10, DefaultValue = "", InitialValue = montantDeviseDeTenueDeCompte, Value = Math.Abs(montantDeviseDeTenueDeCompte).ToString()},
                //alphanumeric, length 1
                new Sage1000RecordField() { FieldName = "Sens", FieldDescription = "", Position = 16, Length = 1, DefaultValue = "", Value = sens},
                //datetime, length 10
                new Sage1000RecordField() { FieldName = "DateEcheance", FieldDescription = "", Position = 17, Type = "Datetime", Length = 10, DefaultValue = "", Value = dateEcheance},
                //alphanumeric, lenght 10
                new Sage1000RecordField() { FieldName = "ModeDeReglement", FieldDescription = "", Position = 18, Length = 10, DefaultValue = "", Value = modeDeReglement},
                //alphanumeric, length 20
                new Sage1000RecordField() { FieldName = "ProfilTVA", FieldDescription = "", Position = 19, Length = 20, DefaultValue = "", Value = profilTVA},
                //alphanumeric, length 20
                new Sage1000RecordField() { FieldName = "AxeAnalytic", FieldDescription = "", Position = 20, Length = 20, DefaultValue = "", Value = axeAnalytic},
                //alphanumeric, lenght 20
                new Sage1000RecordField() { FieldName = "SectionAnalytique", FieldDescription = "", Position = 21, Length = 20, DefaultValue = "", Value = sectionAnalytique},
                //alphanumeric, length 2
                new Sage1000RecordField() { FieldName = "ReferenceDeLettrage", FieldDescription = "", Position = 22, Length = 2, DefaultValue = "", Value = referenceDeLettrage},
                //datetime, format yyyymm, length 8
                new Sage1000RecordField() { FieldName = "AnneeMoisCompetence", FieldDescription = "", Position = 23, Length = 8, DefaultValue = "", Value = anneeMoisCompetence},
                //alphanumeric, length 13
                new Sage1000RecordField() { FieldName = "NumeroFacture", FieldDescription = "", Position = 24, Length = 13, DefaultValue = "", Value = numeroFacture}
            };
        }

        /// <summary>
        /// Used only by Clone. This leaves the field list null until Clone sets it.
        /// </summary>
        protected Sage1000InvoiceLine()
        {

        }
        #endregion

        #region Public method
        /// <summary>
        /// Function that will set analytic fields
        /// </summary>
        /// <param name="analyticAxe"></param>
        /// <param name="analyticSection"></param>
        /// <param name="sage1000Consts"></param>
        /// <param name="localAmount"></param>
        /// <param name="osAmount"></param>
        /// <param name="osCurrency"></param>
        /// <param name="sens"></param>
        public void SetAnalyticFields(string analyticAxe, string analyticSection, Sage1000Consts sage1000Consts, string localAmount, string osAmount, string osCurrency, string sens)
        {
            // Throws if CwCultureInfoString is null or is not a known culture name, before any
            // field changes.
            CultureInfo ciCsForm = new CultureInfo(sage1000Consts.CwCultureInfoString);
            // Incoming amounts are parsed as fr-FR, where the decimal separator is a comma. For
            // example, "1234,56" reads as 1234.56.
            CultureInfo ciLocal = new CultureInfo("fr-FR");
            //DAC-1082 - On met le profil de TVA vide pour ne pas gêner - il doit y avoir un bug dans un trigger
            Sage1000RecordFieldSet.First(r => r.FieldName == "ProfilTVA").Value = string.Empty;

            // First throws if the field is missing. Lines built by the public constructor always
            // have every field.
            Sage1000RecordFieldSet.First(r => r.FieldName == "TypeDeCompte").Value = sage1000Consts.AnalyticAccountType;
            Sage1000RecordFieldSet.First(r => r.FieldName == "AxeAnalytic").Value = analyticAxe;
            Sage1000RecordFieldSet.First(r => r.FieldName == "SectionAnalytique").Value = analyticSection;
            //the montant de devise de tenue de compte represent the amount in local currance for an analytic field
            if (!string.IsNullOrEmpty(localAmount))
            {
                // Rounded to 2 places with banker's rounding. Like the constructor, the value is
                // written unsigned and in the current culture; Sens gives the direction.
                var amount = Math.Round(Convert.ToDecimal(localAmount, ciLocal), 2);
                // InitialValue is left unchanged, so GetLocalAmountTotal still reports the amount
                // given to the constructor.
                Sage1000RecordFieldSet.First(r => r.FieldName == "MontantDeviseDeTenueDeCompte").Value = Math.Abs(amount).ToString();
            }
            // An empty or null amount keeps the constructor value. The same applies to currency
            // and Sens below.
            if (!string.IsNullOrEmpty(osAmount))
            {
                var amount = Math.Round(Convert.ToDecimal(osAmount, ciLocal), 2);
                // InitialValue is not updated here either, so GetOsAmountTotal still reports the
                // amount given to the constructor.
                Sage1000RecordFieldSet.First(r => r.FieldName == "MontantDeviseTransaction").Value = Math.Abs(amount).ToString();
            }
            if (!string.IsNullOrEmpty(osCurrency))
            {
                Sage1000RecordFieldSet.First(r => r.FieldName == "DeviseDeTransaction").Value = osCurrency;
            }
            if (!string.IsNullOrEmpty(sens))
            {
                Sage1000RecordFieldSet.First(r => r.FieldName == "Sens").Value = sens;
            }
        }

        /// <summary>
        /// Deep clone this object
        /// </summary>
        /// <returns></returns>
        public Sage1000InvoiceLine Clone()
        {
            // Goes through the protected constructor, so the new line carries only the copied
            // field list.
            return new Sage1000InvoiceLine()
            {
                Sage1000RecordFieldSet = Sage1000RecordFieldSet.Clone().ToList()
            };
        }
        /// <summary>
        /// Fonction permettant d'écrire un objet de type Sage1000InvoiceLine en ligne plate (en chaine de caractère)
        /// </summary>
        /// <returns></returns>
        public string ToFlatLine(CultureInfo cultureInfo, char separator)
        {
            // The layout comes from the field list, whose Position and Length values define the
            // columns.
            return Sage1000RecordFieldSet.ToFlatLine(cultureInfo, separator);
        }
        #endregion Public method
    }

    /// <summary>
    /// Totals over invoice lines, read from the signed InitialValue of the amount fields.
    /// </summary>
    public static class Sage1000InvoiceLineExtension
    {
        #region Public methods
        /// <summary>
        /// A null sequence gives 0. Amounts are signed, so debits and credits net out: lines of 100
        /// and -30 total 70.
        /// </summary>
        public static decimal GetOsAmountTotal(this IEnumerable<Sage1000InvoiceLine> sage1000InvoiceLines)
        {
            var trdAmt = decimal.Zero;
            if (sage1000InvoiceLines != null)
            {
                trdAmt = sage1000InvoiceLines.Sum(line => line.GetOsAmountTotal());
            }
            return trdAmt;
        }

        /// <summary>
        /// Function that will return the total trd amount for a sage1000InvoiceLine
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static decimal GetOsAmountTotal(this Sage1000InvoiceLine line)
        {
            var trdAmt = decimal.Zero;
            // Where never returns null, so the check below always passes. A line without the field
            // adds 0.
            var trdMntFieldList = line.Sage1000RecordFieldSet.Where(r => r.FieldName == "MontantDeviseTransaction");
            if (trdMntFieldList != null)
            {
                // Reads InitialValue, not the text Value. An amount overwritten by
                // SetAnalyticFields does not change this total.
                trdAmt = trdMntFieldList.Sum(r => Convert.ToDecimal(r.InitialValue));
            }
            return trdAmt;
        }

        /// <summary>
        /// Function that will return the total local amount for one or a group of sage1000InvoiceLine
        /// </summary>
        /// <param name="sage1000InvoiceLines"></param>
        /// <returns></returns>
        public static decimal GetLocalAmountTotal(this IEnumerable<Sage1000InvoiceLine> sage1000InvoiceLines)
        {
            var localAmt = decimal.Zero;
            if (sage1000InvoiceLines != null)
            {
                localAmt = sage1000InvoiceLines.Sum(line => line.GetLocalAmountTotal());
            }
            return localAmt;
        }

        /// <summary>
        /// Function that will return the total local amount for one or a group of sage1000InvoiceLine
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static decimal GetLocalAmountTotal(this Sage1000InvoiceLine line)
        {
            var localAmt = decimal.Zero;
            var localAmtFieldList = line.Sage1000RecordFieldSet.Where(r => r.FieldName == "MontantDeviseDeTenueDeCompte");
            if (localAmtFieldList != null)
            {
                // Sums the signed constructor amounts in InitialValue. The unsigned Value text is
                // never read here.
                localAmt = localAmtFieldList.Sum(r => Convert.ToDecimal(r.InitialValue));
            }
            return localAmt;
        }
        #endregion
    }
}
