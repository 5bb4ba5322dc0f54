using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace VelraVex
{
    public static class Encryption
    {
        #region Buffers

        private const int bufferSizeBig = 4 * 1024 * 1024; // 4MB
        private const int bufferSizeSmall = 1 * 1024 * 1024; // 1MB

        #endregion

        #region Text

        public static string Encrypt(string message, string passphrase)
        {
            Byte[] clearBytes = new UTF8Encoding().GetBytes(message);
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            Byte[] hashedBytes = hashProvider.ComputeHash(new UTF8Encoding().GetBytes(passphrase));
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = hashedBytes;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            Byte[] encryptedBytes;

            try
            {
                // Create Encryptor from the Encryption Provider.
                ICryptoTransform ct = tdes.CreateEncryptor();
                // Transform whole bytes.  This cannot cycle data. 
                encryptedBytes = ct.TransformFinalBlock(clearBytes, 0, clearBytes.Length);
            }
            finally
            {
                tdes.Clear();
                hashProvider.Clear();
            }

            return Convert.ToBase64String(encryptedBytes);
        }

        public static string Decrypt(string message, string passphrase)
        {
            Byte[] encryptedBytes = Convert.FromBase64String(message);
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            Byte[] hashedBytes = hashProvider.ComputeHash(new UTF8Encoding().GetBytes(passphrase));
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = hashedBytes;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            Byte[] decryptedBytes;

            try
            {
                // Create Decryptor from the Encryption Provider.
                ICryptoTransform ct = tdes.CreateDecryptor();
                // Transform whole bytes.  This cannot cycle data. 
                decryptedBytes = ct.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
            }
            finally
            {
                tdes.Clear();
                hashProvider.Clear();
            }

            return new UTF8Encoding().GetString(decryptedBytes);
        }

        public static string EncodeToBase64(string plainText)
        {
            var plainTextAsBytes = System.Text.Encoding.ASCII.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextAsBytes);
        }

        public static string DecodeFromBase64(string encodedString)
        {
            var encodedStringAsBytes = System.Convert.FromBase64String(encodedString);
            return System.Text.Encoding.ASCII.GetString(encodedStringAsBytes);
        }

        #endregion

        #region Files

        public static void EncryptFile(string inPath, string outPath, string passphrase, bool quickEncryption, Action<int> reportProgress)
        {
            using (var fs = new FileStream(inPath, FileMode.Open, FileAccess.ReadWrite))
            {
                int length;
                if (!quickEncryption)
                    // Encrypt the whole file 
                    length = (int)fs.Length;
                else
                    // Encrypt only the first 5MB of the file 
                    length = 5 * 1024 * 1024;

                // AES encrypt and decrypt require an IV of exactly 16 characters. 
                // Get only the last 16 characters of the passphrase for an IV.
                passphrase = passphrase.Substring(passphrase.Length - 16);

                // Use the shortened passphrase as both the AES key and the IV
                AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
                aes.Key = Encoding.ASCII.GetBytes(passphrase);
                aes.IV = Encoding.ASCII.GetBytes(passphrase);
                aes.Padding = PaddingMode.None;

                var encryptor = aes.CreateEncryptor();
                using (var cs = new CryptoStream(fs, encryptor, CryptoStreamMode.Write))
                {
                    buffer(!quickEncryption ? bufferSizeBig : bufferSizeSmall, length,
                        (offset, count, percent) =>
                        {
                            byte[] bufferData = new byte[count];
                            fs.Read(bufferData, 0, count); // Read data from unencrypted stream
                            fs.Position -= count; // Set position back
                            cs.Write(bufferData, 0, bufferData.Length); // Encrypt and write data
                            if (reportProgress != null)
                                reportProgress(percent);
                        });
                }
            }
            // Move the file 
            File.Move(inPath, outPath);
        }

        public static void DecryptFile(string inPath, string outPath, string passphrase, bool quickEncryption, Action<int> reportProgress)
        {
            using (var fs = new FileStream(inPath, FileMode.Open, FileAccess.ReadWrite))
            {
                int length;
                if (!quickEncryption)
                    // Decrypt the whole file 
                    length = (int)fs.Length;
                else
                    // Decrypt only the first 5MB of the file 
                    length = 5 * 1024 * 1024;

                // AES encrypt and decrypt require an IV of exactly 16 characters. 
                // Get only the last 16 characters of the passphrase for an IV.
                passphrase = passphrase.Substring(passphrase.Length - 16);

                // Use the shortened passphrase as both the AES key and the IV
                AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
                aes.Key = Encoding.ASCII.GetBytes(passphrase);
                aes.IV = Encoding.ASCII.GetBytes(passphrase);
                aes.Padding = PaddingMode.None;

                var decryptor = aes.CreateDecryptor();
                using (var cs = new CryptoStream(fs, decryptor, CryptoStreamMode.Read))
                {
                    buffer(!quickEncryption ? bufferSizeBig : bufferSizeSmall, length,
                        (offset, count, percent) =>
                        {
                            byte[] bufferData = new byte[count];
                            cs.Read(bufferData, 0, count); // Decrypt and read data
                            fs.Position -= count; // Set position back
                            fs.Write(bufferData, 0, bufferData.Length); // Write decrypted data
                            if (reportProgress != null)
                                reportProgress(percent);
                        });
                }
            }
            // Move the file 
            File.Move(inPath, outPath);
        }


        private static void buffer(int bufferSize, int length, Action<int, int, int> action)
        {
            int offset = 0;
            int bytesLeft = length;
            int totalLength = length;
            while (offset < totalLength)
            {
                if (bytesLeft < bufferSize)
                {
                    bufferSize = bytesLeft;
                }
                action.Invoke(offset, bufferSize, (int)((double)offset / totalLength * 100));
                offset += bufferSize;
                bytesLeft -= bufferSize;
            }
        }

        #endregion

    }
}
