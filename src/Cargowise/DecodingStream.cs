using System;
using System.IO;

/// <summary>
/// This Stream decodes the bytes of another stream.
/// The other streams bytes are trimmed off 
/// </summary>

namespace FensaLor.ValsaTra.Cargowise
{
    /// <summary>
    /// Read-only, forward-only wrapper that translates or drops bytes from the inner stream as they
    /// are read, following the decodeData table.
    /// </summary>
    public class DecodingStream : Stream
    {
        private Stream stm;

        // Variables for the decoding.
        // The first index of this array is going to be the options
        // available as an exchanged byte.
        // Index 0 is the byte to convert to the byte in Index 1.
        private Nullable<byte>[,] decodeData;
        /// <summary>
        /// Row count of decodeData. Only the first row matching a byte applies.
        /// </summary>
        private int numDecodes;

        // Variables for the other stream.
        private int removedCount;

        #region Public Properties
        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override long Length
        {
            get { throw new NotSupportedException("DecodingStream.Length is not supported."); }
        }

        public override long Position
        {
            // Counts decoded bytes: the inner position less the bytes removed. An inner position
            // of 10 with 2 bytes dropped gives 8.
            get { return stm.Position - removedCount; }
            set { throw new NotSupportedException("DecodingStream.Position.set is not supported."); }
        }

        #endregion

        public DecodingStream(Stream stm, Nullable<byte>[,] decodeData)
        {
            this.stm = stm;
            this.decodeData = decodeData;
            // decodeData must be two-dimensional with at least two columns.
            numDecodes = decodeData.GetLength(0);
        }

        #region General Methods
        public override int Read(byte[] buffer, int offset, int count)
        {
            int bytesRead = stm.Read(buffer, offset, count);
            // The bytes read stand from offset to end; translation and removal keep to them.
            int end = offset + bytesRead;

            for (int i = offset; i < end; i++)
            {
                bool getNextChar = true;
                // After a removal the loop stays on index i, because shiftBytesUp moves the next
                // byte into it.
                while (getNextChar && i < end)
                {
                    Nullable<int> decodeResult = tryGetDecodeResult(buffer[i]);
                    // GetValueOrDefault gives 0 for null, but res is only used when a result
                    // exists.
                    int res = decodeResult.GetValueOrDefault();

                    // Got a result for this byte.
                    if (decodeResult != null)
                    {
                        // -1 indicates the byte is kept unchanged
                        if (res == -1)
                        {
                            getNextChar = false;
                        }
                        else
                        {
                            buffer[i] = (byte)decodeResult;
                            getNextChar = false;
                        }
                    }
                    // No replacement byte, so remove this byte by shifting the others up
                    else
                    {
                        // end shrinks only when the inner stream has nothing left to refill the
                        // freed slot.
                        shiftBytesUp(buffer, i, ref end);
                    }
                }
            }

            // The count after removals. It is 0 when the inner read returned 0, or when every byte
            // was removed at end of input.
            return end - offset;
        }

        // When a byte needs to be removed from a read buffer, this function
        // can be used to shift the bytes in the array up one.
        // startPoint indicates the index to start the shift from.
        // bytesRead indicates the end of the bytes that have been
        // read into the buffer thus far.
        private void shiftBytesUp(byte[] buffer, int startPoint, ref int bytesRead)
        {
            for (int i = startPoint; i < bytesRead - 1; i++)
            {
                buffer[i] = buffer[i + 1];
            }

            // Try to read more bytes to fill up to bytes read.
            // Set the last byte to 0 if there are no more bytes to consume.
            if (stm.Read(buffer, bytesRead - 1, 1) == 0)
            {
                bytesRead = bytesRead - 1;
                buffer[bytesRead] = 0;
            }

            // Counted whether or not a refill came, because one byte left the output either way.
            removedCount++;
        }

        // Finds out if the input byte needs to be converted and returns
        // the replacement byte. -1 is returned if the byte is not found.
        // null indicates to remove this byte completely from the stream.
        private Nullable<int> tryGetDecodeResult(byte input)
        {
            // Starts at -1 so that a byte absent from the table is kept unchanged.
            Nullable<int> result = -1;

            for (int i = 0; i < numDecodes; i++)
            {
                Nullable<byte> searchChar = decodeData[i, 0];

                // A null in column 0 never equals a byte, so such rows never match.
                if (input == searchChar)
                {
                    // Column 1 may be null, which marks the byte for removal.
                    result = decodeData[i, 1];
                    break;
                }
            }

            return result;
        }
        #endregion

        #region Unsupported Methods

        public override void Flush()
        {
            throw new NotSupportedException("DecodingStream.Flush is not supported.");
        }

        /// <summary>
        /// Closes the inner stream as well. A second Close does nothing.
        /// </summary>
        public override void Close()
        {
            if (stm != null)
            {
                stm.Close();
                stm = null;
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            long newPosition = -1;

            switch (origin)
            {
                case SeekOrigin.Begin:
                    newPosition = offset;
                    break;
                case SeekOrigin.Current:
                    newPosition = Position + offset;
                    break;
            }

            // Seeking to the current position succeeds as a no-op. Any other target, including
            // SeekOrigin.End, throws.
            if (newPosition == Position)
            {
                return newPosition;
            }

            throw new NotSupportedException("DecodingStream.Seek is not supported.");
        }

        public override void SetLength(long len)
        {
            throw new NotSupportedException("DecodingStream.SetLength is not supported.");
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException("DecodingStream.Write is not supported.");
        }

        public override void WriteByte(byte value)
        {
            throw new NotSupportedException("DecodingStream.WriteByte is not supported.");
        }

        /// <summary>
        /// Callers must use Read with a buffer, because ReadByte always throws.
        /// </summary>
        public override int ReadByte()
        {
            throw new NotSupportedException("DecodingStream.ReadByte is not supported.");
        }

        public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, Object state)
        {
            throw new NotSupportedException("DecodingStream.BeginRead is not supported.");
        }

        public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, Object state)
        {
            throw new NotSupportedException("DecodingStream.BeginWrite is not supported.");
        }
        #endregion
    }
}
