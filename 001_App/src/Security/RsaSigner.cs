/*
 * Signs text and verifies signatures with RSA and SHA1, keeping the key pair as XML strings. Each
 * instance creates a new key pair when it is constructed.
 */
using System.Security.Cryptography;
using System.Text;

namespace Security
{
	public class RsaSigner
	{
		private string privateKeyXml;

		private string publicKeyXml;

		public RsaSigner()
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			// Includes the private parameters, which Sign needs.
			privateKeyXml = rSACryptoServiceProvider.ToXmlString(includePrivateParameters: true);
			publicKeyXml = rSACryptoServiceProvider.ToXmlString(includePrivateParameters: false);
		}

		public byte[] Sign(string text)
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			rSACryptoServiceProvider.FromXmlString(privateKeyXml);
			// Text is encoded as UTF-16 (Encoding.Unicode), so Verify must receive exactly the
			// same string.
			byte[] bytes = Encoding.Unicode.GetBytes(text);
			return rSACryptoServiceProvider.SignData(bytes, new SHA1CryptoServiceProvider());
		}

		public bool Verify(byte[] signature, string text)
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			// Only the public key is needed, so a signature made by another instance can be
			// checked after calling SetPublicKeyXml.
			rSACryptoServiceProvider.FromXmlString(publicKeyXml);
			byte[] bytes = Encoding.Unicode.GetBytes(text);
			return rSACryptoServiceProvider.VerifyData(bytes, new SHA1CryptoServiceProvider(), signature);
		}

		public string GetPublicKeyXml()
		{
			return publicKeyXml;
		}

		public string GetPrivateKeyXml()
		{
			return privateKeyXml;
		}

		public void SetPublicKeyXml(string value)
		{
			publicKeyXml = value;
		}

		public void SetPrivateKeyXml(string value)
		{
			privateKeyXml = value;
		}
	}
}
