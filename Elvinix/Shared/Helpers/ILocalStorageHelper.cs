/*
 * Read-only first-run flag and stored token.
 */
namespace Elvinix.Shared.Helpers
{
    public interface ILocalStorageHelper
    {
        bool IsFirstTimeRunApp { get; }
        string Token { get; }
    }
}
