/*
 * Checks that Encryption round-trips empty and non-ASCII text, that
 * Common.Utility.Security.Decrypt reads the same ciphertext, and that equal plaintexts encrypt
 * differently. It also checks that Decrypt throws on input that is not Base64 or cannot be
 * decrypted.
 */
using System;
using System.Security.Cryptography;
using Common.Security;
using Xunit;

namespace ExpressSuite.Tests.Common
{
    public class EncryptionTests
    {
        [Theory]
        [InlineData("Secret#123")]
        [InlineData("")]
        [InlineData("pässwörd ✓")]
        public void DecryptReturnsWhatEncryptEncrypted(string value)
        {
            string encrypted = Encryption.Encrypt(value);
            Assert.NotEqual(value, encrypted);
            Assert.Equal(value, Encryption.Decrypt(encrypted));
            Assert.Equal(value, global::Common.Utility.Security.Decrypt(encrypted));
        }

        [Fact]
        public void EachEncryptionUsesAFreshIV()
        {
            Assert.NotEqual(Encryption.Encrypt("same"), Encryption.Encrypt("same"));
        }

        [Fact]
        public void DecryptRefusesTextEncryptDidNotMake()
        {
            Assert.Throws<FormatException>(() => Encryption.Decrypt("plain password"));
            // Twenty zero bytes are valid Base64, so this failure comes from decryption itself
            // rather than from parsing.
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(Convert.ToBase64String(new byte[20])));
        }
    }
}
