/*
 * Reads and writes a Payload element holding a sequence of Message elements, turning each message
 * into a CDeHubGatewayMessage. On reading, elements named h:SendStreamRequestTrackingID or
 * h:TrackingID go to an inner DataContractSerializer. Any other element is treated as a Payload.
 * Each Message subtree is copied into its own stream, its attributes are read from a fresh reader,
 * and its content is copied into a further stream that becomes the message body. Writing reverses
 * this and relies on the caller's order: WriteStartObject opens Payload, WriteObjectContent writes
 * each Message with its attributes and stream text, and WriteEndObject closes and flushes it.
 */
using CargoWise.eHub.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace FensaLor.ValsaTra.Cargowise
{
    public class eHubMessageSerializer : XmlObjectSerializer
    {
        #region Serialiser

        /// <summary>
        /// Used only for the tracking-header elements in ReadObject; Message content never goes
        /// through it.
        /// </summary>
        private readonly DataContractSerializer Serializer;

        public eHubMessageSerializer()
        {
            // Arguments after the type: no known types, an unlimited object-graph size, extension
            // data kept, no object references preserved and no surrogate.
            this.Serializer = new DataContractSerializer(typeof(CDeHubGatewayMessage[]), null, int.MaxValue, false, false, null);
        }

        /// <summary>
        /// Lets the caller set the root type, name, namespace and known types, with the same limits
        /// as the default constructor.
        /// </summary>
        public eHubMessageSerializer(Type type, string name, string ns, IList<Type> knownTypes)
        {
            this.Serializer = new DataContractSerializer(type, name, ns, knownTypes, int.MaxValue, false, false, null);
        }

        public eHubMessageSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
        {
            this.Serializer = new DataContractSerializer(type, name, ns, knownTypes, int.MaxValue, false, false, null);
        }

        public override bool IsStartObject(XmlDictionaryReader reader)
        {
            // Name includes any prefix, so only an unprefixed Payload element is recognised.
            return reader.NodeType.Equals(XmlNodeType.Element) && reader.Name.Equals("Payload");
        }

        public override object ReadObject(XmlDictionaryReader utf8Reader, bool verifyObjectName)
        {
            // The match uses the qualified name with the h prefix, so these headers under any
            // other prefix fall through to Payload parsing.
            if (utf8Reader.Name.Equals("h:SendStreamRequestTrackingID") || utf8Reader.Name.Equals("h:TrackingID"))
            {
                return this.Serializer.ReadObject(utf8Reader, verifyObjectName);
            }

            // Stays empty, and an empty array is returned, when Payload is an empty element or
            // holds no Message elements.
            var result = new List<CDeHubGatewayMessage>();

            // For an empty <Payload/>, calling Read would move beyond it into the surrounding XML.
            if (!utf8Reader.IsEmptyElement)
            {
                while (utf8Reader.Read())
                {
                    // if a content is an element
                    if (utf8Reader.NodeType.Equals(XmlNodeType.Element))
                    {
                        if (utf8Reader.Name == ("Message"))
                        {
                            // The temporary copy lets attributes and content be read from a
                            // separate reader. GetContentStream copies the content into a new
                            // stream before this using block disposes memStream, so the message's
                            // stream outlives the copy.
                            using (var memStream = new VirtualStream())
                            {
                                var writer = XmlWriter.Create(memStream);
                                writer.WriteNode(utf8Reader.ReadSubtree(), true);
                                writer.Flush();
                                // Rewinds the copy so the new reader starts at the Message element
                                // that was just written.
                                memStream.SeekBegin();
                                var msgReader = XmlReader.Create(memStream);
                                msgReader.MoveToContent();
                                Guid trackingId;
                                // A missing attribute reads as an empty string, so TryParse fails
                                // and leaves Guid.Empty instead of throwing.
                                Guid.TryParse(ReadAttributeValue(msgReader, "TrackingID"), out trackingId);
                                MessageSchemaType schemaType;
                                // Likewise, an unknown or missing SchemaType leaves the enum's
                                // default value.
                                System.Enum.TryParse(ReadAttributeValue(msgReader, "SchemaType"), out schemaType);
                                var newMessage = new CDeHubGatewayMessage
                                {
                                    HubGatewayMessageInformation = new CDeHubGatewayMessageInformation
                                    {
                                        ApplicationCode = ReadAttributeValue(msgReader, "ApplicationCode"),
                                        ClientID = ReadAttributeValue(msgReader, "ClientID"),
                                        MessageTrackingID = trackingId,
                                        SchemaName = ReadAttributeValue(msgReader, "SchemaName"),
                                        SchemaType = schemaType,
                                        EmailSubject = ReadAttributeValue(msgReader, "EmailSubject"),
                                        FileName = ReadAttributeValue(msgReader, "FullFilePath")
                                    }
                                };
                                // The reader is left on the last attribute looked up, and Read
                                // from an attribute moves to the first node after the Message
                                // start tag, so the body stream starts at the message content and
                                // not at the tag.
                                msgReader.Read();
                                newMessage.MessageStream = GetContentStream(msgReader);
                                result.Add(newMessage);
                            }
                        }
                    }

                    // Quit when having reached at the end of the Payload element
                    if (utf8Reader.NodeType.Equals(XmlNodeType.EndElement))
                    {
                        // Without this break the loop would go on reading past Payload into the
                        // rest of the document.
                        if (utf8Reader.Name == ("Payload"))
                        {
                            break;
                        }
                    }
                }
            }
            return result.ToArray();
        }

        private Stream GetContentStream(XmlReader xmlReader)
        {
            var contentStream = new VirtualStream(MemoryFlag.AutoOverFlowToDisk);
            if (!xmlReader.EOF)
            {
                // An empty Message puts the reader at end of input, so this is skipped and the
                // message gets an empty stream.
                xmlReader.WriteToStream(contentStream);
            }
            // Rewinds so consumers read the content from the start.
            contentStream.SeekBegin();
            return contentStream;
        }
        private string ReadAttributeValue(XmlReader reader, string attributeName)
        {
            if (reader.MoveToAttribute(attributeName))
            {
                return reader.Value;
            }
            // Returns an empty string, not null, when the attribute is absent; the parse calls in
            // ReadObject rely on this to fall back to defaults.
            return string.Empty;
        }
        public override void WriteEndObject(XmlDictionaryWriter writer)
        {
            // Closes the element opened by WriteStartObject, which must have been called first.
            writer.WriteEndElement();
            writer.Flush();
        }

        public override void WriteObjectContent(XmlDictionaryWriter writer, object graph)
        {
            // The graph must be enumerable as CDeHubGatewayMessage; any other object makes the
            // cast throw InvalidCastException.
            foreach (var message in (IEnumerable<CDeHubGatewayMessage>)graph)
            {
                var information = message.HubGatewayMessageInformation;
                writer.WriteStartElement("Message");
                WriteAttribute(writer, "ApplicationCode", information.ApplicationCode);
                WriteAttribute(writer, "ClientID", information.ClientID);
                // Guid.ToString gives the hyphenated 8-4-4-4-12 form and enum ToString gives the
                // member name, both of which the TryParse calls in ReadObject accept.
                WriteAttribute(writer, "TrackingID", information.MessageTrackingID.ToString());
                WriteAttribute(writer, "SchemaName", information.SchemaName);
                WriteAttribute(writer, "SchemaType", information.SchemaType.ToString());
                WriteAttribute(writer, "EmailSubject", information.EmailSubject);
                WriteAttribute(writer, "FullFilePath", information.FileName);
                // WriteStream disposes the stream after writing it, so a message's stream cannot
                // be read again after it is serialized.
                WriteStream(writer, message.MessageStream, information.SchemaType);
                writer.WriteEndElement();
            }
        }

        public override void WriteStartObject(XmlDictionaryWriter writer, object graph)
        {
            writer.WriteStartElement("Payload");
        }

        private void WriteStream(XmlWriter writer, Stream stream, MessageSchemaType messageSchemaType)
        {
            // A null stream writes no content, leaving a Message element with attributes only.
            if (stream != null)
            {
                new StreamReader(stream).WriteToXmlWriter(writer);
                stream.Dispose();
            }
        }

        private void WriteAttribute(XmlWriter writer, string attributeName, string value)
        {
            // Start and end are always written, so a null or empty value still produces the
            // attribute, with an empty value.
            writer.WriteStartAttribute(attributeName);
            writer.WriteString(value);
            writer.WriteEndAttribute();
        }
        #endregion
    }
}
