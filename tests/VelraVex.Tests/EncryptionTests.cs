using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Xunit;

namespace VelraVex.Tests
{
    public class EncryptionTests
    {
        private static readonly string passphrase = new Guid("0c2c8a51-3c43-4e36-9d8c-1f7a9e5b2d60").ToString();

        [Fact]
        public void TextRoundTripsAndFailsWithAnotherPassphrase()
        {
            string encrypted = Encryption.Encrypt("my password", passphrase);

            Assert.NotEqual("my password", encrypted);
            Assert.Equal("my password", Encryption.Decrypt(encrypted, passphrase));
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(encrypted, "another passphrase"));
        }

        [Fact]
        public void FileRoundTripsInFullMode()
        {
            roundTrip(3 * 1024 * 1024, false, (encrypted) =>
                Assert.False(encrypted.Take(1024).SequenceEqual(File.ReadAllBytes(plainPath).Take(1024))));
        }

        [Fact]
        public void QuickModeChangesOnlyTheFirstFiveMegabytes()
        {
            const int fiveMegabytes = 5 * 1024 * 1024;
            roundTrip(fiveMegabytes + 64 * 1024, true, (encrypted) =>
            {
                byte[] plain = File.ReadAllBytes(plainPath);
                Assert.False(encrypted.Take(fiveMegabytes).SequenceEqual(plain.Take(fiveMegabytes)));
                Assert.True(encrypted.Skip(fiveMegabytes).SequenceEqual(plain.Skip(fiveMegabytes)));
            });
        }

        private static readonly string plainPath = Path.Combine(Path.GetTempPath(), "velravex-test.plain");
        private static readonly string vhdPath = Path.Combine(Path.GetTempPath(), "velravex-test.fl");
        private static readonly string encryptedPath = Path.Combine(Path.GetTempPath(), "velravex-test.fle");

        /// <summary>
        /// Encrypts a copy of random data as logoff does, checks the encrypted file, then decrypts
        /// it as sign-in does and compares.
        /// </summary>
        private static void roundTrip(int length, bool quickEncryption, Action<byte[]> checkEncrypted)
        {
            byte[] original = new byte[length];
            new Random(1).NextBytes(original);
            File.WriteAllBytes(plainPath, original);
            File.WriteAllBytes(vhdPath, original);
            File.Delete(encryptedPath);
            var progress = new List<int>();

            Encryption.EncryptFile(vhdPath, encryptedPath, passphrase, quickEncryption, progress.Add);

            Assert.False(File.Exists(vhdPath));
            Assert.NotEmpty(progress);
            checkEncrypted(File.ReadAllBytes(encryptedPath));

            Encryption.DecryptFile(encryptedPath, vhdPath, passphrase, quickEncryption, null);

            Assert.False(File.Exists(encryptedPath));
            Assert.Equal(original, File.ReadAllBytes(vhdPath));
        }
    }
}
