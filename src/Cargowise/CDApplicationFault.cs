/*
 * Carries a fault's error message and a Guid-keyed message dictionary, keeps unknown serialized
 * members in ExtensionData, and raises PropertyChanged when ErrorMessage is given a different
 * string reference.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace FensaLor.ValsaTra.Cargowise
{
	[Serializable]
	public class CDApplicationFault : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;
		[OptionalField]
		private string ErrorMessageField;

		public event PropertyChangedEventHandler PropertyChanged;

		[DataMember]
		public SerializableDictionary<Guid, string> MessageExceptionDictionary { get; set; }

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				this.extensionDataField = value;
			}
		}

		[DataMember]
		public string ErrorMessage
		{
			get
			{
				return this.ErrorMessageField;
			}
			set
			{
				// Compares references rather than text, so an equal but separate string instance
				// still raises the event, while reassigning the same instance does not.
				if ((object)this.ErrorMessageField != (object)value)
				{
					this.ErrorMessageField = value;
					this.RaisePropertyChanged(nameof (ErrorMessage));
				}
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			// Copies the delegate first so a handler removed on another thread between the null
			// check and the call cannot cause a null invocation.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged == null)
				return;
			propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
