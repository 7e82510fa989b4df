/*
 * Init plugs the platform DeflateStream into the shared Ralnevex factory. CreateStream maps the
 * decompress flag to a CompressionMode and passes leaveOpen through unchanged.
 */
using Ralnevex.IO.Compression;
using DRDeflateStream = System.IO.Compression.DeflateStream;
namespace Ralnevex.Droid.IO.Compress
{
	public class DeflateStream : Ralnevex.IO.Compression.DeflateStream
	{
		public static void Init()
		{
			DeflateStream.Create = CreateStream;
		}

		public DeflateStream(System.IO.Stream input, bool decompress, bool leaveopen):base(input, decompress, leaveopen)
		{
		}

		private static System.IO.Stream CreateStream(System.IO.Stream input, bool decompress, bool leaveOpen)
		{
			return new System.IO.Compression.DeflateStream(input, decompress ? System.IO.Compression.CompressionMode.Decompress : System.IO.Compression.CompressionMode.Compress, leaveOpen);
		}

	}
}
