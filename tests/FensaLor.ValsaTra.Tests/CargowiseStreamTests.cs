/*
 * Exercises the stream helpers. DecodingStream rewrites or drops bytes by a lookup table, and
 * TextReplacementStream overwrites a fixed span of text. The Base64 and compression extension
 * pairs are checked by round trips, and VirtualStream spills to a temporary file past a size
 * limit. Each test builds its stream over an in-memory source and compares what it reads back.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using FensaLor.ValsaTra.Cargowise;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class CargowiseStreamTests
    {
        /// <summary>
        /// Each row pairs a source byte with its replacement, and a null replacement removes the
        /// byte, so here 0x0D vanishes and 0x09 becomes 0x20.
        /// </summary>
        private static readonly byte?[,] DropCrTabToSpace = { { 0x0D, null }, { 0x09, 0x20 } };

        [Fact]
        public void DecodingStreamTranslatesFromTheReadOffset()
        {
            var stream = new DecodingStream(new MemoryStream(new byte[] { 0x41, 0x0D, 0x0A, 0x42, 0x09 }), DropCrTabToSpace);
            var buffer = new byte[] { 1, 2, 3, 4, 0, 0, 0, 0, 0, 0 };

            // Five source bytes with one removed give four, written from offset 4, so the first
            // four buffer entries must stay as they were.
            int read = stream.Read(buffer, 4, 5);

            Assert.Equal(4, read);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0x41, 0x0A, 0x42, 0x20 }, buffer.Take(8).ToArray());
        }

        [Fact]
        public void DecodingStreamRefillsWhatItDropsFromTheSource()
        {
            // Two adjacent removed bytes: a request for 3 still returns 3, so the stream keeps
            // pulling from the source until the request is filled.
            var stream = new DecodingStream(new MemoryStream(Encoding.ASCII.GetBytes("A\r\rBCD")), DropCrTabToSpace);
            var buffer = new byte[3];

            Assert.Equal(3, stream.Read(buffer, 0, 3));
            Assert.Equal("ABC", Encoding.ASCII.GetString(buffer));
            // Only D is left, so the second read returns the short count 1.
            Assert.Equal(1, stream.Read(buffer, 0, 3));
            Assert.Equal((byte)'D', buffer[0]);

            // Nine source bytes lose the 0x0D and the three zero bytes, leaving 5 although 64 were
            // asked for.
            stream = new DecodingStream(new MemoryStream(Encoding.ASCII.GetBytes("ORD7\r\n\0\0\0")), new byte?[,] { { 0x0D, null }, { 0x00, null } });
            buffer = new byte[64];
            Assert.Equal(5, stream.Read(buffer, 0, 64));
            Assert.Equal("ORD7\n", Encoding.ASCII.GetString(buffer, 0, 5));
        }

        [Fact]
        public void TextReplacementStreamReplacesWhateverTheReadSizeAndOffset()
        {
            // Read sizes from 1 to 21, which passes the 20-byte source, and two offsets make the
            // replaced span start, end or sit inside a read in every way. A fresh stream is built
            // each time because reading consumes it.
            foreach (int offset in new[] { 0, 5 })
            {
                for (int size = 1; size <= 21; size++)
                {
                    var stream = new TextReplacementStream(new MemoryStream(Encoding.ASCII.GetBytes("0123456789ABCDEFGHIJ")), 10, "WXYZ");
                    var result = new StringBuilder();
                    var buffer = new byte[offset + size];
                    int read;
                    while ((read = stream.Read(buffer, offset, size)) > 0)
                    {
                        result.Append(Encoding.ASCII.GetString(buffer, offset, read));
                    }
                    // The four characters from position 10 to 13 are overwritten, and the length
                    // stays 20.
                    Assert.Equal("0123456789WXYZEFGHIJ", result.ToString());
                }
            }
        }

        [Fact]
        public void EncodeStreamGivesBase64()
        {
            var encoded = new MemoryStream(Encoding.ASCII.GetBytes("0123456789")).EncodeStream();

            // Ten bytes make three full 3-byte groups plus one byte left over, hence 16 characters
            // ending in two padding signs.
            Assert.Equal("MDEyMzQ1Njc4OQ==", encoded.ReadToEnd());
            // The encoded stream was read to its end, so it must be rewound before decoding.
            encoded.SeekBegin();
            Assert.Equal("0123456789", encoded.DecodeStream().ReadToEnd());
        }

        [Fact]
        public void CompressAndEncodeRoundTripsDataPastTheMemoryThreshold()
        {
            // A fixed seed gives the same data on every run, and random bytes barely compress, so
            // the compressed form stays about as large as the input.
            var data = new byte[300 * 1024];
            new Random(7).NextBytes(data);

            var encoded = new MemoryStream(data).CompressAndEncode();
            var decoded = encoded.DecodeAndDecompress();

            var result = new MemoryStream();
            decoded.CopyTo(result);
            Assert.Equal(data, result.ToArray());
        }

        [Fact]
        public void VirtualStreamKeepsItsDataWhenItMovesToDisk()
        {
            // The temp folder is listed first so that the overflow file can be found as the only
            // new entry.
            var tempFiles = Directory.GetFiles(Path.GetTempPath());
            // With a limit of 8 bytes, the first 7 fit in memory and the next 3 take the total to
            // 10, past the limit.
            var stream = new VirtualStream(8, MemoryFlag.AutoOverFlowToDisk, new MemoryStream());
            stream.Write(Encoding.ASCII.GetBytes("0123456"), 0, 7);
            stream.Write(Encoding.ASCII.GetBytes("789"), 0, 3);

            Assert.Equal("0123456789", stream.ReadToEnd());
            // Single requires exactly one new file in the temp folder. That file must be gone once
            // the stream is disposed.
            var overflowFile = Directory.GetFiles(Path.GetTempPath()).Except(tempFiles).Single();
            stream.Dispose();
            Assert.False(File.Exists(overflowFile));
        }
    }
}
