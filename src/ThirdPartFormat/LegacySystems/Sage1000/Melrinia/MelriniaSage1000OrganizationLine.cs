/*
 * Builds a Melrinia organisation record. The constructor fills the inherited field set with its
 * own columns in a fixed order and width, and the inherited ToFlatLine writes them as one
 * separated line. The base class's typed properties such as Code and FullName are not set here;
 * only the field list carries the values. All columns are plain text, so the culture passed to
 * ToFlatLine changes nothing in this record's output.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000.Melrinia
{
    /// <summary>
    /// Organisation record in the Melrinia layout of 17 columns. It replaces the base field set
    /// entirely.
    /// </summary>
    public class MelriniaSage1000OrganizationLine : Sage1000OrganizationLine
    {
        /// <summary>
        /// Runs the base's protected parameterless constructor, which sets no field list, so the
        /// assignment below is what makes ToFlatLine usable; without it the extension would be
        /// handed a null list. Each value is stored as passed, null included. A null column is
        /// written empty and unpadded, while an empty string is padded to its width.
        /// </summary>
        public MelriniaSage1000OrganizationLine(
            string code,
            string fullName,
            string address1,
            string address2,
            string country,
            string city,
            string postCode,
            string Tva,
            string debtorAccountGroup,
            string creditorAccountGroup,
            string externalDebtorCode,
            string externalCreditorCode,
            string creditLimit,
            string creditRating,
            string accountingContactName,
            string accountingContactMail,
            string accountingContactPhone,
            string accountingContactMobilePhone,
            string defaultPaymentMethod)
        {
            Sage1000RecordFieldSet = new List<Sage1000RecordField>();

            // The writer walks this list by index and ignores Position, so reordering entries
            // reorders the output columns even if their Position numbers stay the same.
            Sage1000RecordFieldSet = new List<Sage1000RecordField>()
            {
                                new Sage1000RecordField()
                    {
                        // Length is a minimum: a value is right-padded with spaces to Length but
                        // never cut. For example, country "FR" fills its 2-wide column exactly,
                        // while "FRA" is written as three characters and the line grows by one.
                        FieldName = "Code",
                        FieldDescription = "",
                        Position = 1,
                        Length = 10,
                        DefaultValue = "",
                        Value = code
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "FullName",
                        FieldDescription = "",
                        Position = 2,
                        Length = 50,
                        DefaultValue = "",
                        Value =fullName
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "Address1",
                        FieldDescription = "",
                        Position = 3,
                        Length = 100,
                        DefaultValue = "",
                        Value =address1
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "Address2",
                        FieldDescription = "",
                        Position = 4,
                        Length = 100,
                        DefaultValue = "",
                        Value =address2
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "Country",
                        FieldDescription = "",
                        Position = 5,
                        Length = 2,
                        DefaultValue = "",
                        Value =country
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "City",
                        FieldDescription = "",
                        Position = 6,
                        Length = 20,
                        DefaultValue = "",
                        Value =city
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "PostCode",
                        FieldDescription = "",
                        Position = 7,
                        Length = 10,
                        DefaultValue = "",
                        Value =postCode
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "Tva",
                        FieldDescription = "",
                        Position = 8,
                        Length = 15,
                        DefaultValue = "",
                        Value =Tva
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "DebtorAccountGroup",
                        FieldDescription = "",
                        Position = 9,
                        Length = 3,
                        DefaultValue = "",
                        Value =debtorAccountGroup
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "CreditorAccountGroup",
                        FieldDescription = "",
                        Position = 10,
                        Length = 3,
                        DefaultValue = "",
                        Value =creditorAccountGroup
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "ExternalDebtorCode",
                        FieldDescription = "",
                        Position = 11,
                        Length = 15,
                        DefaultValue = "",
                        Value =externalDebtorCode
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "ExternalCreditorCode",
                        FieldDescription = "",
                        Position = 12,
                        Length = 15,
                        DefaultValue = "",
                        Value =externalCreditorCode
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "AccountingContactName",
                        FieldDescription = "",
                        Position = 13,
                        Length = 20,
                        DefaultValue = "",
                        Value =accountingContactName
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "AccountingContactMail",
                        FieldDescription = "",
                        Position = 14,
                        Length = 30,
                        DefaultValue = "",
                        Value =accountingContactMail
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "AccountingContactPhone",
                        FieldDescription = "",
                        Position = 15,
                        Length = 15,
                        DefaultValue = "",
                        Value =accountingContactPhone
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "AccountingContactMobilePhone",
                        FieldDescription = "",
                        Position = 16,
                        Length = 15,
                        DefaultValue = "",
                        Value =accountingContactMobilePhone
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "DefaultPaymentMethod",
                        FieldDescription = "",
                        Position = 17,
                        Length = 10,
                        DefaultValue = "",
                        Value =defaultPaymentMethod
                    }
            };

        }
    }
}
