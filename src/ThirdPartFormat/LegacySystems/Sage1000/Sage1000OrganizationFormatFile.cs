using System.Collections.Generic;
using FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000.Melrinia;

namespace FensaLor.ValsaTra.ThirdPartFormat.LegacySystems.Sage1000
{
    /// <summary>
    /// Holds the organisation lines for one Sage1000 export, in two layouts side by side.
    /// </summary>
    public class Sage1000OrganizationFormatFile
    {
        /// <summary>
        /// Standard layout lines. Null until assigned.
        /// </summary>
        public List<Sage1000OrganizationLine> Sage1000OrganizationFlatLineSet { get; set; }

        /// <summary>
        /// Lines in the Melrinia layout. These are kept separate from the standard ones, and either
        /// list may be null.
        /// </summary>
        public List<MelriniaSage1000OrganizationLine> MelriniaSage1000OrganizationFlatLineSet { get; set; }
    }
}
