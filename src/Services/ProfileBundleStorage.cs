using LorviVan.Entities;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace LorviVan.Services
{
    /// <summary>
    /// Saves and loads a profile bundle file. A plain file is the bundle's JSON; an encrypted file
    /// is Header, salt, IV, the AES-CBC ciphertext of that JSON, and an HMAC-SHA256 over all that
    /// comes before it. Both keys are derived from the passphrase with PBKDF2 and the file's salt.
    /// </summary>
    public static class ProfileBundleStorage
    {
        private static readonly byte[] Header = Encoding.ASCII.GetBytes("LVBUNDLE1\n");
        private const int SaltSize = 16, IvSize = 16, MacSize = 32, Iterations = 100000;

        private static readonly JsonSerializerOptions JsonOptions = CreateJsonOptions();

        /// <summary>
        /// True when the file starts with the encrypted header. False when it is plain, absent or
        /// cannot be read.
        /// </summary>
        public static bool IsEncryptedBundle(string path)
        {
            try
            {
                var start = new byte[Header.Length];
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    return fs.Read(start, 0, start.Length) == start.Length && start.SequenceEqual(Header);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Passphrase is null for a plain file. Returns null when the file cannot be read,
        /// decrypted or parsed, which includes a wrong or missing passphrase for an encrypted file.
        /// </summary>
        public static ProfileBundle LoadFromPath(string path, string passphrase)
        {
            try
            {
                byte[] data = File.ReadAllBytes(path);
                if (!data.Take(Header.Length).SequenceEqual(Header))
                    return JsonSerializer.Deserialize<ProfileBundle>(data, JsonOptions);
                if (passphrase == null)
                    return null;

                byte[] salt = Slice(data, Header.Length, SaltSize);
                byte[] iv = Slice(data, Header.Length + SaltSize, IvSize);
                int cipherStart = Header.Length + SaltSize + IvSize;
                int macStart = data.Length - MacSize;
                if (macStart < cipherStart)
                    return null;

                byte[] aesKey, macKey;
                DeriveKeys(passphrase, salt, out aesKey, out macKey);
                using (var hmac = new HMACSHA256(macKey))
                {
                    byte[] expected = hmac.ComputeHash(data, 0, macStart);
                    int diff = 0;
                    for (int i = 0; i < MacSize; i++) diff |= expected[i] ^ data[macStart + i];
                    if (diff != 0)
                        return null;
                }

                using (Aes aes = Aes.Create())
                using (ICryptoTransform decryptor = aes.CreateDecryptor(aesKey, iv))
                {
                    byte[] json = decryptor.TransformFinalBlock(data, cipherStart, macStart - cipherStart);
                    return JsonSerializer.Deserialize<ProfileBundle>(json, JsonOptions);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Always writes an encrypted file, with a fresh salt and IV. Failures propagate to the
        /// caller.
        /// </summary>
        public static void SaveToPath(ProfileBundle bundle, string path, string passphrase)
        {
            byte[] json = JsonSerializer.SerializeToUtf8Bytes(bundle, JsonOptions);
            byte[] salt = new byte[SaltSize], iv = new byte[IvSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
                rng.GetBytes(iv);
            }

            byte[] aesKey, macKey;
            DeriveKeys(passphrase, salt, out aesKey, out macKey);
            using (var ms = new MemoryStream())
            {
                ms.Write(Header, 0, Header.Length);
                ms.Write(salt, 0, SaltSize);
                ms.Write(iv, 0, IvSize);
                using (Aes aes = Aes.Create())
                using (ICryptoTransform encryptor = aes.CreateEncryptor(aesKey, iv))
                {
                    byte[] cipher = encryptor.TransformFinalBlock(json, 0, json.Length);
                    ms.Write(cipher, 0, cipher.Length);
                }
                using (var hmac = new HMACSHA256(macKey))
                {
                    byte[] mac = hmac.ComputeHash(ms.GetBuffer(), 0, (int)ms.Length);
                    ms.Write(mac, 0, mac.Length);
                }
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        private static void DeriveKeys(string passphrase, byte[] salt, out byte[] aesKey, out byte[] macKey)
        {
            using (var kdf = new Rfc2898DeriveBytes(passphrase, salt, Iterations, HashAlgorithmName.SHA256))
            {
                aesKey = kdf.GetBytes(32);
                macKey = kdf.GetBytes(32);
            }
        }

        private static byte[] Slice(byte[] data, int start, int length)
        {
            var result = new byte[length];
            Buffer.BlockCopy(data, start, result, 0, length);
            return result;
        }

        private static JsonSerializerOptions CreateJsonOptions()
        {
            var options = new JsonSerializerOptions { WriteIndented = true };
            options.Converters.Add(new NullableTimeSpanJsonConverter());
            return options;
        }
    }
}
