/*
 * Describes one web service configuration row, written as XML attributes and mapped as an entity.
 * It holds a key, an optional parent key, environment, an activation flag, login, password, caller
 * name, action time, Ccgid, Ip and optional alert settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDThirdPartWebServiceInformation
	{
		[Key]
		public Guid ROWS_PK { get; set; }
		public Guid? ROWS_CFRO { get; set; }
		[XmlAttribute(AttributeName = "Environment")]
		public String ROWS_Environment { get; set; }
		[XmlAttribute(AttributeName = "IsPartnerCodeWsActivated")]
		public bool ROWS_IsPartnerCodeWsActivated { get; set; }
		[XmlAttribute(AttributeName = "LoginEncrypted")]
		public string ROWS_Login { get; set; }
		[XmlAttribute(AttributeName = "PasswordEncrypted")]
		public string ROWS_Password { get; set; }
		[XmlAttribute(AttributeName = "CallerApplicationName")]
		public string ROWS_CallerApplicationName { get; set; }
		[XmlAttribute(AttributeName = "ActionDate")]
		public DateTime ROWS_ActionDate { get; set; }
		[XmlAttribute(AttributeName = "Ccgid")]
		public string ROWS_Ccgid { get; set; }
		[XmlAttribute(AttributeName = "Ip")]
		public string ROWS_Ip { get; set; }

		/// <summary>
		/// ForeignKey points at the navigation property below, so ROSA_ROWS holds the key of the
		/// linked alert settings. It stays null when no alert settings are linked.
		/// </summary>
		[ForeignKey("SendAlertInformation")]
		public Guid? ROSA_ROWS { get; set; }
		[XmlElement(ElementName = "SendAlertInformation", IsNullable = false)]
		public CDSendAlertInformation SendAlertInformation { get; set; }
	}
}
