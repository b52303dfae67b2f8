namespace Elvinix.Access.Core.ViewModels.Base
{
    /// <summary>
    /// Opens a web page in the phone's browser; the platform registers its implementation in
    /// Mvx.IoCProvider.
    /// </summary>
    public interface IWebsiteOpener
    {
        void OpenWebsite(string url);
    }
}
