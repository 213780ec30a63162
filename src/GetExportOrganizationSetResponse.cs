/*
 * Returns the matching export organizations along with a separate NbResult count.
 */
using FensaLor.ValsaTra.ExportOrganization;

namespace FensaLor.ValsaTra
{
    public class GetExportOrganizationSetResponse
    {
        public int NbResult { get; set; }

        public SavedExportOrganization[] ExportOrganizationSet { get; set; }
    }
}
