/*
 * Defines the XML shape of one owner's gateway log for one month. The root holds the month, year
 * and owner, with info entries and error entries kept in two separate lists. An error entry is an
 * info entry plus a code and a message. An extension method numbers any set of entries in
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
	[Serializable]
	[XmlRoot(ElementName = "GatewayMonthLog", IsNullable = false)]
	public class CDGatewayMonthLog
	{
		/// <summary>
		/// Month and year are strings in this XML, while the gateway log request types carry them
		/// as ints.
		/// </summary>
		[XmlElement(ElementName = "Month", IsNullable = false)]
		public string Month {get; set;}

		[XmlElement(ElementName = "Year", IsNullable = false)]
		public string Year { get; set; }

		[XmlElement(ElementName = "Owner", IsNullable = false)]
		public string Owner { get; set; }

		[XmlArrayItem(ElementName = "GatewayInfoLog", IsNullable = false)]
		public List<CDGatewayInfoLog> GatewayInfoLogSet { get; set; }

		[XmlArrayItem(ElementName = "GatewayErrorLog", IsNullable = false)]
		public List<CDGatewayErrorLog> GatewayErrorLogSet { get; set; }

		/// <summary>
		/// Both lists start empty, so callers can add entries to a new month log without null
		/// checks.
		/// </summary>
		public CDGatewayMonthLog()
		{
			GatewayInfoLogSet = new List<CDGatewayInfoLog>();
			GatewayErrorLogSet = new List<CDGatewayErrorLog>();
		}
	}

	[Serializable]
	public class CDGatewayInfoLog
	{
		[XmlElement(ElementName = "Sequence", IsNullable = false)]
		public int Sequence { get; set; }

		[XmlElement(ElementName = "Checked", IsNullable = false)]
		public bool Checked { get; set; }

		[XmlElement(ElementName = "Created", IsNullable = false)]
		public DateTime Created { get; set; }

		[XmlElement(ElementName = "IdMessage", IsNullable = false)]
		public Guid IdMessage { get; set; }

		public CDGatewayInfoLog() {}

		public CDGatewayInfoLog(Guid idMessage)
		{
			IdMessage = idMessage;
			// Stamped in UTC, not local time, and the entry starts unchecked.
			Created = DateTime.UtcNow;
			Checked = false;
		}
	}

	[Serializable]
	public class CDGatewayErrorLog : CDGatewayInfoLog
	{
		[XmlElement(ElementName = "ErrorCode", IsNullable = false)]
		public string ErrorCode { get; set; }

		[XmlElement(ElementName = "ErrorMessage", IsNullable = false)]
		public string ErrorMessage { get; set; }

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to rebuild error entries.
		/// </summary>
		public CDGatewayErrorLog(){}

		public CDGatewayErrorLog(Guid idMessage, string errorCode, string errorMessage): base(idMessage)
		{
			ErrorCode = errorCode;
			ErrorMessage = errorMessage;
		}
	}

	public static class CDGatewayLogExtension
	{
		/// <summary>
		/// Set CDGatewayLog Sequence value in enumeration order.
		/// </summary>
		/// <param name="gatewayLogSet">CDGatewayLog collection</param>
		/// <param name="startNumber">Sequence starting number</param>
		public static void SetSequence(this IEnumerable<CDGatewayInfoLog> gatewayLogSet, int startNumber)
		{
			// Numbers entries in enumeration order from startNumber. For example, a start of 5
			// over three entries gives 5, 6 and 7. An empty set changes nothing, and only the
			// method's own copy of startNumber advances.
			foreach (var gatewayLog in gatewayLogSet)
			{
				gatewayLog.Sequence = startNumber;
				startNumber++;
			}
		}
	}
}
