/*
 * Models a third-party organisation as a Sage 1000 record. The public constructor turns its
 * arguments into an ordered list of Sage1000RecordField entries, and ToFlatLine writes that list
 * as one separated line through the list extension. Subclasses with another layout, such as the
 * Melrinia one, go through the protected constructor and assign their own list. The typed
 * properties at the end are separate from the list: no constructor here sets them and ToFlatLine
 * does not read them, so changing them has no effect on output.
 */
using System.Collections.Generic;
using System.Globalization;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000
{
    public class Sage1000OrganizationLine : FlatFileFormatable
    {

        /// <summary>
        /// Leaves Sage1000RecordFieldSet null. A subclass must assign it before ToFlatLine is
        /// called, since the extension counts the list with LINQ Count, which throws
        /// ArgumentNullException on null.
        /// </summary>
        protected Sage1000OrganizationLine() : base()
        {
        }

        /// <summary>
        /// The protected setter lets only subclasses replace the whole list. Outside code can still
        /// change entries and their Value through the getter, and such changes show in the next
        /// ToFlatLine.
        /// </summary>
        public List<Sage1000RecordField> Sage1000RecordFieldSet { get; protected set; }

        /// <summary>
        /// From code onward, the order of parameters matches the order of columns. Each string is
        /// stored as passed; a null one is later written as an empty, unpadded column, while an
        /// empty string becomes spaces. The two booleans become "True" or "False" through
        /// bool.ToString, which does not depend on culture, so isCreditor true is written "True
        /// " and false "False   " in its 8-wide column.
        /// </summary>
        public Sage1000OrganizationLine(List<Sage1000RecordField> sage1000RecordFieldSet, 
            string code,
            string fullName,
            string cGRCode,
            string vATNumber,
            string address1,
            string additionnalInformation,
            string postCode,
            string city,
            string countryCode,
            string isUECountry,
            string phoneNumber1,
            string phoneNumber2,
            string contactName,
            string contactFirstName,
            string contactMail,
            string thirdPartCategory,
            string supplierCategory,
            string agentCode,
            string thirdPartQuality,
            string invoiceTermDays,
            string defaultPaymentMode,
            string creditLimit,
            string uNLOCO,
            string companyCode,
            bool isCreditor,
            string externalCreditorCode,
            bool isDebtor,
            string externalDebtorCode,
            string accountCurrency,
            string accountName,
            string bankAccount,
            string bankBranchName,
            string bankName,
            string bankSwift,
            string iBANNumber
           )
        {
            // The writer walks this list by index and never reads Position, so output columns
            // follow list order regardless of the Position numbers. Type matters only when it
            // equals "Decimal": the "Datetime" entries below go out as plain text. Since no entry
            // here is Decimal, the culture passed to ToFlatLine has no effect on this record.
            Sage1000RecordFieldSet = new List<Sage1000RecordField>()
            {
                 new Sage1000RecordField()
                    {
                        // Length is a minimum width: shorter values are right-padded with spaces
                        // and longer ones are written whole. For example, code "AB" becomes "AB
                        // " in this 5-wide column, while fullName "ABCDEFGH" keeps all eight
                        // characters in its 5-wide one.
                        FieldName = "Code",
                        FieldDescription = "",
                        Position = 1,
                        Length = 5,
                        DefaultValue = "",
                        Value =code
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "fullName",
                        FieldDescription = "",
                        Position = 2,
                        Length = 5,
                        DefaultValue = "",
                        Value =fullName
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "cGRCode",
                        FieldDescription = "",
                        Position = 3,
                        Type = "Datetime",
                        Length = 10,
                        DefaultValue = "",
                        Value =cGRCode
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "vATNumber",
                        FieldDescription = "",
                        Position = 4,
                        Type = "Datetime",
                        Length = 10,
                        DefaultValue = "",
                        Value =vATNumber
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "address1",
                        FieldDescription = "",
                        Position = 5,
                        Length = 2,
                        DefaultValue = "",
                        Value =address1
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "additionnalInformation",
                        FieldDescription = "",
                        Position = 6,
                        Length = 3,
                        DefaultValue = "",
                        Value =additionnalInformation
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "postCode",
                        FieldDescription = "",
                        Position = 7,
                        Length = 4,
                        DefaultValue = "",
                        Value =postCode
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "city",
                        FieldDescription = "",
                        Position = 8,
                        Length = 13,
                        DefaultValue = "",
                        Value =city
                    },
                    new Sage1000RecordField()
                    {
                        FieldName = "countryCode",
                        FieldDescription = "",
                        Position = 9,
                        Length = 30,
                        DefaultValue = "",
                        Value =countryCode
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "isUECountry",
                        FieldDescription = "",
                        Position = 10,
                        Length = 11,
                        DefaultValue = "",
                        Value =isUECountry
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "phoneNumber1",
                        FieldDescription = "",
                        Position = 11,
                        Length = 10,
                        DefaultValue = "",
                        Value =phoneNumber1
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "phoneNumber2",
                        FieldDescription = "",
                        Position = 12,
                        Length = 1,
                        DefaultValue = "",
                        Value =phoneNumber2
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "contactName",
                        FieldDescription = "",
                        Position = 13,
                        Length = 60,
                        DefaultValue = "",
                        Value =contactName
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "contactFirstName",
                        FieldDescription = "",
                        Position = 14,
                        Length = 60,
                        DefaultValue = "",
                        Value =contactFirstName
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "contactMail",
                        FieldDescription = "",
                        Position = 15,
                        Length = 30,
                        DefaultValue = "",
                        Value =contactMail
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "thirdPartCategory",
                        FieldDescription = "",
                        Position = 14,
                        Length = 10,
                        DefaultValue = "",
                        Value =thirdPartCategory
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "supplierCategory",
                        FieldDescription = "",
                        Position = 15,
                        Length = 10,
                        DefaultValue = "",
                        Value =supplierCategory
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "agentCode",
                        FieldDescription = "",
                        Position = 16,
                        Length = 1,
                        DefaultValue = "",
                        Value =agentCode
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "thirdPartQuality",
                        FieldDescription = "",
                        Position = 17,
                        Length = 10,
                        DefaultValue = "",
                        Value =thirdPartQuality
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "invoiceTermDays",
                        FieldDescription = "",
                        Position = 18,
                        Length = 10,
                        DefaultValue = "",
                        Value =invoiceTermDays
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "defaultPaymentMode",
                        FieldDescription = "",
                        Position = 19,
                        Length = 20,
                        DefaultValue = "",
                        Value =defaultPaymentMode
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "creditLimit",
                        FieldDescription = "",
                        Position = 20,
                        Length = 20,
                        DefaultValue = "",
                        Value =creditLimit
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "uNLOCO",
                        FieldDescription = "",
                        Position = 21,
                        Length = 20,
                        DefaultValue = "",
                        Value =uNLOCO
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "companyCode",
                        FieldDescription = "",
                        Position = 22,
                        Length = 2,
                        DefaultValue = "",
                        Value =companyCode
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "isCreditor",
                        FieldDescription = "",
                        Position = 23,
                        Length = 8,
                        DefaultValue = "",
                        Value =isCreditor.ToString()
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "externalCreditorCode",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =externalCreditorCode
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "isDebtor",
                        FieldDescription = "",
                        Position = 23,
                        Length = 8,
                        DefaultValue = "",
                        Value =isDebtor.ToString()
                    },
                new Sage1000RecordField()
                    {
                        FieldName = "externalDebtorCode",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =externalDebtorCode
                    },
                       new Sage1000RecordField()
                    {
                        FieldName = "accountCurrency",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =accountCurrency
                    },
                           new Sage1000RecordField()
                    {
                        FieldName = "accountName",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =accountName
                    },
                               new Sage1000RecordField()
                    {
                        FieldName = "bankAccount",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =bankAccount
                    },
                                             new Sage1000RecordField()
                    {
                        FieldName = "bankBranchName",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =bankBranchName
                    },
                                new Sage1000RecordField()
                    {
                        FieldName = "bankName",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =bankName
                    },

                                              new Sage1000RecordField()
                    {
                        FieldName = "bankSwift",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =bankSwift
                    },
                                                 new Sage1000RecordField()
                    {
                        FieldName = "iBANNumber",
                        FieldDescription = "",
                        Position = 24,
                        Length = 13,
                        DefaultValue = "",
                        Value =iBANNumber
                    }
            };

        }

        /// <summary>
        /// Code through IBANNumber mirror the constructor's arguments by name, but they are plain
        /// auto-properties with no link to the field list; values set here are not written by
        /// ToFlatLine.
        /// </summary>
        public string Code { get; set; }
        public string FullName { get; set; }
        public string CGRCode { get; set; }
        public string VATNumber { get; set; }
        public string Address1 { get; set; }
        public string AdditionnalInformation { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// IsUECountry is text here, while IsCreditor and IsDebtor below are bool; in the field
        /// list all three are text.
        /// </summary>
        public string IsUECountry { get; set; }
        public string PhoneNumber1 { get; set; }
        public string PhoneNumber2 { get; set; }
        public string ContactName { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactMail { get; set; }
        public string ThirdPartCategory { get; set; }
        public string SupplierCategory { get; set; }
        public string AgentCode { get; set; }
        public string ThirdPartQuality { get; set; }
        public string InvoiceTermDays { get; set; }
        public string DefaultPaymentMode { get; set; }
        /// <summary>
        /// CreditLimit is text, and its field is not typed Decimal, so no culture conversion
        /// applies to it.
        /// </summary>
        public string CreditLimit { get; set; }
        public string UNLOCO { get; set; }
        public string CompanyCode { get; set; }
        /// <summary>
        /// Setting IsCreditor after construction leaves the isCreditor column as the constructor
        /// wrote it.
        /// </summary>
        public bool IsCreditor { get; set; }
        public string ExternalCreditorCode { get; set; }
        public bool IsDebtor { get; set; }
        public string ExternalDebtorCode { get; set; }
        public string AccountCurrency { get; set; }
        public string AccountName { get; set; }
        public string BankAccount { get; set; }
        public string BankBranchName { get; set; }
        public string BankName { get; set; }
        public string BankSwift { get; set; }
        public string IBANNumber { get; set; }

        /// <summary>
        /// Delegates to the list extension, which joins the fields with separator (none after the
        /// last) after right-padding each to its Length. With separator ';' and two fields "AB"
        /// (width 5) and "X" (width 1), the result would be "AB   ;X". cultureInfo affects only
        /// fields typed Decimal.
        /// </summary>
        public string ToFlatLine(CultureInfo cultureInfo, char separator)
        {
            return Sage1000RecordFieldSet.ToFlatLine(cultureInfo, separator);
        }
    }
}
