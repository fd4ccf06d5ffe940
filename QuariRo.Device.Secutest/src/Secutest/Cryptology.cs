using System.IO;
using System.Security.Cryptography;

namespace CYTETIA.Core.Security
{
    /// <summary>
    /// Encrypts and decrypts the database backups of the Secutest S5 (BackupDeviceDatabaseAsync
    /// writes them, RestoreDeviceDatabaseAsync reads them back): AES with a key derived from this
    /// class's name; the 16-byte IV leads the file.
    /// </summary>
    internal static class Cryptology
    {
        private static readonly byte[] Salt = { 0x43, 0x59, 0x54, 0x45, 0x54, 0x49, 0x41, 0x2E };

        private static byte[] GetKey()
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(typeof(Cryptology).FullName, Salt, 1000))
            {
                return derive.GetBytes(32);
            }
        }

        /// <summary>
        /// Encrypts source from its current position to the end into fileName.
        /// </summary>
        public static void EncryptFile(Stream source, string fileName)
        {
            using (Aes aes = Aes.Create())
            using (FileStream target = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                aes.Key = GetKey();
                aes.GenerateIV();
                target.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(target, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    source.CopyTo(crypto);
                }
            }
        }

        /// <summary>
        /// Decrypts the file encryptedFileName into plainFileName.
        /// </summary>
        public static void DecryptFile(string encryptedFileName, string plainFileName)
        {
            using (Aes aes = Aes.Create())
            using (FileStream source = new FileStream(encryptedFileName, FileMode.Open, FileAccess.Read))
            using (FileStream target = new FileStream(plainFileName, FileMode.Create, FileAccess.Write))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                if (source.Read(iv, 0, iv.Length) != iv.Length)
                {
                    throw new CryptographicException(encryptedFileName);
                }
                aes.Key = GetKey();
                aes.IV = iv;
                using (CryptoStream crypto = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    crypto.CopyTo(target);
                }
            }
        }
    }
}
