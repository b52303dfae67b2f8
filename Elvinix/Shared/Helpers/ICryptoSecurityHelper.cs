/*
 * Symmetric string encryption; SettingsHelper uses it for stored credentials.
 */
namespace Elvinix.Shared.Helpers
{
    public interface ICryptoSecurityHelper
    {
        string Encrypt(string input);
        string Decrypt(string cipher);
    }
}
