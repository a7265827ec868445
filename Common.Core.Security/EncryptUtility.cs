/*
 * Provides string transforms: MD5 and SHA1 hex digests through ASP.NET forms authentication, a
 * reversible per-character shift, and DES encryption with Base64 text output. The DES pair shares
 * one key read from the "key_64" app setting, so KeyDecrypt only reverses text made by KeyEncrypt
 * under the same setting. The hash and shift methods throw on null or empty input.
 */
using System;
using System.IO;
using System.Configuration;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;

namespace Common.Core.Security
{
	public static class EncryptUtility
	{
		/// <summary>
		/// Read once when the class is first used; the DES methods take its first eight characters,
		/// so a shorter setting makes Substring throw.
		/// </summary>
		private static readonly string KEY_64 = ConfigurationManager.AppSettings["key_64"];

		public static string MD5Encrypt(string data)
		{
			if (string.IsNullOrEmpty(data))
				throw new Exception("加密字符串不能为空");
			// Returns the digest as an uppercase hexadecimal string; SHA1Encrypt works the same
			// way with "sha1".
			return FormsAuthentication.HashPasswordForStoringInConfigFile(data, "md5");
		}

		public static string SHA1Encrypt(string data)
		{
			if (string.IsNullOrEmpty(data))
				throw new Exception("加密字符串不能为空");
			return FormsAuthentication.HashPasswordForStoringInConfigFile(data, "sha1");
		}

		/// <summary>
		/// 通用加密算法，算法原理，字符Ascii值+10-2
		/// </summary>
		public static string CommonEncrypt(string data)
		{
			if (string.IsNullOrEmpty(data))
				throw new Exception("加密字符串不能为空");

			String encryptData = string.Empty;
			int len = data.Length;
			for (int i = 0; i < len; i++)
			{
				// Net shift is +8 per character, so "A" (65) becomes "I" (73); CommonDecrypt
				// subtracts the same 8.
				encryptData += (char)(data[i] + 10 - 2);
			}
			return encryptData;
		}

		/// <summary>
		/// 通用解密算法，算法原理，字符Ascii值-10+2
		/// </summary>
		public static string CommonDecrypt(string data)
		{
			if (string.IsNullOrEmpty(data))
				throw new Exception("加密字符串不能为空");

			String decryptData = string.Empty;
			int len = data.Length;
			for (int i = 0; i < len; i++)
			{
				decryptData += (char)(data[i] - 10 + 2);
			}
			return decryptData;
		}

		/// <summary>
		/// 可逆加密算法
		/// </summary>
		public static string KeyEncrypt(string data)
		{
			using (DESCryptoServiceProvider desCSP = new DESCryptoServiceProvider())
			{
				byte[] inputByteArray;
				inputByteArray = Encoding.UTF8.GetBytes(data);

				// The same eight ASCII bytes serve as both key and IV, matching DES's 8-byte key
				// and block size.
				desCSP.Key = Encoding.ASCII.GetBytes(KEY_64.Substring(0, 8));
				desCSP.IV = Encoding.ASCII.GetBytes(KEY_64.Substring(0, 8));
				MemoryStream mStream = new MemoryStream();
				using (CryptoStream cStream = new CryptoStream(mStream, desCSP.CreateEncryptor(), CryptoStreamMode.Write))
				{
					cStream.Write(inputByteArray, 0, inputByteArray.Length);
					// Writes the padded final block; without it the last block would be missing
					// from mStream.
					cStream.FlushFinalBlock();
					cStream.Close();
				}
				string ret = Convert.ToBase64String(mStream.ToArray());
				mStream.Close();
				return ret;
			}
		}

		/// <summary>
		/// 可逆解密算法
		/// </summary>
		public static string KeyDecrypt(string data)
		{
			// Input that is not valid Base64 throws FormatException here.
			byte[] inputByteArray = Convert.FromBase64String(data);
			using (DESCryptoServiceProvider desCSP = new DESCryptoServiceProvider())
			{
				desCSP.Key = Encoding.ASCII.GetBytes(KEY_64.Substring(0, 8));
				desCSP.IV = Encoding.ASCII.GetBytes(KEY_64.Substring(0, 8));
				MemoryStream mStream = new MemoryStream();

				using (CryptoStream cStream = new CryptoStream(mStream, desCSP.CreateDecryptor(), CryptoStreamMode.Write))
				{
					cStream.Write(inputByteArray, 0, inputByteArray.Length);
					cStream.FlushFinalBlock();
					cStream.Close();
				}
				// Decodes as UTF-8 to mirror the encoding used in KeyEncrypt.
				string ret = Encoding.UTF8.GetString(mStream.ToArray());
				mStream.Close();
				return ret;
			}
		}
	}
}
