// Stand-in for MvvmCross (not served by NuGet): the static entry point to the IoC container.
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>Null until MvxIoCProvider.Initialize runs, as in MvvmCross.</summary>
        public static IMvxIoCProvider IoCProvider { get; internal set; }
    }
}
