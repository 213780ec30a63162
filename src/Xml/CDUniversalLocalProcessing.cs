/*
 * Local pickup and delivery details, nearly all held as raw strings, so dates, times, charges and
 * flags pass through without parsing or validation. A few members nest small code objects, and
 * order numbers are wrapped in an OrderNumberCollection element. Every member is a reference type,
 * so each element is omitted when its value is null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLor.ValsaTra.Xml.UniversalXml;

namespace FensaLor.ValsaTra.Xml
{
    public class CDUniversalLocalProcessing
    {
        [XmlElement("ArrivalCartageRef")]
        public string ArrivalCartageRef { get; set; }

        /// <summary>
        /// Advised and completed cartage values are strings, so any date format in the input is
        /// passed along unchanged.
        /// </summary>
        [XmlElement("DeliveryCartageAdvised")]
        public string DeliveryCartageAdvised { get; set; }

        [XmlElement("DeliveryCartageCompleted")]
        public string DeliveryCartageCompleted { get; set; }

        /// <summary>
        /// Charge and time come as separate strings; nothing here computes one from the other.
        /// </summary>
        [XmlElement("DeliveryLabourCharge")]
        public string DeliveryLabourCharge { get; set; }

        [XmlElement("DeliveryLabourTime")]
        public string DeliveryLabourTime { get; set; }

        [XmlElement("DeliveryRequiredBy")]
        public string DeliveryRequiredBy { get; set; }

        /// <summary>
        /// Demurrage charge and time pairs follow the same split for delivery and pickup.
        /// </summary>
        [XmlElement("DemurrageOnDeliveryCharge")]
        public string DemurrageOnDeliveryCharge { get; set; }

        [XmlElement("DemurrageOnDeliveryTime")]
        public string DemurrageOnDeliveryTime { get; set; }

        [XmlElement("DemurrageOnPickupCharge")]
        public string DemurrageOnPickupCharge { get; set; }

        [XmlElement("DemurrageOnPickupTime")]
        public string DemurrageOnPickupTime { get; set; }

        [XmlElement("EstimatedDelivery")]
        public string EstimatedDelivery { get; set; }

        [XmlElement("EstimatedPickup")]
        public string EstimatedPickup { get; set; }

        [XmlElement("ExportStatement")]
        public CDUniversalExportStatement ExportStatement { get; set; }

        [XmlElement("FCLAvailable")]
        public string FCLAvailable { get; set; }

        [XmlElement("FCLDeliveryEquipmentNeeded")]
        public CDUniversalFCLDeliveryEquipmentNeeded FCLDeliveryEquipmentNeeded { get; set; }

        /// <summary>
        /// Typed as the pickup subclass, which shares the delivery class's Code and Description
        /// elements.
        /// </summary>
        [XmlElement("FCLPickupEquipmentNeeded")]
        public CDUniversalFCLPickupEquipmentNeeded FCLPickupEquipmentNeeded { get; set; }

        [XmlElement("FCLStorageCommences")]
        public string FCLStorageCommences { get; set; }

        /// <summary>
        /// Flags such as this are strings rather than bool, so an absent element stays null instead
        /// of defaulting to false.
        /// </summary>
        [XmlElement("HasProhibitedPackaging")]
        public string HasProhibitedPackaging { get; set; }

        [XmlElement("InsuranceRequired")]
        public string InsuranceRequired { get; set; }

        [XmlElement("IsContingencyRelease")]
        public string IsContingencyRelease { get; set; }

        [XmlElement("LCLAirStorageCharge")]
        public string LCLAirStorageCharge { get; set; }

        [XmlElement("LCLAirStorageDaysOrHours")]
        public string LCLAirStorageDaysOrHours { get; set; }

        [XmlElement("LCLAvailable")]
        public string LCLAvailable { get; set; }

        /// <summary>
        /// Also a string flag, so its meaning depends on whatever text the caller supplies.
        /// </summary>
        [XmlElement("LCLDatesOverrideConsol")]
        public string LCLDatesOverrideConsol { get; set; }

        [XmlElement("LCLStorageCommences")]
        public string LCLStorageCommences { get; set; }

        [XmlElement("PickupCartageAdvised")]
        public string PickupCartageAdvised { get; set; }

        [XmlElement("PickupCartageCompleted")]
        public string PickupCartageCompleted { get; set; }

        [XmlElement("PickupLabourCharge")]
        public string PickupLabourCharge { get; set; }

        [XmlElement("PickupLabourTime")]
        public string PickupLabourTime { get; set; }

        [XmlElement("PickupRequiredBy")]
        public string PickupRequiredBy { get; set; }

        [XmlElement("PrintOptionForPackagesOnAWB")]
        public CDUniversalPrintOptionForPackagesOnAWB PrintOptionForPackagesOnAWB { get; set; }

        /// <summary>
        /// Each item becomes an OrderNumber child inside an OrderNumberCollection wrapper; a null
        /// list writes no wrapper.
        /// </summary>
        [XmlArrayItem("OrderNumber")]
        public List<CDUniversalOrderNumber> OrderNumberCollection { get; set; }
    }
}
