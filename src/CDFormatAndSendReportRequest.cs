/*
 * Gathers everything one report run needs in a single object: the message logs, the saved export
 * transaction warnings, errors and successes, the mail settings, paths to two XSLT templates, a
 * temp directory name, and whether the content goes in an attached file.
 */
using FensaLor.ValsaTra.ExportTransaction;

namespace FensaLor.ValsaTra
{
	public class CDFormatAndSendReportRequest
	{
		public CDMessageLog[] MessageLogSet { get; set; }

		public CDLoggingMessageTypeEnum MessageType { get; set; }

		public string SmtpHost { get; set; }

		public string AddressFrom { get; set; }

		public string AddressTo { get; set; }

		/// <summary>
		/// Held as a plain string, so no date format is enforced here.
		/// </summary>
		public string Date { get; set; }

		public SavedExportTransactionWarning[] ExportTransactionWarningSet { get; set; }

		public SavedExportTransactionError[] ExportTransactionErrorSet { get; set; }

		public SavedExportTransactionSucceded[] ExportTransactionSet { get; set; }

		public CDGetAR09LogResponse Ar09LogResponse{ get; set; }

		public CDEnvironmentEnum EnvironmentEnum { get; set; }

		public CDCompanyInformation [] CompanyInformationSet { get; set; }

		public string XsltExportTemplateFullPath { get; set; }

		public string XsltImportTemplateFullPath { get; set; }

		public string TempDirectoryName { get; set; }

		public bool IsReportHaveToBeSendWithContentInAttachedFile {get; set;}
	}
}
