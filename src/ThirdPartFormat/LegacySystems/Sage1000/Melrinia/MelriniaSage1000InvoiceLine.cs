/*
 * Builds one Melrinia invoice or journal line as an ordered list of Sage1000RecordField entries,
 * each with a column name, width and value, ready for a separated flat-line writer such as the
 * Sage1000RecordField list extension. The public constructor takes every value at once and fixes
 * column order, widths and types. Amounts are stored without their sign, while the signed input is
 * kept in InitialValue. Clone copies the field list entry by entry, so values on the copy can
 * change without touching the original. The SetAnalyticFields overload runs the seven-argument
 * update and then writes the file number into the NumeroDossier column.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000.Melrinia
{
    /// <summary>
    /// Invoice or journal line in the Melrinia Sage 1000 layout of 24 columns.
    /// </summary>
    public class MelriniaSage1000InvoiceLine : Sage1000InvoiceLine
    {

        /// <summary>
        /// Used by Clone. The field set stays as the base constructor leaves it until Clone assigns
        /// the copied list.
        /// </summary>
        protected MelriniaSage1000InvoiceLine() : base()
        {
        }

        /// <summary>
        /// The extension Clone rebuilds each field, and ToList materialises the result, so the copy
        /// owns new field objects. InitialValue is not among the copied members and reads 0 on the
        /// copy.
        /// </summary>
        public MelriniaSage1000InvoiceLine Clone()
        {
            return new MelriniaSage1000InvoiceLine
            {
                Sage1000RecordFieldSet = Sage1000RecordFieldSet.Clone().ToList()
            };
        }

        /// <summary>
        /// Every value except the two amounts is stored exactly as passed, null included. Dates
        /// arrive as already formatted strings and are not converted, since the writer reacts only
        /// to the Decimal type.
        /// </summary>
        public MelriniaSage1000InvoiceLine(
             string societeValue
            , string etablissementValue
            , string dateDePieceComptable
            , string dateDeReference
            , string codeJournalComptable
            , string deviseDeTransaction
            , string typeDePiece
            , string referencePiece
            , string libelleDePiece
            , string compteGeneral
            , string codeTiers
            , string typeDeCompte
            , string libelleEcriture
            , decimal montantDeviseTransaction
            , decimal montantDeviseDeTenueDeCompte
            , string sens
            , string dateEcheance
            , string modeDeReglement
            , string profilTVA
            , string axeAnalytic
            , string sectionAnalytique
            , string referenceDeLettrage
            , string anneeMoisCompetence
            , string numeroFacture
            , string numeroDossier
            , string codeOrganisation
            , string numeroFactureOrigine
            , string urlDocumentFacture

            )
        {
            // This replaces whatever field set the base constructor left, so the line holds only
            // the columns listed below.
            Sage1000RecordFieldSet = new List<Sage1000RecordField>();

            // List order is the column order on output: the writer appends fields by index and
            // never reads Position. Length is a minimum width: a shorter value is padded with
            // spaces on the right and a longer one is written whole. For example, Societe "ABC"
            // becomes "ABC  " in its 5-wide column.
            var melriniaSage1000RecordFieldSet = new List<Sage1000RecordField>()
                {
                        new Sage1000RecordField()
                    {
                        // The two amount columns further down store Math.Abs of the input as text
                        // and keep the signed number in InitialValue, so the written text carries
                        // no sign. For example, -125.5 is stored as "125.5" in an English culture,
                        // with InitialValue -125.5. ToString here and Convert.ToDecimal in the
                        // writer both use the current culture, so the text parses back as long as
                        // that culture is the same at both points; the writer then reformats it in
                        // the culture it is given.
                        FieldName = "Societe",
                        FieldDescription = "",
                        Position = 1,
                        Length = 5,
                        DefaultValue = "",
                        Value = societeValue
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "Etablissement",
                        FieldDescription = "",
                        Position = 2,
                        Length = 5,
                        DefaultValue = "",
                        Value = etablissementValue
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "DateDePieceComptable",
                        FieldDescription = "",
                        Position = 3,
                        Type="Datetime",
                        Length = 10,
                        DefaultValue = "",
                        Value = dateDePieceComptable
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "DateDeReference",
                        FieldDescription = "",
                        Position = 4,
                        Type="Datetime",
                        Length = 10,
                        DefaultValue = "",
                        Value = dateDeReference
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "CodeJournalComptable",
                        FieldDescription = "",
                        Position = 5,
                        Length = 2,
                        DefaultValue = "",
                        Value = codeJournalComptable
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "DeviseDeTransaction",
                        FieldDescription = "",
                        Position = 6,
                        Length = 3,
                        DefaultValue = "",
                        Value = deviseDeTransaction
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "TypeDePiece",
                        FieldDescription = "",
                        Position = 7,
                        Length = 4,
                        DefaultValue = "",
                        Value = typeDePiece
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "ReferencePiece",
                        FieldDescription = "",
                        Position = 8,
                        Length = 13,
                        DefaultValue = "",
                        Value = referencePiece
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "LibelleDePiece",
                        FieldDescription = "",
                        Position = 9,
                        Length = 30,
                        DefaultValue = "",
                        Value = libelleDePiece
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "CompteGeneral",
                        FieldDescription = "",
                        Position = 10,
                        Length = 11,
                        DefaultValue = "",
                        Value = compteGeneral
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "CodeTiers",
                        FieldDescription = "",
                        Position = 11,
                        Length = 10,
                        DefaultValue = "",
                        Value = codeTiers
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "TypeDeCompte",
                        FieldDescription = "",
                        Position = 12,
                        Length = 1,
                        DefaultValue = "",
                        Value = typeDeCompte
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "LibelleEcriture",
                        FieldDescription = "",
                        Position = 13,
                        Length = 60,
                        DefaultValue = "",
                        Value = libelleEcriture
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "MontantDeviseTransaction",
                        FieldDescription = "",
                        Position = 14,
                        Type="Decimal",
                        Length = 10,
                        DefaultValue = "",
                        InitialValue = montantDeviseTransaction,
                        Value = Math.Abs(montantDeviseTransaction).ToString()
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "MontantDeviseDeTenueDeCompte",
                        FieldDescription = "",
                        Position = 15,
                        Type="Decimal",
                        Length = 10,
                        DefaultValue = "",
                        InitialValue = montantDeviseDeTenueDeCompte,
                        Value = Math.Abs(montantDeviseDeTenueDeCompte).ToString()
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "Sens",
                        FieldDescription = "",
                        Position = 16,
                        Length = 1,
                        DefaultValue = "",
                        Value = sens
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "DateEcheance",
                        FieldDescription = "",
                        Position = 17,
                        Type = "Datetime",
                        Length = 10,
                        DefaultValue = "",
                        Value = dateEcheance
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "ModeDeReglement",
                        FieldDescription = "",
                        Position = 18,
                        Length = 10,
                        DefaultValue = "",
                        Value = modeDeReglement
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "ProfilTVA",
                        FieldDescription = "",
                        Position = 19,
                        Length = 20,
                        DefaultValue = "",
                        Value = profilTVA
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "AxeAnalytic",
                        FieldDescription = "",
                        Position = 20,
                        Length = 20,
                        DefaultValue = "",
                        Value = axeAnalytic
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "SectionAnalytique",
                        FieldDescription = "",
                        Position = 21,
                        Length = 20,
                        DefaultValue = "",
                        Value = sectionAnalytique
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "NumeroDossier",
                        FieldDescription = "",
                        Position = 22,
                        Length = 15,
                        DefaultValue = "",
                        Value = numeroDossier
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "CodeOrganisation",
                        FieldDescription = "",
                        Position = 23,
                        Length = 9,
                        DefaultValue = "",
                        Value = codeOrganisation
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "NumeroFactureOrigine",
                        FieldDescription = "",
                        Position = 24,
                        Length = 15,
                        DefaultValue = "",
                        Value = numeroFactureOrigine
                    }
               
            };

            // Lookups by FieldName, as in SetAnalyticFields, depend on these names staying unique
            // and spelled exactly as here.
            Sage1000RecordFieldSet.AddRange(melriniaSage1000RecordFieldSet);

        }


        /// <summary>
        /// Extends the seven-argument SetAnalyticFields with the file number. The other arguments
        /// are passed through unchanged, in that overload's order.
        /// </summary>
        public void SetAnalyticFields(string analyticAxe,
            string analyticSection,
            Sage1000Consts sage1000Consts,
            string localAmount,
            string osAmount,
            string osCurrency,
            string numeroDossier,
            string sens
            )

        {
            // The seven-argument overload runs first, so the NumeroDossier write below overrides
            // anything it sets on that column.
            SetAnalyticFields(analyticAxe, analyticSection, sage1000Consts, localAmount, osAmount, osCurrency, sens);

            // First throws InvalidOperationException if no field is named exactly NumeroDossier,
            // as on a line whose set does not come from the public constructor or a Clone of one.
            Sage1000RecordFieldSet.First(r => r.FieldName == "NumeroDossier").Value = numeroDossier;

        }



    }
}
