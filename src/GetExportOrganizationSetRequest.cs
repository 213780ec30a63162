/*
 * Requests export organizations by third-party numbers. Page and PageSize are nullable, so paging
 * can be left unset.
 */
namespace FensaLor.ValsaTra
{
    public class GetExportOrganizationSetRequest
    {
        public string[] ThirdPartNumberSet
        {
            get;
            set;
        }

        public int? Page
        {
            get;
            set;
        }

        public int? PageSize
        {
            get;
            set;
        }
    }
}
