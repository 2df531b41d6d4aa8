/*
 * Checks that LicenseMgr refuses licences that are missing, unsigned, signed with another key,
 * altered or malformed. It also checks that each refusal leaves its static state at invalid, zero
 * licences and zero days left. A licence here is the Base64 terms, a dot, then a Base64 RSA
 * signature over those terms, and the tests build such strings with a key made in memory.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Common.Security;
using Xunit;

namespace ExpressSuite.Tests.Common
{
    public class LicenseMgrTests
    {
        private const string App = "ExpressPO";

        private static string Terms(int licenses)
        {
            // Semicolon-separated key=value terms that expire a year from today, so the expiry
            // alone gives no reason to refuse them.
            return "Application=" + App + ";Licenses=" + licenses + ";Expires=" + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd") + ";Evaluation=false";
        }

        /// <summary>A licence signed with a throwaway key made in memory, not the vendor's.</summary>
        private static string SignedWithThrowawayKey(string terms)
        {
            using (RSA rsa = RSA.Create())
            {
                rsa.KeySize = 2048;
                byte[] data = Encoding.UTF8.GetBytes(terms);
                // Signs the UTF-8 bytes with SHA-256 and PKCS#1 padding and joins payload and
                // signature with a dot, the layout the tamper test splits apart.
                return Convert.ToBase64String(data) + "." + Convert.ToBase64String(rsa.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }
        }

        private static void AssertRefused(string licence, string reason)
        {
            string error = null;
            // Passes the same string as both of the first two arguments along with the local
            // machine name; the refusal must return false and put the reason into error.
            Assert.False(LicenseMgr.ValidateLicense(licence, licence, Environment.MachineName, ref error));
            Assert.Contains(reason, error);
            Assert.False(LicenseMgr.IsValidLicense);
            Assert.Equal(0, LicenseMgr.NumberOfLicenses);
            Assert.Equal(0, LicenseMgr.DaysLeft);
        }

        [Fact]
        public void NoStoredLicence_LoadsAsInvalid()
        {
            string publicKey = string.Empty, licence = string.Empty;
            // With an empty key and licence, loading still marks the licence as loaded, but not as
            // valid or as an evaluation.
            LicenseMgr.LoadLicense(App, ref publicKey, ref licence);
            Assert.True(LicenseMgr.IsLicenseLoaded);
            Assert.False(LicenseMgr.IsValidLicense);
            Assert.False(LicenseMgr.IsEvaluation);
            Assert.Equal(0, LicenseMgr.NumberOfLicenses);
            Assert.Equal(0, LicenseMgr.DaysLeft);
            AssertRefused(string.Empty, "No licence");
        }

        [Fact]
        public void UnsignedLicence_IsRefused()
        {
            AssertRefused(Convert.ToBase64String(Encoding.UTF8.GetBytes(Terms(50))), "not signed");
        }

        [Fact]
        public void LicenceNotSignedByTheVendor_IsRefused()
        {
            AssertRefused(SignedWithThrowawayKey(Terms(50)), "vendor's key");
        }

        [Fact]
        public void TamperedLicence_IsRefused()
        {
            string[] parts = SignedWithThrowawayKey(Terms(5)).Split('.');
            // Keeps a real signature made over the 5-licence terms but swaps in the 5000-licence
            // terms, so the signature no longer matches its payload.
            string tampered = Convert.ToBase64String(Encoding.UTF8.GetBytes(Terms(5000))) + "." + parts[1];
            AssertRefused(tampered, "vendor's key");
            // "not-base64!" cannot be decoded, so the reason given is the format rather than the
            // key.
            AssertRefused("not-base64!." + parts[1], "licence format");
        }
    }
}
