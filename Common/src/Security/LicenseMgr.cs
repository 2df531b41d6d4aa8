using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Common.Security
{
    /// <summary>
    /// Licence check. A licence is "Base64(terms).Base64(signature)": the terms are
    /// "Application=..;Licenses=..;Expires=yyyy-MM-dd;Evaluation=true|false[;Machine=..]" and
    /// the signature is the vendor's RSA PKCS#1 SHA-256 signature over them. It is verified
    /// against the vendor's public key stored here (RSA XML); this source holds no vendor key,
    /// so no licence verifies and the check refuses every licence. Until a licence verifies,
    /// IsValidLicense is false and NumberOfLicenses and DaysLeft are 0.
    /// </summary>
    public static class LicenseMgr
    {
        /// <summary>The vendor's public key; it is not part of this source.</summary>
        private static readonly string VendorPublicKey = null;

        private static string _appName;
        private static bool _valid;
        private static int _licenses;
        private static bool _evaluation;
        private static DateTime _expires;

        public static bool IsLicenseLoaded { get; private set; }
        public static bool IsValidLicense { get { return _valid && _expires >= DateTime.Today; } }
        public static int NumberOfLicenses { get { return IsValidLicense ? _licenses : 0; } }
        public static int DaysLeft { get { return IsValidLicense ? (_expires - DateTime.Today).Days : 0; } }
        public static bool IsEvaluation { get { return IsValidLicense && _evaluation; } }

        /// <summary>
        /// Loads the stored licence (key2) for the application. The stored public key (key1)
        /// is handed back as the vendor's key, so the caller keeps its copy in line with it.
        /// </summary>
        public static void LoadLicense(string appName, ref string key1, ref string key2)
        {
            _appName = appName;
            IsLicenseLoaded = true;
            if (!string.IsNullOrEmpty(VendorPublicKey))
                key1 = VendorPublicKey;
            string error = null;
            Apply(key2, Environment.MachineName, ref error);
        }

        /// <summary>
        /// Checks an entered licence (key2; the licence page passes the same text as key1) for
        /// the loaded application and this machine. A licence that passes replaces the loaded
        /// one; otherwise error says why and the loaded licence stays.
        /// </summary>
        public static bool ValidateLicense(string key1, string key2, string machineName, ref string error)
        {
            return Apply(key2, machineName, ref error);
        }

        private static bool Apply(string licence, string machineName, ref string error)
        {
            string[] parts = (licence ?? string.Empty).Trim().Split('.');
            if (parts[0].Length == 0)
                return Fail("No licence has been entered.", ref error);
            if (parts.Length != 2 || parts[1].Length == 0)
                return Fail("The licence is not signed.", ref error);

            byte[] terms, signature;
            try
            {
                terms = Convert.FromBase64String(parts[0]);
                signature = Convert.FromBase64String(parts[1]);
            }
            catch (FormatException)
            {
                return Fail("The licence is not in the licence format.", ref error);
            }

            bool signedByVendor = false;
            if (!string.IsNullOrEmpty(VendorPublicKey))
                using (RSA rsa = RSA.Create())
                {
                    rsa.FromXmlString(VendorPublicKey);
                    signedByVendor = rsa.VerifyData(terms, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            if (!signedByVendor)
                return Fail("The licence is not signed with the vendor's key.", ref error);

            string application = null, machine = null;
            int licenses = 0;
            bool evaluation = false;
            DateTime expires = DateTime.MinValue;
            foreach (string term in Encoding.UTF8.GetString(terms).Split(';'))
            {
                string[] kv = term.Split(new[] { '=' }, 2);
                string value = kv.Length == 2 ? kv[1].Trim() : string.Empty;
                switch (kv[0].Trim())
                {
                    case "Application": application = value; break;
                    case "Machine": machine = value; break;
                    case "Licenses": int.TryParse(value, out licenses); break;
                    case "Evaluation": bool.TryParse(value, out evaluation); break;
                    case "Expires": DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expires); break;
                }
            }
            if (!string.Equals(application, _appName, StringComparison.OrdinalIgnoreCase))
                return Fail("The licence is not for this application.", ref error);
            if (!string.IsNullOrEmpty(machine) && !string.Equals(machine, machineName, StringComparison.OrdinalIgnoreCase))
                return Fail("The licence is not for this machine.", ref error);
            if (expires < DateTime.Today)
                return Fail("The licence has expired.", ref error);

            _valid = true;
            _licenses = licenses;
            _evaluation = evaluation;
            _expires = expires;
            return true;
        }

        private static bool Fail(string reason, ref string error)
        {
            error = reason;
            return false;
        }
    }
}
