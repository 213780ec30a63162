using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace FensaLor.ValsaTra
{
	[Serializable]
	public class CDMapperTypeMatrixItem
	{
		/// <summary>
		/// Fills the enum properties from their string forms when those strings already hold
		/// values; setting a string form later fills its enum too. Enum.Parse throws for a name
		/// that is not in CDThirdPartCodeEnum, and it is case-sensitive.
		/// </summary>
		public CDMapperTypeMatrixItem()
		{
			if (!string.IsNullOrEmpty(ROMT_InputThirdPartCode))
			{
				InputThirdPartCode = (CDThirdPartCodeEnum)System.Enum.Parse(typeof(CDThirdPartCodeEnum),ROMT_InputThirdPartCode);
			}
			if (!string.IsNullOrEmpty(ROMT_OutputThirdPartCode))
			{
				OutputThirdPartCode = (CDThirdPartCodeEnum)System.Enum.Parse(typeof(CDThirdPartCodeEnum),ROMT_OutputThirdPartCode);
			}
		}

		/// <summary>
		/// The ROMT_ columns are stored; the enum properties are marked NotMapped and are not
		/// stored.
		/// </summary>
		[Key]
		public Guid ROMT_PK { get; set; }
		public Guid? ROMT_CFRO { get; set; }

		[NotMapped]
		[XmlAttribute(AttributeName = "InputThirdPartCode")]
		public CDThirdPartCodeEnum InputThirdPartCode { get; set; }

		[XmlAttribute(AttributeName = "InputThirdPartCodeString")]
		public string ROMT_InputThirdPartCode
		{
			get { return inputThirdPartCode; }
			set
			{
				inputThirdPartCode = value;
				if (!string.IsNullOrEmpty(value))
				{
					InputThirdPartCode = (CDThirdPartCodeEnum)System.Enum.Parse(typeof(CDThirdPartCodeEnum), value);
				}
			}
		}
		private string inputThirdPartCode;

		[NotMapped]
		[XmlAttribute(AttributeName = "OutputThirdPartCode")]
		public CDThirdPartCodeEnum OutputThirdPartCode { get; set; }

		[XmlAttribute(AttributeName = "OutputThirdPartCodeString")]
		public string ROMT_OutputThirdPartCode
		{
			get { return outputThirdPartCode; }
			set
			{
				outputThirdPartCode = value;
				if (!string.IsNullOrEmpty(value))
				{
					OutputThirdPartCode = (CDThirdPartCodeEnum)System.Enum.Parse(typeof(CDThirdPartCodeEnum), value);
				}
			}
		}
		private string outputThirdPartCode;

		[XmlAttribute(AttributeName = "CDMapperType")]
		public string ROMT_MapperType { get; set; }
	}
}
