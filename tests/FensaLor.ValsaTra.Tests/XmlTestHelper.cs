using System.IO;
using System.Xml.Serialization;

// Several tests watch the temporary folder or a loopback port, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FensaLor.ValsaTra.Tests
{
    internal static class XmlTestHelper
    {
        public static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        public static string Write<T>(T document)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, document);
            return writer.ToString();
        }
    }
}
