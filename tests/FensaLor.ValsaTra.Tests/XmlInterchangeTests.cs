/*
 * Checks the CargoWise Universal and Native interchange types. One test reads a shipment
 * interchange that also carries a Native organisation block, writes it back and reads it as
 * another root type. Another builds events with CreateXUE and CreateXUEFromDocumentSet and
 * serializes them, and a third round-trips a Native document that holds an order. AssertShipment
 * holds the shipment checks shared by the first read and the reread, so both passes must bind the
 * same nested codes and names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using FensaLor.ValsaTra.Xml;
using FensaLor.ValsaTra.Xml.UniversalXml;
using FensaLor.ValsaTra.Xml.UniversalXml.Requests;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class XmlInterchangeTests
    {
        /// <summary>
        /// The Native element sits inside the Universal Body but redeclares the Native namespace,
        /// so its children bind to the Native types rather than the Universal ones.
        /// </summary>
        private const string Interchange = @"<UniversalInterchange xmlns=""http://www.cargowise.com/Schemas/Universal/2011/11"">
  <Header><SenderID>SENDER</SenderID><RecipientID>RECIPIENT</RecipientID></Header>
  <Body>
    <UniversalShipment>
      <Shipment>
        <Branch><Code>PAR</Code><Name>Paris</Name></Branch>
        <ContainerMode><Code>FCL</Code><Description>Full</Description></ContainerMode>
        <PortOfLoading><Code>FRLEH</Code><Name>Le Havre</Name></PortOfLoading>
        <ContainerCollection>
          <Container><ContainerNumber>MSKU1234565</ContainerNumber><ContainerType><Code>40HC</Code></ContainerType><LengthUnit><Code>M</Code></LengthUnit></Container>
        </ContainerCollection>
        <SubShipmentCollection>
          <SubShipment>
            <ContainerMode><Code>LCL</Code></ContainerMode>
            <PortOfOrigin><Code>DEHAM</Code><Name>Hamburg</Name></PortOfOrigin>
            <InsuranceValueCurrency><Code>EUR</Code></InsuranceValueCurrency>
            <PackingLineCollection>
              <PackingLine><CountryOfOrigin><Code>DE</Code><Name>Germany</Name></CountryOfOrigin><PackType><Code>PLT</Code><Description>Pallet</Description></PackType><LengthUnit><Code>CM</Code></LengthUnit><PackedItemCollection><PackedItem><Code>ITEM1</Code></PackedItem></PackedItemCollection></PackingLine>
            </PackingLineCollection>
            <TransportLegCollection>
              <TransportLeg><PortOfDischarge><Code>FRLEH</Code></PortOfDischarge><PortOfLoading><Code>DEHAM</Code></PortOfLoading><LegOrder>1</LegOrder></TransportLeg>
            </TransportLegCollection>
          </SubShipment>
        </SubShipmentCollection>
      </Shipment>
    </UniversalShipment>
    <Native xmlns=""http://www.cargowise.com/Schemas/Native/2011/11"">
      <Header><OwnerCode>FR1</OwnerCode></Header>
      <Body><Organization><OrgHeader><Code>CUSTPAR</Code><FullName>Customer Paris</FullName></OrgHeader></Organization></Body>
    </Native>
  </Body>
</UniversalInterchange>";

        private static void AssertShipment(CDUniversalShipment shipment)
        {
            Assert.Equal("Paris", shipment.Branch.Name);
            Assert.Equal("FCL", shipment.ContainerMode.Code);
            Assert.Equal("Le Havre", shipment.PortOfLoading.Name);
            var container = Assert.Single(shipment.ContainerCollection);
            Assert.Equal("40HC", container.ContainerType.Code);
            // The property is spelled LenghtUnit while the XML element is LengthUnit; the
            // write-back test checks that the written text keeps the element name.
            Assert.Equal("M", container.LenghtUnit.Code);
            var subShipment = Assert.Single(shipment.SubShipmentCollection);
            Assert.Equal("LCL", subShipment.ContainerMode.Code);
            Assert.Equal("Hamburg", subShipment.PortOfOrigin.Name);
            Assert.Equal("EUR", subShipment.InsuranceValueCurrency.Code);
            var packingLine = Assert.Single(subShipment.PackingLineCollection);
            Assert.Equal("Germany", packingLine.CountryOfOrigin.Name);
            Assert.Equal("PLT", packingLine.PackType.Code);
            // Packed items are held as raw XML: the child named PackedItem is looked up by element
            // name and its text is read.
            Assert.Equal("ITEM1", packingLine.PackedItemCollection["PackedItem"].InnerText);
            var leg = Assert.Single(subShipment.TransportLegCollection);
            Assert.Equal("DEHAM", leg.PortOfLoading.Code);
            Assert.Equal("FRLEH", leg.PortOfDischarge.Code);
        }

        [Fact]
        public void ShipmentInterchangeIsReadAndWrittenBack()
        {
            var interchange = XmlTestHelper.Read<CDUniversalShipmentInterchange>(Interchange);

            Assert.Equal("SENDER", interchange.Header.SenderID);
            AssertShipment(Assert.Single(interchange.Body.UniversalShipment));
            // Native blocks land in their own NativeSet list on the body, apart from
            // UniversalShipment.
            var native = Assert.Single(interchange.Body.NativeSet);
            Assert.Equal("FR1", native.Header.OwnerCode);
            Assert.Equal("Customer Paris", Assert.Single(native.Body.OrganizationSet).NativeOrgHeader.FullName);

            var written = XmlTestHelper.Write(interchange);
            Assert.Contains("<LengthUnit>", written);
            Assert.DoesNotContain("LenghtUnit", written);
            // The text written from CDUniversalShipmentInterchange is read back as
            // CDUniversalInterchange, so both root types must accept the same XML.
            var again = XmlTestHelper.Read<CDUniversalInterchange>(written);
            AssertShipment(Assert.Single(again.Body.UniversalShipment));
            Assert.Equal("CUSTPAR", Assert.Single(Assert.Single(again.Body.NativeSet).Body.OrganizationSet).NativeOrgHeader.Code);
        }

        [Fact]
        public void EventsAreBuiltAndSerializedInAnInterchange()
        {
            // The temp file holds the ten ASCII bytes 0 to 9, and their Base64 form is checked on
            // the attached document.
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "0123456789");
            try
            {
                var simple = CDUniversalEvent.CreateXUE(new CreateXUERequest
                {
                    UniversalDataTargetType = "ForwardingShipment", UniversalDataTargetKey = "S00042",
                    UniversalEventCode = "DEP", EventReference = "REF", EventTime = new DateTime(2024, 3, 3, 14, 5, 0)
                });
                // ToList runs inside the using, so the list is built while the file stream is
                // still open.
                List<CDUniversalEvent> documents;
                using (var stream = File.OpenRead(path))
                {
                    // The second request has no stream and produces no event, so only the first
                    // request yields a result.
                    documents = CDUniversalEvent.CreateXUEFromDocumentSet(new[]
                    {
                        new CreateXUEFromDocumentRequest
                        {
                            UniversalDataTargetType = "ForwardingShipment", UniversalDataTargetKey = "S00042", FileName = "doc.txt",
                            DocumentStream = stream, DocumentType = new CDUniversalCodeDescription { Code = "INV" }, IsPublished = true
                        },
                        new CreateXUEFromDocumentRequest { FileName = "no-stream.txt" }
                    }).ToList();
                }

                // EventTime is text: 14:05 on 3 March 2024 is expected as month/day/year with a
                // 12-hour clock.
                Assert.Equal("3/3/2024 2:05:00 PM", simple.EventTime);
                Assert.Equal("DEP", simple.EventType);
                var document = Assert.Single(Assert.Single(documents).AttachedDocumentCollection);
                // Ten bytes encode to 16 Base64 characters: three full groups of three bytes give
                // 12, and the last single byte gives two characters plus two padding signs.
                Assert.Equal("MDEyMzQ1Njc4OQ==", document.ImageData);
                Assert.True(document.IsPublished);
                // Events built from documents get the DDI event type, while the simple event keeps
                // the code it was given.
                Assert.Equal("DDI", documents[0].EventType);

                // Both events go into one body, and reading back keeps their order, so index 0 is
                // the simple event and index 1 the document event.
                var written = XmlTestHelper.Write(new CDUniversalShipmentInterchange { Body = new CDUniversalBody { UniversalEvent = new List<CDUniversalEvent> { simple, documents[0] } } });
                var read = XmlTestHelper.Read<CDUniversalShipmentInterchange>(written).Body.UniversalEvent;
                // The target key given in the request is written under the event's data context as
                // its first data target.
                Assert.Equal("S00042", read[0].DataContext.DataTargetCollection[0].Key);
                Assert.Equal("REF", read[0].EventReference);
                Assert.Equal("doc.txt", read[1].AttachedDocumentCollection[0].FileName);
                Assert.True(read[1].AttachedDocumentCollection[0].IsPublished);
            }
            finally
            {
                // The finally block deletes the temp file even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void NativeDocumentWithOrganisationsAndAnOrderIsReadAndWritten()
        {
            // The Action and version attributes are part of the check, and Action is read from
            // both OrgHeader and JobOrderHeader.
            const string xml = @"<Native xmlns=""http://www.cargowise.com/Schemas/Native/2011/11"">
  <Header><OwnerCode>FR1</OwnerCode></Header>
  <Body>
    <Organization><OrgHeader Action=""MERGE""><Code>SUPP</Code><FullName>Supplier</FullName></OrgHeader></Organization>
    <Order version=""2.0""><JobOrderHeader Action=""INSERT""><OrderNumber>PO-1</OrderNumber><OrderDate>2024-01-02</OrderDate><IncoTerm>FOB</IncoTerm><CustomAttrib1>A1</CustomAttrib1></JobOrderHeader></Order>
  </Body>
</Native>";
            var native = XmlTestHelper.Read<CDNativeRoot>(xml);

            var header = Assert.Single(native.Body.OrderSet).NativeJobOrderHeader;
            Assert.Equal("PO-1", header.OrderNumber);
            Assert.Equal("INSERT", header.Action);
            // The header is assignable to CDOrderRoot, and order fields such as IncoTerm and
            // CustomAttrib1 are read through that type.
            CDOrderRoot order = header;
            Assert.Equal("FOB", order.IncoTerm);
            Assert.Equal("A1", order.CustomAttrib1);
            Assert.Equal("MERGE", Assert.Single(native.Body.OrganizationSet).NativeOrgHeader.Action);

            // BuyerCode set through the CDOrderRoot reference is not written out, so after the
            // round trip it reads back null.
            order.BuyerCode = "not written";
            var again = XmlTestHelper.Read<CDNativeRoot>(XmlTestHelper.Write(native));
            var headerAgain = again.Body.OrderSet[0].NativeJobOrderHeader;
            // OrderDate is kept as text, so 2024-01-02 comes back exactly as it was read.
            Assert.Equal("2024-01-02", headerAgain.OrderDate);
            Assert.Null(headerAgain.BuyerCode);
            Assert.Equal("Supplier", again.Body.OrganizationSet[0].NativeOrgHeader.FullName);
        }
    }
}
