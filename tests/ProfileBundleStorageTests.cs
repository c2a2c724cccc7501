/*
 * Round-trips a ProfileBundle through ProfileBundleStorage.SaveToPath and LoadFromPath with one
 * passphrase and checks that user, location and settings fields come back. The second test
 * hand-writes a plain JSON bundle next to an encrypted one. It checks that IsEncryptedBundle tells
 * them apart, that a wrong passphrase loads null and that the plain file loads with no passphrase.
 * Temp files are deleted in finally blocks.
 */
using System;
using System.IO;
using LorviVan.Entities;
using LorviVan.Services;
using Xunit;

namespace LorviVan.Tests
{
    public class ProfileBundleStorageTests
    {
        private const string Passphrase = "correct horse battery";

        [Fact]
        public void SavedBundleLoadsBackWithItsPassphrase()
        {
            var bundle = new ProfileBundle();
            bundle.User.FullName = "Ada Example";
            bundle.User.BirthDate = new DateTime(1990, 4, 12);
            bundle.User.BirthTime = new TimeSpan(14, 35, 0);
            bundle.User.Location = new Location(48.2, 16.37, new DateTime(1990, 4, 12)) { City = "Vienna", TimeZoneId = "Europe/Vienna" };
            bundle.Settings.PreferredDeck = "Thoth";
            // GetTempFileName creates the file itself, so finally must delete it even when saving
            // throws.
            string path = Path.GetTempFileName();
            try
            {
                ProfileBundleStorage.SaveToPath(bundle, path, Passphrase);
                var loaded = ProfileBundleStorage.LoadFromPath(path, Passphrase);

                // The test never sets Id, so this checks that the existing Id is saved and kept on
                // load.
                Assert.Equal(bundle.User.Id, loaded.User.Id);
                Assert.Equal("Ada Example", loaded.User.FullName);
                Assert.Equal(new DateTime(1990, 4, 12), loaded.User.BirthDate);
                Assert.Equal(new TimeSpan(14, 35, 0), loaded.User.BirthTime);
                Assert.Equal("Vienna", loaded.User.Location.City);
                Assert.Equal(16.37, loaded.User.Location.Longitude);
                Assert.Equal("Thoth", loaded.Settings.PreferredDeck);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void PlainAndEncryptedFilesAndWrongPassphrase()
        {
            string plain = Path.GetTempFileName(), encrypted = Path.GetTempFileName();
            try
            {
                // BirthTime is written as an hours:minutes:seconds string, which must load as a
                // TimeSpan.
                File.WriteAllText(plain, "{\"User\":{\"FullName\":\"Plain\",\"BirthTime\":\"06:15:00\"}}");
                ProfileBundleStorage.SaveToPath(new ProfileBundle(), encrypted, Passphrase);

                Assert.False(ProfileBundleStorage.IsEncryptedBundle(plain));
                Assert.True(ProfileBundleStorage.IsEncryptedBundle(encrypted));
                // A wrong passphrase yields null rather than an exception.
                Assert.Null(ProfileBundleStorage.LoadFromPath(encrypted, "wrong passphrase"));
                // A plain file needs no passphrase, so null is accepted.
                var loaded = ProfileBundleStorage.LoadFromPath(plain, null);
                Assert.Equal("Plain", loaded.User.FullName);
                Assert.Equal(new TimeSpan(6, 15, 0), loaded.User.BirthTime);
            }
            finally { File.Delete(plain); File.Delete(encrypted); }
        }
    }
}
