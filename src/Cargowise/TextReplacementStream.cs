/*
 * Read-only, forward-only wrapper that overwrites bytes of the base stream with replacementText as
 * they pass through Read, placing the text at a fixed byte offset without buffering the stream.
 * Read compares the base position before and after each read with the replacement range and hands
 * the overlapping slice to replaceTextInBuffer, so text straddling two reads is written in pieces.
 * Writing, seeking, Length, Flush, ReadByte and the async methods throw NotSupportedException.
 */
using System;
using System.IO;

namespace FensaLor.ValsaTra.Cargowise
{
  public class TextReplacementStream : System.IO.Stream
  {
    private System.IO.Stream stm;
    /// <summary>
    /// Byte offset in the base stream where the text begins; each character takes one byte.
    /// </summary>
    private int replacementPosition = -1;
    private string replacementText;

    public override bool CanRead
    {
      get
      {
        return true;
      }
    }

    public override bool CanWrite
    {
      get
      {
        return false;
      }
    }

    public override bool CanSeek
    {
      get
      {
        return false;
      }
    }

    public override long Length
    {
      get
      {
        throw new System.NotSupportedException(
            "TextReplacementStream.Length is not supported.");
      }
    }

    public override long Position
    {
      get
      {
        // Delegates to the base stream, so Read needs a base stream whose Position can be read.
        return stm.Position;
      }
      set
      {
        throw new System.NotSupportedException(
            "TextReplacementStream.Position.set is not supported.");
      }
    }

    public TextReplacementStream(System.IO.Stream baseStream, int replacementPosition, string replacementText)
    {
      stm = baseStream;
      this.replacementPosition = replacementPosition;
      this.replacementText = replacementText;
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
      // The overlap test and slice length rely on the base stream advancing Position by exactly
      // the bytes read.
      long startPositionInData = Position;

      // Example: replacementPosition 10, a 4-character text, and an 8-byte read from 8. Position
      // becomes 16, the start is 2 past offset and the length is min(4, 6) = 4.
      int bytesActuallyRead = stm.Read(buffer, offset, count);

      //check if the data just read overlaps the text to be replaced
      if (this.Position > replacementPosition && startPositionInData < replacementPosition + replacementText.Length)
      {
        //replace the text in the to-be-returned buffer
        replaceTextInBuffer(buffer, offset,
          (replacementPosition - startPositionInData),
          Math.Min(replacementText.Length, Position - replacementPosition));
      }

      // The base stream's count is returned unchanged; replacement never changes how many bytes a
      // read yields.
      return bytesActuallyRead;
    }
    /// <summary>
    /// replace the data in buffer from startLocationInBuffer word, with replacement length of replacementText
    /// </summary>
    /// <param name="buffer">the raw data buffer</param>
    /// <param name="bufferOffset">where the bytes of this read start in buffer</param>
    /// <param name="startLocationInBuffer">the start point, counted from bufferOffset</param>
    /// <param name="replacementLength">should be less than length of input text</param>
    private void replaceTextInBuffer(byte[] buffer, int bufferOffset, long startLocationInBuffer, long replacementLength)
    {
      int offset = 0;
      // A negative start means the text began in an earlier read: with replacementPosition 10, a
      // 4-character text and a read from 12 to 16, the start is -2, so the first 2 characters are
      // skipped and the length min(4, 6) = 4 drops to 2.
      if (startLocationInBuffer < 0)
      {
        offset = (int)-startLocationInBuffer;
        replacementLength -= offset;
        startLocationInBuffer = 0;
      }
      // Turns the start from a position relative to this read into an index in buffer.
      startLocationInBuffer += bufferOffset;
      if (replacementLength > buffer.Length - startLocationInBuffer)
      {
        throw new Exception("The buffer has not got enough posidtion to be replaced");
      }
      var replacementChars = this.replacementText.ToCharArray();
      for (int i = 0; i < replacementLength; i++)
      {
        // Convert.ToByte throws OverflowException for any character above 255, so the text must
        // stay in that range.
        buffer[startLocationInBuffer + i] = Convert.ToByte(replacementChars[offset + i]);
      }
    }

    public override void Flush()
    {
      throw new System.NotSupportedException("TextReplacementStream.Flush is not supported.");
    }

    public override void Close()
    {
      if ((stm != null))
      {
        stm.Close();
        // Nulling the reference makes a second Close a no-op instead of closing the base stream
        // again.
        stm = null;
      }
    }

    public override long Seek(long offset, System.IO.SeekOrigin origin)
    {
      long newPosition = -1;

      switch (origin)
      {
        case System.IO.SeekOrigin.Begin:
          newPosition = offset;
          break;
        case System.IO.SeekOrigin.Current:
          newPosition = Position + offset;
          break;
      }

      // Only a seek that lands on the current position succeeds; SeekOrigin.End leaves the target
      // at -1 and so fails for any valid position.
      if (newPosition == Position)
      {
        return newPosition;
      }
      else
      {
        throw new System.NotSupportedException("TextReplacementStream.Seek is not supported.");
      }
    }

    public override void SetLength(long len)
    {
      throw new System.NotSupportedException("TextReplacementStream.SetLength is not supported.");
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
      throw new System.NotSupportedException("TextReplacementStream.Write is not supported.");
    }

    public override void WriteByte(byte value)
    {
      throw new System.NotSupportedException("TextReplacementStream.WriteByte is not supported.");
    }

    public override int ReadByte()
    {
      throw new System.NotSupportedException("TextReplacementStream.ReadByte is not supported.");
    }

    public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
    {
      throw new System.NotSupportedException("TextReplacementStream.BeginRead is not supported.");
    }

    public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
    {
      throw new System.NotSupportedException("TextReplacementStream.BeginWrite is not supported.");
    }
  }
}
