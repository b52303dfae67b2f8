// Stand-in for MvvmCross (not served by NuGet): the resource loader that reads the app's bundled
// text resources (the Android Assets) from a folder.
using System.IO;

namespace MvvmCross.Base
{
    public interface IMvxResourceLoader
    {
        bool ResourceExists(string resourcePath);
        string GetTextResource(string resourcePath);
    }

    /// <summary>Resource paths are relative to the root folder, with '/' as separator.</summary>
    public class MvxResourceLoader : IMvxResourceLoader
    {
        private readonly string _rootFolder;

        public MvxResourceLoader(string rootFolder)
        {
            _rootFolder = rootFolder;
        }

        public bool ResourceExists(string resourcePath) => File.Exists(FullPath(resourcePath));

        public string GetTextResource(string resourcePath) => File.ReadAllText(FullPath(resourcePath));

        private string FullPath(string resourcePath) => Path.Combine(_rootFolder, resourcePath.Replace('/', Path.DirectorySeparatorChar));
    }
}
