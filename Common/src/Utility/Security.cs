namespace Common.Utility
{
    /// <summary>
    /// Second name of the decryption that Common.Security.Encryption does; values encrypted
    /// there are decrypted here.
    /// </summary>
    public class Security
    {
        public static string Decrypt(string value)
        {
            return global::Common.Security.Encryption.Decrypt(value);
        }
    }
}
