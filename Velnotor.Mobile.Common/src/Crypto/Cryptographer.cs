/*
 * Encrypts and decrypts strings with AES. The constructor derives both the key and the IV once,
 * through PBKDF2 (Rfc2898DeriveBytes), from the key string and the salt. Plaintext is padded with
 * '{' to a multiple of 64 characters before encryption, and ciphertext travels as Base64. Decrypt
 * strips the trailing '{' characters after decoding.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Velnotor.Mobile.Common.Crypto
{
	public class Cryptographer
	{
		private static readonly Encoding Encoding = Encoding.UTF8;
		private readonly byte[] salt = null;
		private const int BlockSize = 64;
		private const char PadChar = '{';

		private AesManaged encryptionAlgorithm;

		public Cryptographer(string key, string saltString) {
			salt = Encoding.UTF8.GetBytes(saltString);
			// The key string is padded the same way as plaintext before it is used as the PBKDF2
			// password.
			encryptionAlgorithm = GetAlgorithm(Pad(key));
		}
		
		public string Encrypt(string textToEncrypt) {
			byte[] encryptedBytes;
			using (var encryptor = encryptionAlgorithm.CreateEncryptor(encryptionAlgorithm.Key, encryptionAlgorithm.IV)) {
				byte[] bytesToEncrypt = Encoding.GetBytes(Pad(textToEncrypt));
				encryptedBytes = InMemoryCrypt(bytesToEncrypt, encryptor);
			}

			return Convert.ToBase64String(encryptedBytes);
		}
		
		public string Decrypt(string encryptedText) {
			byte[] decryptedBytes;
			using (var decryptor = encryptionAlgorithm.CreateDecryptor(encryptionAlgorithm.Key, encryptionAlgorithm.IV)) {
				byte[] encryptedTextBytes = Convert.FromBase64String(encryptedText);
				decryptedBytes = InMemoryCrypt(encryptedTextBytes, decryptor);
			}

			string decryptedText = Cryptographer.Encoding.GetString(decryptedBytes, 0, decryptedBytes.Length);
			
			// padIndex is the length without trailing '{' characters; for example, "abc{{{" gives
			// 3, and Remove(3) returns "abc". A plaintext that itself ended in '{' comes back
			// without those characters.
			int padIndex = decryptedText.TrimEnd(PadChar).Length;

			return padIndex == decryptedText.Length ? decryptedText : decryptedText.Remove(padIndex);
		}

		private byte[] InMemoryCrypt(byte[] data, ICryptoTransform transform) {
			MemoryStream memory = new MemoryStream();
			// Disposing the CryptoStream flushes the final block, so memory is read only after the
			// using block ends.
			using (Stream stream = new CryptoStream(memory, transform, CryptoStreamMode.Write)) {
				stream.Write(data, 0, data.Length);
			}

			return memory.ToArray();
		}

		private static string Pad(string data)
		{
			// Example: 70 characters give 2 blocks, padded to 128. A 64-character string stays at
			// 64, and an empty string gives 0 blocks and stays empty.
			int blocks = (int) Math.Ceiling(((double) data.Length / BlockSize));
			int paddedLength = blocks * BlockSize;
			return data.PadRight(paddedLength, PadChar);
		}

		private AesManaged GetAlgorithm(string encryptionPassword) {
			Rfc2898DeriveBytes encryptionKey = new Rfc2898DeriveBytes(encryptionPassword, salt);

			AesManaged algorithm = new AesManaged();
			// KeySize and BlockSize are in bits. With AesManaged defaults this gives a 32-byte key
			// and a 16-byte IV, drawn one after the other from the same derived byte stream.
			int keyBytesLength = algorithm.KeySize / 8;
			int ivBytesLength = algorithm.BlockSize / 8;
			algorithm.Key = encryptionKey.GetBytes(keyBytesLength);
			algorithm.IV = encryptionKey.GetBytes(ivBytesLength);

			return algorithm;
		}
	}
}
