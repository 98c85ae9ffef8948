using System.IO;
using System.IO.Compression;

namespace utils
{
	public static class Utils
	{
		/// <summary>Compresses a buffer (gzip) for an upload that is flagged as zipped.</summary>
		public static byte[] CompressToBytes(byte[] data)
		{
			using (MemoryStream output = new MemoryStream())
			{
				using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
				{
					zip.Write(data, 0, data.Length);
				}
				return output.ToArray();
			}
		}
	}
}
