using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Preferences;
using Elvinix.Shared.Helpers;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// AES-256 in CBC mode with a fresh IV for every value, stored as Base64 of IV and cipher text.
    /// The key is this installation's own: random, made on first use and kept in the app's shared
    /// preferences.
    /// </summary>
    public class CryptoSecurityHelper : ICryptoSecurityHelper
    {
        private const string KEY_PREFERENCE = "CRYPTO_SECURITY_KEY";
        private const int IV_SIZE = 16;

        private readonly Lazy<byte[]> _key = new Lazy<byte[]>(ReadOrCreateKey);

        public string Encrypt(string input)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = _key.Value;
                var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(input), aes.IV);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        public string Decrypt(string cipher)
        {
            var data = Convert.FromBase64String(cipher);
            using (var aes = Aes.Create())
            {
                aes.Key = _key.Value;
                return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(IV_SIZE), data.AsSpan(0, IV_SIZE)));
            }
        }

        private static byte[] ReadOrCreateKey()
        {
            var preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            var key = preferences.GetString(KEY_PREFERENCE, null);
            if (key == null)
            {
                key = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
                preferences.Edit().PutString(KEY_PREFERENCE, key).Commit();
            }

            return Convert.FromBase64String(key);
        }
    }
}
