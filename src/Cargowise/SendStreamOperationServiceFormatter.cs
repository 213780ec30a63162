using System;
using System.ServiceModel.Description;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;


namespace FensaLor.ValsaTra.Cargowise
{
    /// <summary>
    /// A operation behavior that will work with the SendStreamSerializerOperationBehavior to help support streaming the result of
    /// the eHub endpoints directly to client applications. 
    /// 
    /// It replaces the Data Contract serializer operation behavior with the SendStreamSerializerOperationBehavior.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SendStreamOperationFormatAttribute : Attribute, IOperationBehavior
    {
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Applied on both the client and dispatch sides, so both use the same serializer.
        /// </summary>
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            ReplaceDataContractSerializerOperationBehavior(operationDescription);
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            ReplaceDataContractSerializerOperationBehavior(operationDescription);
        }

        public void Validate(OperationDescription operationDescription)
        {
        }

        /// <summary>
        /// The replacement is inserted at the same index so the behavior order is kept. If the
        /// operation has no data contract behavior, nothing changes.
        /// </summary>
        private void ReplaceDataContractSerializerOperationBehavior(OperationDescription description)
        {
            DataContractSerializerOperationBehavior dataContractBehavior = 
                description.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
            if (dataContractBehavior != null)
            {
                int idx = description.Behaviors.IndexOf(dataContractBehavior);
                description.Behaviors.Remove(dataContractBehavior);

                description.Behaviors.Insert(idx, new SendStreamSerializerOperationBehavior(description));
            }
        }
    }

    /// <summary>
    /// The operation behavior that replaces the data contract serializer with out custom version that bypasses some of the XML writer calls to ensure the wrapping
    /// element for the message body is done properly with out having to do complicated WCF message writing. 
    /// </summary>
    public class SendStreamSerializerOperationBehavior : DataContractSerializerOperationBehavior
    {
        /// <summary>
        /// Simple constructor that passes the parameters to the base class DataContractSerializerOperationBehavior constructor.
        /// </summary>
        /// <param name="operationDescription"></param>
        public SendStreamSerializerOperationBehavior(OperationDescription operationDescription)
            : base(operationDescription)
        {
        }

        /// <summary>
        /// Both overloads are overridden, so eHubMessageSerializer is used whichever one WCF calls.
        /// </summary>
        public override System.Runtime.Serialization.XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
        {
            return new eHubMessageSerializer(type, name, ns, knownTypes);
        }

        public override System.Runtime.Serialization.XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
        {
            return new eHubMessageSerializer(type, name, ns, knownTypes);
        }
    }
}
