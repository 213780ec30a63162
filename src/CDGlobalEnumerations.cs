namespace FensaLor.ValsaTra
{
    /// <summary>
    /// Members take implicit values from 0 in declaration order, so inserting or reordering changes
    /// any value stored or compared as an integer.
    /// </summary>
    public enum CDMessageTypeEnum
    {
        UniversalEvent,
        Organization,
        Payload
    }

    /// <summary>
    /// Member names may be read through ToString, so renaming a member changes that text as well as
    /// the code.
    /// </summary>
    public enum CDPayloadTypeEnum
    {
        Shipments,
        Products,
        Orders,
        Consols,
        BillsOfLading
    }

    /// <summary>
    /// Values follow declaration order from 0, so new map codes belong at the end.
    /// </summary>
    public enum CDTovCodeEnum
    {
        CTMap,
        CCMap,
        AMap
    }

    /// <summary>
    /// The trailing comma after OtherXml is legal C# and adds no member.
    /// </summary>
    public enum CDXmlFormatEnum
    {
        UniversalXml,
        LegacyXml,
        InternalEAdapterXmlInterchange,
        OtherXml,
    }

    /// <summary>
    /// New stream types should be appended after BassUniversalOrder so existing integer values keep
    /// their meaning.
    /// </summary>
    public enum CDStreamTypeEnum
    {
        JC,
        AP,
        AR,
        Accruals,
        TO,
        ReutersRate,
        LmsOrganization,
        AR077,
        LaraCusFac,
        Others,
        CostsImport,
        BassNativeOrder,
        BassUniversalOrder,
    }

    /// <summary>
    /// AR077 is also a member of CDStreamTypeEnum, but the two enums are distinct types and their
    /// integer values differ.
    /// </summary>
    public enum CDThirdPartCodeEnum
    {
        AR077,
        CW,
        Odi,
        Reuters,
        Error,
        CwRjEncoded,
        Sage100ExportInvoices,
        Sage100ExportOrganisations,
        Sage100ImportPayment,
        Sage300ExportInvoices,
        Sage1000ExportInvoices,
        Sage1000ImportOrganisations,
        Sage1000ImportPayment,
        ReutersImportExchangeRates,
        NativeOrganization,
        SisaTransit,
        SisaDeclareIT,
        CostsProvider,
        Sage1000ExportOrganisations,
        BuycoImportInterchange,
        FTPImportPayment,
        EasylogAndrosImportInterchange,
        EasylogImportInterchange,
        ConexImportCustomsLiquidationInterchange,
        ConexImportCustomsDocumentInterchange,
        ConexImportCustomsEventInterchange
    }

    /// <summary>
    /// Values are 0, 1 and 2 in declaration order.
    /// </summary>
    public enum CDThirdPartRoutingTypeEnum
    {
        BusinessFlow,
        MultipleFileBusinessFlow,
        DecodingFlow
    }

    /// <summary>
    /// Declaration order sets the integer values and does not by itself fix the order in which
    /// steps run.
    /// </summary>
    public enum CDWorkflowStepEnum
    {
        Export,
        Batch,
        Import,
        Routing,
        Mapping,
        ImportRates
    }

    /// <summary>
    /// The direction is named from the CW side, so Input carries data into CW and Output carries it
    /// out.
    /// </summary>
    public enum CDStreamDirectionEnum
    {
        Input3rdPartToCW,
        OutputCWTo3rdPart
    }

    /// <summary>
    /// Values follow declaration order from 0, so new list names go at the end.
    /// </summary>
    public enum CDLovMappingListEnum
    {
        TaxCodeList,
        AnalyticAccountCode,
        CurrencyCode,
        CustomsCode,
        PaymentMode,
        Headers,
        AgencyCode,
        SpecificGlAccountNumber,
        IdenticalCw1SAGEAccountChargeCode,
        CustomsPackingTypes,
        CustomsDeclarants,
        CustomsSisaConstantes,
        SectionsAnalytiquesCode,
        GLAccountTVAProfilMappingCheck,
        DocumentType,
        EventCodeDescription,
        DataTargetType,
        TransportMode
    }

    /// <summary>
    /// These three names match AR, AP and JC in CDStreamTypeEnum, but the integer values differ
    /// between the two enums.
    /// </summary>
    public enum CwLedgerEnum
    {
        AR,
        AP,
        JC
    }

    /// <summary>
    /// Member names are upper-case codes, so ToString yields the code text directly.
    /// </summary>
    public enum CwTransactionTypeEnum
    {
        INV,
        CRD,
        DSB,
        JRJ,
        ACR,
        WIP
    }

    /// <summary>
    /// This enum has a single member whose value is 0, which is also the default of an unset field.
    /// </summary>
    public enum CDUpdateActionEnum
    {
        UpdateReportingDate,
    }

    /// <summary>
    /// DatabaseLogging is 0, so it is what an unset field of this type holds.
    /// </summary>
    public enum CDLoggingTypeEnum
    {
        DatabaseLogging,
        FileLogging
    }

    /// <summary>
    /// The environment a request runs against; requests that carry it as a string use these names.
    /// </summary>
    public enum CDEnvironmentEnum
    {
        Production,
        Test
    }

    /// <summary>
    /// The accounting systems the exporter writes ledger files for (ThirdPartFormat Sage100, Sage300
    /// and Sage1000); the configuration stores the member name as a string.
    /// </summary>
    public enum CDAccountingSystemEnum
    {
        Sage100,
        Sage300,
        Sage1000
    }

    /// <summary>
    /// The system an order comes from or goes to.
    /// </summary>
    public enum CDERPSystemEnum
    {
        CW,
        Bass
    }

    /// <summary>
    /// Selects the serializer that reads a message string.
    /// </summary>
    public enum CDDeserializeMethodEnum
    {
        XmlSerializer,
        DataContractSerializer
    }

    /// <summary>
    /// The kind of message log, matching the export and import reports.
    /// </summary>
    public enum CDLoggingMessageTypeEnum
    {
        Export,
        Import
    }

    /// <summary>
    /// The XML document types a file is parsed as, named after their root elements.
    /// </summary>
    public enum CDCDXmlTypeEnum
    {
        UniversalTransactionBatch,
        UniversalInterchange,
        Native,
        XmlInterchange
    }

    /// <summary>
    /// Cost providers, the CostsProvider third parts.
    /// </summary>
    public enum CDCostProviderEnum
    {
        CostsProvider
    }
}
