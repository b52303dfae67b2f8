// Stand-in for MvvmCross (not served by NuGet): view-model requests, parameter bundles and the
// presentation hint that closes a view model.
using System;
using System.Collections.Generic;

namespace MvvmCross.ViewModels
{
    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle(IDictionary<string, string> data = null)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; }
    }

    public class MvxViewModelRequest
    {
        public Type ViewModelType { get; set; }
        public IMvxBundle ParameterValues { get; set; }
    }

    /// <summary>A request for a view model that already exists.</summary>
    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public IMvxViewModel ViewModelInstance { get; set; }
    }

    public abstract class MvxPresentationHint
    {
    }

    public class MvxClosePresentationHint : MvxPresentationHint
    {
        public MvxClosePresentationHint(IMvxViewModel viewModelToClose)
        {
            ViewModelToClose = viewModelToClose;
        }

        public IMvxViewModel ViewModelToClose { get; }
    }
}
