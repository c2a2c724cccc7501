/*
 * Keeps a single UserProfile in memory and in an AES-encrypted JSON file resolved against the
 * working directory. Save updates the cache and then rewrites the file. Load returns the cached
 * profile if one is held; otherwise it reads and decrypts the file and caches the result.
 * ClearMemory drops the cache so the next Load goes back to disk. Reading and writing use the same
 * Key and IV fields, so a file written by PersistToDisk decrypts in LoadFromDisk.
 */
using LorviVan.Entities;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;

namespace LorviVan.Services
{
    // encrypted profile storage
    public static class ProfileStorage
    {
        private static readonly string FilePath = "profiles.json.enc";
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("12345678901234567890123456789012"); // 32 bytes key of AES encryption
        private static readonly byte[] IV = Encoding.UTF8.GetBytes("1234567890123456");                // 16 bytes is needed
        /// <summary>
        /// Load hands back this same instance, so changes a caller makes to it are seen by later
        /// Load calls even without saving.
        /// </summary>
        private static UserProfile _cachedProfile;
        private static bool _isLoaded;

        public static void Save(UserProfile profile)
        {
            if (profile == null)
                return;

            // The cache is set before writing. If PersistToDisk throws, the exception reaches the
            // caller, but the cache already holds the new profile.
            _cachedProfile = profile;
            _isLoaded = true;
            PersistToDisk(profile);
        }

        public static UserProfile Load()
        {
            // _isLoaded alone is not enough: if the file deserialized to null, the cache stays
            // empty and the next call reads the file again.
            if (_isLoaded && _cachedProfile != null)
                return _cachedProfile;

            // With nothing cached and no file, this returns null before any decryption is
            // attempted.
            if (!File.Exists(FilePath)) return null;

            try
            {
                UserProfile loadedProfile = LoadFromDisk();
                _cachedProfile = loadedProfile;
                _isLoaded = true;
                return loadedProfile;
            }
            catch
            {
                // Any failure, such as a wrong key, a corrupt file or invalid JSON, returns null
                // and leaves the cache and _isLoaded unchanged.
                return null;
            }
        }

        public static void ClearMemory()
        {
            _cachedProfile = null;
            _isLoaded = false;
        }

        private static void PersistToDisk(UserProfile profile)
        {
            string json = JsonSerializer.Serialize(profile, new JsonSerializerOptions { WriteIndented = true });

            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.IV = IV;

                // FileMode.Create truncates any existing file. Disposal runs from the writer
                // outward, so buffered text reaches the CryptoStream before it writes its final
                // padded block and the file closes.
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                using (FileStream fs = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                using (CryptoStream cs = new CryptoStream(fs, encryptor, CryptoStreamMode.Write))
                using (StreamWriter writer = new StreamWriter(cs))
                {
                    writer.Write(json);
                }
            }
        }

        private static UserProfile LoadFromDisk()
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.IV = IV;

                using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                using (CryptoStream cs = new CryptoStream(fs, decryptor, CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cs))
                {
                    // The whole file is decrypted into one string before parsing, so bad padding
                    // or a bad key surfaces as an exception here, which Load catches.
                    string json = reader.ReadToEnd();
                    return JsonSerializer.Deserialize<UserProfile>(json);
                }
            }
        }

    }
}
