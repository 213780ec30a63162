/*
 * Turns rows of a cost-rate spreadsheet into ExcelCostRateEntry objects, and those entries into
 * Cargowise native rate entries. FillExcelCostRateEntrySet picks the configuration for one
 * transport mode and loads the worksheet named after that mode. It resolves each generic header to
 * its column configuration once, then builds one entry per row, deriving rate category and mode
 * and filling rate lines from the same row. ToNativeRateRateEntryCollection takes such entries,
 * drops nulls, settles a currency per entry and maps every field onto a MERGE rate entry with
 * converted rate lines. The fill method's list has the element type the conversion takes, and the
 * two share no state.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FensaLor.ValsaTra.Cargowise.Structs;

namespace FensaLor.ValsaTra.ThirdPartFormat.Costs
{
    /// <summary>
    /// Static holder with no fields: each method works only from its arguments and the helpers it
    /// calls, so nothing carries over from one call to the next.
    /// </summary>
    public static class ExcelCostRateEntryExtension
    {
        /// <summary>
        /// Send to CW1 native rating format 
        /// </summary>
        /// <param name="excelCostRateEntrySet"></param>
        /// <param name="companyCode"></param>
        /// <param name="companyCurrencyCode"></param>
        /// <returns></returns>
        public static IEnumerable<FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntry> ToNativeRateRateEntryCollection(this IEnumerable<ExcelCostRateEntry> excelCostRateEntrySet, string companyCode, string companyCurrencyCode)
        {
            // Builds a deferred LINQ query, so nothing is converted until the caller enumerates.
            // Each enumeration re-reads the source and creates fresh NativeRateRateEntry objects
            // and rate-line arrays. Null entries are filtered out first. The currency is resolved
            // once per entry and carried in an anonymous pair, so the entry's Currency and all of
            // its rate lines get the same code. An entry whose Currency is null or empty falls
            // back to companyCurrencyCode: Currency "" with companyCurrencyCode "EUR" gives "EUR"
            // on the entry and its lines, while Currency "USD" keeps "USD".
            var result = from excelCostRateEntry in excelCostRateEntrySet.Where(excelCostRateEntry => excelCostRateEntry != null)
                         let currencyCode = !string.IsNullOrEmpty(excelCostRateEntry.Currency) ? excelCostRateEntry.Currency : companyCurrencyCode
                         select new { excelCostRateEntry, currencyCode }
                         into a
                         select new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntry
                         {

                             // Every entry is sent with Action MERGE and ActionSpecified true, the
                             // paired flag that marks Action as present on the generated class.
                             // Code-bearing members are always wrapped in a new object, even when
                             // the spreadsheet value is null, so the wrapper exists with a null
                             // Code or ZoneName. Origin, Destination and ViaRC go to the LRC
                             // members, and Told goes to ToId. Rate lines are converted with
                             // companyCode and the resolved currency, then materialized with
                             // ToArray each time the query is enumerated.
                             Action = FensaLor.ValsaTra.Cargowise.GeneratedClass.Action.MERGE,
                             ActionSpecified = true,
                             AgentOverride = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryAgentOverride() { Code = a.excelCostRateEntry.AgentOverride },
                             BuyersConsolRateMode = a.excelCostRateEntry.BuyersConsolRateMode,
                             CarrierServiceLevel = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryCarrierServiceLevel() { Code = a.excelCostRateEntry.CarrierServiceLevel },
                             CartageDeliveryAddressOverride = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryCartageDeliveryAddressOverride() { Code = a.excelCostRateEntry.CartageDeliveryAddressOverride },
                             CartageDeliveryAddressPostCode = a.excelCostRateEntry.CartageDeliveryAddressPostCode,
                             CartagePickupAddressOverride = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryCartagePickupAddressOverride() { Code = a.excelCostRateEntry.CartagePickupAddressOverride },
                             CartagePickupAddressPostCode = a.excelCostRateEntry.CartagePickupAddressPostCode,
                             CommodityCode = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryCommodityCode() { Code = a.excelCostRateEntry.CommodityCode },
                             Consignee = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryConsignee() { Code = a.excelCostRateEntry.Consignee },
                             Consignor = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryConsignor() { Code = a.excelCostRateEntry.Consignor },
                             ContractNumber = a.excelCostRateEntry.ContractNumber,
                             ControllingCustomer = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryControllingCustomer() { Code = a.excelCostRateEntry.ControllingCustomer },
                             Currency = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryCurrency() { Code = a.currencyCode },
                             DataChecked = a.excelCostRateEntry.DataChecked,
                             DestinationLRC = a.excelCostRateEntry.Destination,
                             DestinationZone = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryDestinationZone() { ZoneName = a.excelCostRateEntry.DestinationZone },
                             Frequency = a.excelCostRateEntry.Frequency,
                             FrequencyUnit = a.excelCostRateEntry.FrequencyUnit,
                             FromID = a.excelCostRateEntry.FromId,
                             FromTableCode = a.excelCostRateEntry.FromTableCode,
                             IsCrossTrade = a.excelCostRateEntry.IsCrossTrade,
                             IsTact = a.excelCostRateEntry.IsTact,
                             LineOrder = a.excelCostRateEntry.LineOrder,
                             MatchContainerRateClass = a.excelCostRateEntry.MatchContainerRateClass,
                             Mode = a.excelCostRateEntry.Mode,
                             OriginLRC = a.excelCostRateEntry.Origin,
                             PageClosingText = a.excelCostRateEntry.PageClosingText,
                             OriginZone = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryOriginZone() { ZoneName = a.excelCostRateEntry.OriginZone },
                             PageHeading = a.excelCostRateEntry.PageHeading,
                             PageOpeningText = a.excelCostRateEntry.PageOpeningText,
                             PaymentTerm = a.excelCostRateEntry.PaymentTerm,
                             Publisher = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryPublisher() { Code = a.excelCostRateEntry.Publisher },
                             QuotePageIncoTerm = a.excelCostRateEntry.QuotePageIncoterm,
                             RateCategory = a.excelCostRateEntry.RateCategory,
                             // Sortable ISO 8601 layout, whatever the machine's culture.
                             RateEndDate = a.excelCostRateEntry.EndValidityDate.ToString("s"),
                             RateStartDate = a.excelCostRateEntry.StartValidityDate.ToString("s"),
                             RefContainer = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryRefContainer() { Code = a.excelCostRateEntry.RefContainer },
                             ServiceLevel_NI = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryServiceLevel_NI() { Code = a.excelCostRateEntry.ServiceLevel_NI },
                             Supplier = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntrySupplier() { Code = a.excelCostRateEntry.Supplier },
                             ToId = a.excelCostRateEntry.Told,
                             ToTableCode = a.excelCostRateEntry.ToTableCode,
                             TransitTime = a.excelCostRateEntry.TransitTime,
                             TransportProvider = new FensaLor.ValsaTra.Cargowise.GeneratedClass.NativeRateRateEntryTransportProvider() { Code = a.excelCostRateEntry.TransportProvider },
                             ViaLRC = a.excelCostRateEntry.ViaRC,
                             RateLinesCollection = a.excelCostRateEntry.ExcelCostRateLineSet.ToNativeRateRateEntryRateLineCollection(companyCode, a.currencyCode).ToArray(),
                         };
            // Returns the lazy query itself. A caller that needs one stable set of objects, or a
            // count and then the items, should materialize it first, for example with ToList;
            // otherwise each pass builds new objects.
            return result;
        }

        /// <summary>
        /// Get CostRateEntry set from exceFile
        /// </summary>
        /// <param name="excelCostRateEntrySet"></param>
        /// <param name="fullFileName"></param>
        /// <param name="transportMode"></param>
        /// <param name="excelCarrierCostRateEntryConfigurationSet"></param>
        /// <returns></returns>
        public static IEnumerable<ExcelCostRateEntry> FillExcelCostRateEntrySet(this IEnumerable<ExcelCostRateEntry> excelCostRateEntrySet, string fullFileName, CDCwTransportModeEnum transportMode, IEnumerable<ExcelCarrierCostRateEntryConfiguration> excelCarrierCostRateEntryConfigurationSet)
        {
            // Eager list, filled below and also returned on each early exit, so callers get an
            // empty list rather than null when nothing can be read.
            List<ExcelCostRateEntry> result = new List<ExcelCostRateEntry>();
            // Only the receiver's nullness is checked here. The result is built from the file rows
            // and does not include the incoming sequence's items. A null configuration set also
            // ends here, before the file is opened.
            if (excelCostRateEntrySet == null || excelCarrierCostRateEntryConfigurationSet == null)
            {
                return result;
            }

            // The first configuration whose TransportMode equals the requested mode wins; any
            // later configuration for the same mode is ignored.
            var costRateEntryConfiguration = excelCarrierCostRateEntryConfigurationSet.FirstOrDefault(e => e.TransportMode == transportMode);
            // With no configuration for this mode, the file is never opened and an empty list
            // comes back.
            if (costRateEntryConfiguration == null)
            {
                return result;
            }
            // The worksheet is chosen by the transport mode's enum member name. The name is passed
            // by ref, so the helper can write a different name back; the variable is not read
            // again in this method.
            var tableName = transportMode.ToString();
            // AsEnumerable exposes the table's DataRows. Each row the helper returns becomes one
            // entry in the loop below.
            var dataRowSet = ExcelHelper.GetDataTableFromExcelFile(fullFileName, ref tableName).AsEnumerable();

            // Column mappings are looked up once, before the row loop, so each row only reads
            // values. Each lookup compares GenericHeader with the enum member's name using
            // case-sensitive string equality and takes the first match, so a duplicated header
            // uses its first configuration. A header absent from the configuration yields null,
            // and that null is then handed to GetValueField for every row.
            var startValidityDateCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.StartValidityDate.ToString());
            var endValidityDateCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.EndValidityDate.ToString());
            // The OriginLRC and DestinationLRC headers fill Origin and Destination, which the
            // conversion writes back to OriginLRC and DestinationLRC.
            var originCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.OriginLRC.ToString());
            var destinationCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.DestinationLRC.ToString());
            var agentOverrideCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.AgentOverride.ToString());
            var buyersConsolRateModeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.BuyersConsolRateMode.ToString());
            var carrierServiceLevelCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.CarrierServiceLevel.ToString());
            var cartageDeliveryAddressOverrideCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.CartageDeliveryAddressOverride.ToString());
            var cartageDeliveryAddressPostCodeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.CartageDeliveryAddressPostCode.ToString());
            var cartagePickupAddressOverrideCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.CartagePickupAddressOverride.ToString());
            var cartagePickupAddressPostCodeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.CartagePickupAddressPostCode.ToString());
            // The commodity column is matched under the header name RCommodityCode, not
            // CommodityCode, so the configuration must use that exact name for the value to reach
            // CommodityCode.
            var commodityCodeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.RCommodityCode.ToString());
            var consigneeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Consignee.ToString());
            var consignorCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Consignor.ToString());
            var contractNumberCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.ContractNumber.ToString());
            var controllingCustomerCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.ControllingCustomer.ToString());
            // The Currency cell may be empty; the conversion then substitutes the company currency
            // for the entry and for all of its rate lines.
            var currencyCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Currency.ToString());
            // The ServiceProviderCw1Code header feeds Cw1SupplierCode, which is separate from the
            // Supplier header read further down.
            var cw1SupplierCodeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.ServiceProviderCw1Code.ToString());
            var dataCheckedCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.DataChecked.ToString());
            var destinationZoneCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.DestinationZone.ToString());
            var frequencyCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Frequency.ToString());
            var frequencyUnitCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.FrequencyUnit.ToString());
            var fromIdCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.FromId.ToString());
            var fromTableCodeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.FromTableCode.ToString());
            var isCrossTradeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.IsCrossTrade.ToString());
            var isTactCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.IsTact.ToString());
            var lineOrderCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.LineOrder.ToString());
            var matchContainerRateClassCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.MatchContainerRateClass.ToString());
            var modeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Mode.ToString());
            var originZoneCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.OriginZone.ToString());
            var pageClosingTextCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.PageClosingText.ToString());
            var pageHeadingCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.PageHeading.ToString());
            var pageOpeningTextCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.PageOpeningText.ToString());
            var paymentTermCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.PaymentTerm.ToString());
            var publisherCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Publisher.ToString());
            var quotePageIncotermCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.QuotePageIncoterm.ToString());
            var rateCategoryCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.RateCategory.ToString());
            var refContainerCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.RefContainer.ToString());
            var serviceLevel_NICostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.ServiceLevel_NI.ToString());
            var supplierCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Supplier.ToString());
            // The Told header feeds the Told property, which the conversion writes to ToId.
            var toldCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.Told.ToString());
            var toTableCodeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.ToTableCode.ToString());
            var transitTimeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.TransitTime.ToString());
            var transportProviderCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.TransportProvider.ToString());
            // The ViaRC header fills ViaRC, which the conversion writes to ViaLRC.
            var viaRcCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.ViaRC.ToString());
            // Container mode is looked up like the other columns but is not stored on the entry.
            // It only drives the rate category and mode derived for each row.
            var containerModeCostRateEntryEntity = costRateEntryConfiguration.CostRateEntryEntityConfigurationSet.FirstOrDefault(c => c.GenericHeader == GenericCostRateEntryEntity.ContainerMode.ToString());
            // One pass over the rows in table order. Each row yields exactly one entry with its
            // rate lines; this method skips no row.
            foreach (DataRow dataRow in dataRowSet)
            {
                // A fresh, empty list per row, so rate lines from one row never mix with
                // another's. FillExcelCostRateLine fills it from this same row further down.
                List<ExcelCostRateLine> excelCostRateLineSet = new List<ExcelCostRateLine>();
                // The container-mode cell is read as text and parsed into CCDCwContainerModeEnum
                // by EnumUtil.ParseEnum. The parsed value, not the text, feeds both derivations
                // below.
                var containerMode = EnumUtil.ParseEnum<FensaLor.ValsaTra.Cargowise.Structs.CCDCwContainerModeEnum>(containerModeCostRateEntryEntity.GetValueField<string>(dataRow));
                // The rate category comes from the transport and container modes, with null as the
                // third argument, rather than from a spreadsheet column.
                var rateCategory = Cw1NativeRatingHelper.GetRateCategory(transportMode, containerMode, null);
                // The string form is what the entry stores; the enum value is still needed by
                // GetMode on the next line.
                var rateCategoryString = rateCategory.ToString();
                // Mode depends on the rate category just computed, so this call has to follow the
                // one above; its result is kept as the enum member's name.
                var mode = Cw1NativeRatingHelper.GetMode(transportMode, containerMode, rateCategory).ToString();

                // Typed reads convert each cell to its target type: the two validity dates as
                // DateTime, Frequency and LineOrder as int, the flags as bool and the rest as
                // string. Mode and RateCategory take the per-row derived strings, and the
                // configuration is attached to the entry. The rate lines come from this same row
                // through FillExcelCostRateLine.
                ExcelCostRateEntry excelCostRateEntry = new ExcelCostRateEntry()
                {
                    StartValidityDate = startValidityDateCostRateEntryEntity.GetValueField<DateTime>(dataRow),
                    EndValidityDate = endValidityDateCostRateEntryEntity.GetValueField<DateTime>(dataRow),
                    Origin = originCostRateEntryEntity.GetValueField<string>(dataRow),
                    Destination = destinationCostRateEntryEntity.GetValueField<string>(dataRow),
                    AgentOverride = agentOverrideCostRateEntryEntity.GetValueField<string>(dataRow),
                    BuyersConsolRateMode = buyersConsolRateModeCostRateEntryEntity.GetValueField<string>(dataRow),
                    CarrierServiceLevel = carrierServiceLevelCostRateEntryEntity.GetValueField<string>(dataRow),
                    CartageDeliveryAddressOverride = cartageDeliveryAddressOverrideCostRateEntryEntity.GetValueField<string>(dataRow),
                    CartageDeliveryAddressPostCode = cartageDeliveryAddressPostCodeCostRateEntryEntity.GetValueField<string>(dataRow),
                    CartagePickupAddressOverride = cartagePickupAddressOverrideCostRateEntryEntity.GetValueField<string>(dataRow),
                    CartagePickupAddressPostCode = cartagePickupAddressPostCodeCostRateEntryEntity.GetValueField<string>(dataRow),
                    CommodityCode = commodityCodeCostRateEntryEntity.GetValueField<string>(dataRow),
                    Consignee = consigneeCostRateEntryEntity.GetValueField<string>(dataRow),
                    Consignor = consignorCostRateEntryEntity.GetValueField<string>(dataRow),
                    ContractNumber = contractNumberCostRateEntryEntity.GetValueField<string>(dataRow),
                    ControllingCustomer = controllingCustomerCostRateEntryEntity.GetValueField<string>(dataRow),
                    Currency = currencyCostRateEntryEntity.GetValueField<string>(dataRow),
                    Cw1SupplierCode = cw1SupplierCodeCostRateEntryEntity.GetValueField<string>(dataRow),
                    DataChecked = dataCheckedCostRateEntryEntity.GetValueField<bool>(dataRow),
                    DestinationZone = destinationZoneCostRateEntryEntity.GetValueField<string>(dataRow),
                    Frequency = frequencyCostRateEntryEntity.GetValueField<int>(dataRow),
                    FrequencyUnit = frequencyUnitCostRateEntryEntity.GetValueField<string>(dataRow),
                    FromId = fromIdCostRateEntryEntity.GetValueField<string>(dataRow),
                    FromTableCode = fromTableCodeCostRateEntryEntity.GetValueField<string>(dataRow),
                    IsCrossTrade = isCrossTradeCostRateEntryEntity.GetValueField<bool>(dataRow),
                    IsTact = isTactCostRateEntryEntity.GetValueField<bool>(dataRow),
                    LineOrder = lineOrderCostRateEntryEntity.GetValueField<int>(dataRow),
                    MatchContainerRateClass = matchContainerRateClassCostRateEntryEntity.GetValueField<bool>(dataRow),
                    Mode = mode,
                    OriginZone = originZoneCostRateEntryEntity.GetValueField<string>(dataRow),
                    PageClosingText = pageClosingTextCostRateEntryEntity.GetValueField<string>(dataRow),
                    PageHeading = pageHeadingCostRateEntryEntity.GetValueField<string>(dataRow),
                    PageOpeningText = pageOpeningTextCostRateEntryEntity.GetValueField<string>(dataRow),
                    PaymentTerm = paymentTermCostRateEntryEntity.GetValueField<string>(dataRow),
                    Publisher = publisherCostRateEntryEntity.GetValueField<string>(dataRow),
                    QuotePageIncoterm = quotePageIncotermCostRateEntryEntity.GetValueField<string>(dataRow),
                    RateCategory = rateCategoryString,
                    RefContainer = refContainerCostRateEntryEntity.GetValueField<string>(dataRow),
                    ServiceLevel_NI = serviceLevel_NICostRateEntryEntity.GetValueField<string>(dataRow),
                    Supplier = supplierCostRateEntryEntity.GetValueField<string>(dataRow),
                    Told = toldCostRateEntryEntity.GetValueField<string>(dataRow),
                    ToTableCode = toTableCodeCostRateEntryEntity.GetValueField<string>(dataRow),
                    TransitTime = transitTimeCostRateEntryEntity.GetValueField<string>(dataRow),
                    TransportProvider = transportProviderCostRateEntryEntity.GetValueField<string>(dataRow),
                    ViaRC = viaRcCostRateEntryEntity.GetValueField<string>(dataRow),
                    ExcelCarrierCostRateEntryConfiguration = costRateEntryConfiguration,
                    ExcelCostRateLineSet = excelCostRateLineSet.FillExcelCostRateLine(costRateEntryConfiguration, dataRow)

                };
                // Entries are appended in the order the rows appear in the table.
                result.Add(excelCostRateEntry);
            }

            // Unlike the conversion method, this result is fully built before it is returned, so
            // reading it twice does not reopen the file or repeat any lookup.
            return result;
        }


    }
}
