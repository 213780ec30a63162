using System;
using System.IO;

namespace FensaLor.ValsaTra.Cargowise
{
    /// <summary>
    /// A stream kept in memory that moves its data to a temporary file once it grows past its
    /// threshold (AutoOverFlowToDisk), or that stays in memory or on disk only, per its MemoryFlag.
    /// The temporary file is deleted on Dispose.
    /// </summary>
    public class VirtualStream : Stream
    {
        /// <summary>
        /// 4 MB; the threshold of the constructors that take none.
        /// </summary>
        public const int DefaultMemorySize = 4 * 1024 * 1024;

        private readonly int thresholdSize;
        private readonly MemoryFlag memoryFlag;
        private Stream innerStream;
        private string tempFileName;

        public VirtualStream() : this(MemoryFlag.AutoOverFlowToDisk)
        {
        }

        public VirtualStream(MemoryFlag flag) : this(DefaultMemorySize, flag, new MemoryStream())
        {
        }

        public VirtualStream(int bufferSize, MemoryFlag flag, Stream dataStream)
        {
            thresholdSize = bufferSize;
            memoryFlag = flag;
            innerStream = dataStream;
            if (flag == MemoryFlag.OnlyToDisk)
            {
                MoveToDisk();
            }
        }

        public override bool CanRead
        {
            get { return innerStream.CanRead; }
        }

        public override bool CanSeek
        {
            get { return innerStream.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return innerStream.CanWrite; }
        }

        public override long Length
        {
            get { return innerStream.Length; }
        }

        public override long Position
        {
            get { return innerStream.Position; }
            set { innerStream.Position = value; }
        }

        public override void Flush()
        {
            innerStream.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return innerStream.Read(buffer, offset, count);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return innerStream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            OverflowIfNeeded(value);
            innerStream.SetLength(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            OverflowIfNeeded(innerStream.Position + count);
            innerStream.Write(buffer, offset, count);
        }

        private void OverflowIfNeeded(long newLength)
        {
            if (memoryFlag == MemoryFlag.AutoOverFlowToDisk && tempFileName == null && newLength > thresholdSize)
            {
                MoveToDisk();
            }
        }

        /// <summary>
        /// Copies what the stream holds to a new temporary file, which then replaces it at the
        /// same position.
        /// </summary>
        private void MoveToDisk()
        {
            tempFileName = Path.GetTempFileName();
            var fileStream = new FileStream(tempFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            long position = innerStream.Position;
            innerStream.Position = 0;
            innerStream.CopyTo(fileStream);
            fileStream.Position = position;
            innerStream.Dispose();
            innerStream = fileStream;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && innerStream != null)
            {
                innerStream.Dispose();
                innerStream = null;
                if (tempFileName != null)
                {
                    File.Delete(tempFileName);
                }
            }
            base.Dispose(disposing);
        }
    }
}
