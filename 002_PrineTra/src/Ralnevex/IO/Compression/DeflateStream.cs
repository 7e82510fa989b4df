/*
 * Deflate stream for shared code. Each subclass instance asks the static Create factory, which the
 * platform sets, for a real stream. Every Stream member then forwards to that stream. Create must
 * therefore be set before any instance is built.
 */
using System;
using System.IO;

namespace Ralnevex.IO.Compression
{
    /// <summary>
    /// Raw deflate stream for shared code. The platform sets Create (see the Droid DeflateStream);
    /// every member is passed to the stream Create makes.
    /// </summary>
    public abstract class DeflateStream : Stream
    {
        /// <summary>
        /// The arguments are the input stream, whether to decompress, and whether to leave the
        /// input open.
        /// </summary>
        public static Func<Stream, bool, bool, Stream> Create { get; set; }

        private readonly Stream _stream;

        protected DeflateStream(Stream input, bool decompress, bool leaveopen)
        {
            // If Create has not been set yet, this call throws and no instance is built.
            _stream = Create(input, decompress, leaveopen);
        }

        public override bool CanRead => _stream.CanRead;
        public override bool CanSeek => _stream.CanSeek;
        public override bool CanWrite => _stream.CanWrite;
        public override long Length => _stream.Length;

        public override long Position
        {
            get => _stream.Position;
            set => _stream.Position = value;
        }

        public override void Flush() => _stream.Flush();
        public override int Read(byte[] buffer, int offset, int count) => _stream.Read(buffer, offset, count);
        public override long Seek(long offset, SeekOrigin origin) => _stream.Seek(offset, origin);
        public override void SetLength(long value) => _stream.SetLength(value);
        public override void Write(byte[] buffer, int offset, int count) => _stream.Write(buffer, offset, count);

        /// <summary>
        /// Only an explicit dispose closes the inner stream. Whether the input stream is closed as
        /// well depends on the leaveopen value given to Create.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _stream.Dispose();
            base.Dispose(disposing);
        }
    }
}
