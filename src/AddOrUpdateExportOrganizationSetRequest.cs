/*
 * Holds an array of SavedExportOrganization records as one request object, null until assigned.
 */
using FensaLor.ValsaTra;
using FensaLor.ValsaTra.Configuration;
using FensaLor.ValsaTra.ExportOrganization;

namespace FensaLor.ValsaTra
{
    public class AddOrUpdateExportOrganizationSetRequest
    {
        public SavedExportOrganization[] savedExportOrganizationSet { get; set; }
    }
}
