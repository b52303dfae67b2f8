/*
 * An Android activity, locked to portrait, that shows the info layout and binds its helpdesk text,
 * logfile text, send-log button and arrow-button controls into fields. Each control gets a fixed
 * identifier string as its content description. ReleaseUI later disposes each bound control and
 * clears its field, so SetControlIds fills the fields and ReleaseUI empties them.
 */
using Android.App;
using Android.Content.PM;
using Elvinix.Access.Droid.Controls;
using Elvinix.Access.Droid.Views.Base;

namespace Elvinix.Access.Droid.Views.Settings
{
    /// <summary>
    /// The attribute fixes theme and orientation, so the screen does not rotate with the device.
    /// </summary>
    [Activity(Theme = "@style/AppTheme.Base", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InfoView : BackableView
    {
        /// <summary>
        /// Each field holds a control from SetControlIds until ReleaseUI disposes it and sets it
        /// back to null.
        /// </summary>
        private CustomTextView _elvinixHelpdesk;
        private CustomTextView _elvinixHelpdeskInfoTextView;
        private CustomTextView _logfile;
        private CustomTextView _logfileInfoTextView;
        private ElvinixButton _sendlogButton;
        private ArrowButton _systemInfoButton;
        private ArrowButton _viewLogButton;
        private ArrowButton _viewTermButton;

        /// <summary>
        /// This layout must contain every id looked up in SetControlIds.
        /// </summary>
        protected override int LayoutId => Resource.Layout.layout_info;

        /// <summary>
        /// Adds nothing to the base setup and only forwards the call.
        /// </summary>
        protected override void InitView()
        {
            base.InitView();
        }

        protected override void SetControlIds()
        {
            base.SetControlIds();
            // FindViewById gives null when the id is missing from the layout, and the
            // ContentDescription assignment on the next line would then throw.
            _elvinixHelpdesk = FindViewById<CustomTextView>(Resource.Id.elvinixHelpdeskCustomTextView);
            // Every control gets its own distinct fixed string, so each control can be told apart
            // by its content description.
            _elvinixHelpdesk.ContentDescription = "8A8462E3-5284-408E-9D27-6E92A3DF8BC4";

            _elvinixHelpdeskInfoTextView = FindViewById<CustomTextView>(Resource.Id.elvinixHelpdeskInfoTextView);
            _elvinixHelpdeskInfoTextView.ContentDescription = "0F2DD52E-995C-4550-9A63-8E8BCA5D8926";

            _logfile = FindViewById<CustomTextView>(Resource.Id.logfileCustomTextView);
            _logfile.ContentDescription = "E6373245-5450-4409-BD6B-83CAC31132CF";

            _logfileInfoTextView = FindViewById<CustomTextView>(Resource.Id.logfileInfoTextView);
            _logfileInfoTextView.ContentDescription = "27B99EF6-204C-4728-91A4-B1868CE6CBC3";

            _sendlogButton = FindViewById<ElvinixButton>(Resource.Id.sendlogButton);
            _sendlogButton.ContentDescription = "8C4E9187-1B3B-4E5D-B61A-549A20D26210";

            _systemInfoButton = FindViewById<ArrowButton>(Resource.Id.systemInfoButton);
            _systemInfoButton.ContentDescription = "BFF03115-0119-42A6-A2C9-3AC09B318265";

            _viewLogButton = FindViewById<ArrowButton>(Resource.Id.viewLogButton);
            _viewLogButton.ContentDescription = "D242A972-2EA8-4DF2-9A48-586A3AE8002D";

            _viewTermButton = FindViewById<ArrowButton>(Resource.Id.viewTermButton);
            _viewTermButton.ContentDescription = "4DBD2D0E-9369-4324-80BD-93B09351F698";
        }

        protected override void ReleaseUI()
        {
            // The base class releases its own UI before this view's controls are disposed.
            base.ReleaseUI();

            // The null check and reset make a second ReleaseUI call, or one made before
            // SetControlIds, skip this control.
            if (_elvinixHelpdesk != null)
            {
                _elvinixHelpdesk.Dispose();
                _elvinixHelpdesk = null;
            }

            if (_elvinixHelpdeskInfoTextView != null)
            {
                _elvinixHelpdeskInfoTextView.Dispose();
                _elvinixHelpdeskInfoTextView = null;
            }

            if (_logfile != null)
            {
                _logfile.Dispose();
                _logfile = null;
            }

            if (_logfileInfoTextView != null)
            {
                _logfileInfoTextView.Dispose();
                _logfileInfoTextView = null;
            }

            if (_sendlogButton != null)
            {
                // Only the send-log button is given Release before Dispose, and that call must
                // come first, while the object is still live.
                _sendlogButton.Release();
                _sendlogButton.Dispose();
                _sendlogButton = null;
            }

            if (_systemInfoButton != null)
            {
                _systemInfoButton.Dispose();
                _systemInfoButton = null;
            }

            if (_viewLogButton != null)
            {
                _viewLogButton.Dispose();
                _viewLogButton = null;
            }

            if (_viewTermButton != null)
            {
                _viewTermButton.Dispose();
                _viewTermButton = null;
            }
        }
    }
}
