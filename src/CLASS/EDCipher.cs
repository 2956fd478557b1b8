using System;
using System.Security.Cryptography;
using System.Text;

namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// The cipher behind the stored passwords, licence numbers, dates, flags and machine ids. The
    /// same text always gives the same cipher text, because the code compares Encrypt(x) with what
    /// is stored. Each kind of value has a key of its own, made from its name. A cipher text that
    /// is not Base64 throws FormatException; one that does not decrypt throws
    /// CryptographicException.
    /// </summary>
    internal static class EDCipher
    {
        private static SymmetricAlgorithm Create(string kind)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes("CLINICAL_AYURVEDA:" + kind));
            }
            using (MD5 md5 = MD5.Create())
            {
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(kind + ":CLINICAL_AYURVEDA"));
            }
            return aes;
        }

        internal static string Encrypt(string kind, string text)
        {
            byte[] plain = Encoding.UTF8.GetBytes(text);
            using (SymmetricAlgorithm aes = Create(kind))
            using (ICryptoTransform t = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        internal static string Decrypt(string kind, string cipher)
        {
            byte[] data = Convert.FromBase64String(cipher);
            using (SymmetricAlgorithm aes = Create(kind))
            using (ICryptoTransform t = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    public static class EDPassword
    {
        public static string Encrypt(string text) { return EDCipher.Encrypt("PASSWORD", text); }
        public static string Decrypt(string cipher) { return EDCipher.Decrypt("PASSWORD", cipher); }
    }

    public static class EDLicense
    {
        public static string Encrypt(string text) { return EDCipher.Encrypt("LICENSE", text); }
        public static string Decrypt(string cipher) { return EDCipher.Decrypt("LICENSE", cipher); }
    }

    public static class EDDate
    {
        public static string Encrypt(string text) { return EDCipher.Encrypt("DATE", text); }
        public static string Decrypt(string cipher) { return EDCipher.Decrypt("DATE", cipher); }
    }

    public static class EDIActive
    {
        public static string Encrypt(string text) { return EDCipher.Encrypt("IACTIVE", text); }
        public static string Decrypt(string cipher) { return EDCipher.Decrypt("IACTIVE", cipher); }
    }

    public static class EDMachineUId
    {
        public static string Encrypt(string text) { return EDCipher.Encrypt("MACHINEUID", text); }
        public static string Decrypt(string cipher) { return EDCipher.Decrypt("MACHINEUID", cipher); }
    }
}
