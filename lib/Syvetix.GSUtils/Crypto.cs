using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;

namespace Syvetix.GSUtils
{
	public static class Crypto
	{
		/// <summary>
		/// Gzips the input file and encrypts it with AES-256-CBC under a key derived from the
		/// given key text (PBKDF2-SHA1, 10000 rounds). The output is the 16-byte salt, the
		/// 16-byte IV, then the cipher text.
		/// </summary>
		public static void Compress(string inputPath, string outputPath, string key)
		{
			byte[] salt = new byte[16];
			using (RandomNumberGenerator random = RandomNumberGenerator.Create())
			{
				random.GetBytes(salt);
			}
			using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, salt, 10000))
			using (Aes aes = Aes.Create())
			using (FileStream output = File.Create(outputPath))
			{
				aes.Key = derived.GetBytes(32);
				aes.GenerateIV();
				output.Write(salt, 0, salt.Length);
				output.Write(aes.IV, 0, aes.IV.Length);
				using (CryptoStream encrypted = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
				using (GZipStream zip = new GZipStream(encrypted, CompressionMode.Compress))
				using (FileStream input = File.OpenRead(inputPath))
				{
					input.CopyTo(zip);
				}
			}
		}
	}
}
