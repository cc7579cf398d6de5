/*
 * Works out which feature flags a license key unlocks. IsFeatureEnabled normalizes the key and
 * passes it to GetFeatures. GetFeatures decrypts everything except the last 172 characters.
 * IsLicenseValid then checks the RSA signature in those 172 characters against the decrypted text,
 * and compares an expiry read from that text with today. Only a signed, unexpired license yields
 * the flags parsed from the text. Keys that are too short or fail to decrypt fall back to Base,
 * and a decrypted but invalid license yields None. The last decryption and the last verification
 * result are cached in static fields shared by all callers.
 */
using System;
using System.Globalization;

namespace Licensing
{
    public static partial class LicenseChecker
    {
        [System.Flags]
        public enum LicenseFlags
        {
            None = 0,
            Base = 1 << 0,
            ExpertMode = 1 << 1,
        }

        /// <summary>
        /// Cache of the last key/text pair and its signature result, so repeated checks of the same
        /// key skip RSA verification.
        /// </summary>
        private static string _lastLicenseKey;
        private static string _lastLicenseText;
        private static bool _lastVerified;

        /// <summary>
        /// Cache of the last key given to DecryptLicense and the plaintext it produced.
        /// </summary>
        private static string _lastEntangledId = string.Empty;
        private static string _lastDecryptedText = string.Empty;

        public static bool IsFeatureEnabled(string licenseKeyCreateXXX, LicenseFlags requiredFeatures)
        {
            // Dashes and spaces are stripped so formatted keys still match, and null becomes
            // empty, which yields Base. Every required bit must be granted: requiring
            // Base|ExpertMode when only Base is granted returns false.
            LicenseFlags fe = GetFeatures((licenseKeyCreateXXX ?? "").Replace("-", "").Replace(" ", "").Trim());
            return (requiredFeatures & fe) == requiredFeatures;
        }

        private static LicenseFlags GetFeatures(string licenseIdEntangled)
        {
            if (string.IsNullOrEmpty(licenseIdEntangled) || licenseIdEntangled.Length < 300)
                return LicenseFlags.Base;   // no license, base features

            string decryptedLicenseTxt;

            try
            {
                // Entangled Code
                decryptedLicenseTxt = DecryptLicense(licenseIdEntangled);
            }
            catch
            {
                return LicenseFlags.Base;
            }

            // An invalid or expired license gives 0, so the result is None rather than Base.
            short features = IsLicenseValid(licenseIdEntangled, decryptedLicenseTxt)
                ? GetFlags(decryptedLicenseTxt) : (short) 0;

            LicenseFlags feNew = default(LicenseFlags);
            // Only the low 8 bits of the parsed value reach the enum. For example, 0x0103 keeps
            // bits 0 and 1 and becomes Base|ExpertMode.
            for (int i = 0; i < 8; ++i)
            {
                if ((features & (1 << i)) != 0)
                    feNew = feNew | (LicenseFlags) (1 << i);
            }
            return feNew;
        }

        private static bool IsLicenseValid(string licenceKeyCreateXXX, string decryptedLicenseTxt)
        {
            try
            {
                // Extract signature
                int unencIndex = licenceKeyCreateXXX.Length - 172;

                bool verified = false;
                // The cached result is reused only when both the key and its decrypted text match
                // the previous call.
                if (licenceKeyCreateXXX == _lastLicenseKey &&
                    decryptedLicenseTxt == _lastLicenseText)
                {
                    verified = _lastVerified;
                }
                else
                {
                    // The trailing 172 characters are decoded as the Base64 signature over the
                    // decrypted text.
                    byte[] signature = Convert.FromBase64String(licenceKeyCreateXXX.Substring(unencIndex));
                    Security.RsaSigner rsa = new Security.RsaSigner();
                    rsa.SetPublicKeyXml("<RSAKeyValue><Modulus>tbgXrxFTmN8zUXJq8/ZGvSK1UJNk5xa/PYEoyVRzlX2UUEQhl0v7W42X9+dt3CPUJ9GUevgMPnrqs9qq4tWUxn7UhT/taM/B9P5ai58BogqI/MsbVtrSBcesChNn46Dg/AC6+lIKAmK4ZbUWREF7eefBkwYEYMG7I6jt5pRFZ4s=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
                    verified = rsa.Verify(signature, decryptedLicenseTxt);

                    _lastLicenseKey = licenceKeyCreateXXX;
                    _lastLicenseText = decryptedLicenseTxt;
                    _lastVerified = verified;
                }

                if (verified)
                {
                    DateTime expiry = GetExpiryDate(decryptedLicenseTxt);
                    // The comparison is strict, so a license whose expiry day is today already
                    // fails.
                    return expiry > DateTime.Today;
                }
                return false;
            }
            catch
            {
                // Any failure, such as malformed Base64 or a key shorter than 172 characters,
                // counts as invalid.
                return false;
            }
        }

        private static DateTime GetExpiryDate(string decryptedLicenseTxt)
        {
            // The expiry is this base date plus a day count stored in the license text.
            DateTime expiry = new DateTime(2015, 1, 1);
            short day;

            // Expiry date
            try
            {
                // Characters 4 to 7 hold the day count in hex; for example, "016D" adds 365 days.
                // Text that is too short or not hex gives 0 days.
                string dayStr = decryptedLicenseTxt.Substring(4, 4);
                day = string.IsNullOrWhiteSpace(dayStr) ? (short)0 : short.Parse(dayStr, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                day = 0;
            }

            return expiry.AddDays(day);
        }

        private static short GetFlags(string decryptedLicenseTxt)
        {
            short flags;

            // Flags
            try
            {
                // Characters 38 to 41 hold the feature bits in hex. Text that is too short or not
                // hex gives 0, which means no features.
                string flagsStr = decryptedLicenseTxt.Substring(38, 4);
                flags = string.IsNullOrWhiteSpace(flagsStr) ? (short)0 : short.Parse(flagsStr, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                flags = 0;
            }

            return flags;
        }

        private static string DecryptLicense(string licenseIdEntangled)
        {
            // Repeated calls with the same key return the cached plaintext without decrypting
            // again.
            if (_lastEntangledId == licenseIdEntangled)
                return _lastDecryptedText;

            int unencIndex = licenseIdEntangled.Length - 172;

            byte[] code = Convert.FromBase64String(licenseIdEntangled.Substring(0, unencIndex));
            AesEncryption.AesCipher decrypt = new AesEncryption.AesCipher("<license-key>", "<license-iv>");
            _lastEntangledId = licenseIdEntangled;
            // The decrypted bytes are read as UTF-16 (Encoding.Unicode).
            _lastDecryptedText = System.Text.Encoding.Unicode.GetString(decrypt.Decrypt(code));
            return _lastDecryptedText;
        }
    }
}
