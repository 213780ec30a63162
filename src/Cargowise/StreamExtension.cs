/*
 * Stream helpers that gzip and Base64-encode payloads and reverse that, plus copy helpers between
 * streams, text readers and XML. Each transform writes into a new VirtualStream and returns it;
 * CompressAndEncode and DecodeAndDecompress chain the steps, rewinding before and after each one,
 * so their input must be seekable. The single steps differ in where they start reading and whether
 * they rewind their result.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml;

namespace FensaLor.ValsaTra.Cargowise
{
    public static class StreamExtension
    {
        /// <summary>
        /// 81,920 bytes, used for copy and Base64 buffers and as the size passed to VirtualStream.
        /// </summary>
        public const int BufferSize = 1024 * 80;

        public static Stream Compress(this Stream sourceStream)
        {
            VirtualStream outputstream = new VirtualStream(BufferSize, MemoryFlag.AutoOverFlowToDisk, new MemoryStream());
            // leaveOpen is true so closing the compressor writes the gzip trailer without closing
            // the output; without that Close the output would be incomplete.
            GZipStream compressor = new GZipStream(outputstream, CompressionMode.Compress, true);
            int ReadBufferSize = 1024 * 1024;
            byte[] buffer = new byte[ReadBufferSize];
            // Compression always starts from the beginning of the source, reads 1 MB at a time,
            // and leaves the result positioned at its end.
            sourceStream.Seek(0, SeekOrigin.Begin);
            int size = sourceStream.Read(buffer, 0, ReadBufferSize);
            while (size > 0)
            {
                compressor.Write(buffer, 0, size);
                size = sourceStream.Read(buffer, 0, ReadBufferSize);
            }
            compressor.Close();
            return outputstream;
        }

        public static Stream Decompress(this Stream sourceStream)
        {
            VirtualStream outputstream = new VirtualStream(BufferSize, MemoryFlag.AutoOverFlowToDisk, new MemoryStream());
            int ReadBufferSize = 1024 * 64;
            byte[] buffer = new byte[ReadBufferSize];

            // Unlike Compress, decompression starts at the source's current position; the result
            // is rewound to 0 before it is returned.
            GZipStream deCompressor = new GZipStream(sourceStream, CompressionMode.Decompress, true);

            int readedSize = deCompressor.Read(buffer, 0, ReadBufferSize);
            while (readedSize > 0)
            {
                outputstream.Write(buffer, 0, readedSize);
                outputstream.Flush();
                readedSize = deCompressor.Read(buffer, 0, ReadBufferSize);
            }
            outputstream.Write(buffer, 0, readedSize);
            outputstream.Flush();
            outputstream.Position = 0;
            deCompressor.Close();
            return outputstream;
        }

        /// <summary>
        /// Encode stream to Base64 stream
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public static Stream EncodeStream(this Stream source)
        {
            VirtualStream outputStream = new VirtualStream();
            ICryptoTransform transform = new ToBase64Transform();
            // ToBase64Transform turns each 3 input bytes into 4 characters; 10 bytes give 12
            // characters plus a padded final block of 4, 16 in all, and that last block is written
            // only by FlushFinalBlock.
            CryptoStream encoder = new CryptoStream(outputStream, transform,
                                                    CryptoStreamMode.Write);
            byte[] sourceBuffer = new byte[BufferSize];
            int readedLen;
            while ((readedLen = source.Read(sourceBuffer, 0, sourceBuffer.Length)) > 0)
            {
                encoder.Write(sourceBuffer, 0, readedLen);
            }
            encoder.FlushFinalBlock();
            // The encoder is not closed, so the output stays open; it is returned positioned at
            // its end.
            return outputStream;
        }

        /// <summary>
        /// decode Base64 stream to stream
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public static Stream DecodeStream(this Stream source)
        {
            VirtualStream outputStream = new VirtualStream();
            ICryptoTransform transform = new FromBase64Transform();
            // The transform decodes as the source is read, from its current position; the output
            // is not rewound.
            CryptoStream decoder = new CryptoStream(source, transform,
                                                    CryptoStreamMode.Read);
            byte[] sourceBuffer = new byte[BufferSize];
            int readedLen;
            while ((readedLen = decoder.Read(sourceBuffer, 0, sourceBuffer.Length)) > 0)
            {
                outputStream.Write(sourceBuffer, 0, readedLen);
            }
            outputStream.Flush();
            return outputStream;
        }

        public static Stream CompressAndEncode(this Stream source)
        {
            // Each step reads from where its input stands, so rewinding between steps is what lets
            // the chain process whole streams.
            SeekBegin(source);
            var compressedStream = source.Compress();
            SeekBegin(compressedStream);
            var encodedAndCompressedStream = compressedStream.EncodeStream();
            SeekBegin(encodedAndCompressedStream);
            return encodedAndCompressedStream;
        }

        public static Stream DecodeAndDecompress(this Stream source)
        {
            SeekBegin(source);
            var decodedStream = source.DecodeStream();
            SeekBegin(decodedStream);
            var decompressedDataStream = decodedStream.Decompress();
            SeekBegin(decompressedDataStream);
            return decompressedDataStream;
        }

        /// <summary>
        /// Copies from the source's current position until Read returns 0; that last pass writes
        /// zero bytes.
        /// </summary>
        public static void WriteTo(this Stream source, Stream output)
        {
            var buffer = new byte[BufferSize];
            int readed;
            do
            {
                readed = source.Read(buffer, 0, BufferSize);
                output.Write(buffer, 0, readed);
            } while (readed > 0);
            output.Flush();
        }

        public static void WriteToXmlWriter(this TextReader reader, XmlWriter writer)
        {
            char[] buffer = new char[BufferSize];
            var readed = reader.Read(buffer, 0, buffer.Length);
            while (readed > 0)
            {
                // WriteRaw writes the characters unescaped, so the reader must supply well-formed
                // XML text.
                writer.WriteRaw(buffer, 0, readed);
                readed = reader.Read(buffer, 0, buffer.Length);
            }
        }

        public static void WriteToStream(this XmlReader reader, Stream stream)
        {
            // Copies the value of the reader's current node in chunks as UTF-8; the writer is
            // flushed but not disposed, so the target stream stays open.
            StreamWriter writer = new StreamWriter(stream);
            char[] buffer = new char[BufferSize];
            var readed = reader.ReadValueChunk(buffer, 0, buffer.Length);
            while (readed > 0)
            {
                writer.Write(buffer, 0, readed);
                readed = reader.ReadValueChunk(buffer, 0, buffer.Length);
            }
            writer.Flush();

        }

        public static void SeekBegin(this Stream source)
        {
            source.Seek(0, SeekOrigin.Begin);
        }

        public static string ReadToEnd(this Stream source)
        {
            source.SeekBegin();
            // Rewinds first, so the whole stream is read whatever its position.
            return new StreamReader(source).ReadToEnd();
        }

        public static long GetLengthEx(this Stream source)
        {
            // Returns 0 when Length throws, as it does for non-seekable streams, so 0 can mean
            // empty or unknown.
            long length = 0;
            try
            {
                length = source.Length;
            }
            catch (Exception)
            {
            }

            return length;
        }
    }
}
