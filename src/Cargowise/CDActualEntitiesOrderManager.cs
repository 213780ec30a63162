/*
 * Holds the measured volume, weight and pack figures of one order, identified by a Guid and an
 * order number, with each amount paired with a free-text unit.
 */
using System;

namespace FensaLor.ValsaTra.Cargowise
{
    public class CDActualEntitiesOrderManager
    {
        public Guid IdOrder { get; set; }
        public string OrderNumber { get; set; }

        // Value, and Imperial or Metric
        public decimal ActualVolume { get; set; }
        public string UnitOfVolume { get; set; }

        // Value, and Imperial or Metric
        public decimal ActualWeight { get; set; }
        public string UnitOfWeight { get; set; }

        /// <summary>
        /// Defaults to 0 when unset, so a missing count looks the same as zero packs.
        /// </summary>
        public int ActualNbPacks { get; set; }
        public string PackType { get; set; }
        public string DimensionsString { get; set; }
    }
}
