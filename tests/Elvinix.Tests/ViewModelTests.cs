/*
 * Drives each screen's view model through the running app and asserts what it shows and stores.
 * Each test builds its own AppWorld through Start, and Dispose tears it down. Most steps execute a
 * command and then await Screens.Only for the next single open screen. Tests that start logged in
 * go through Landing, which stores the AppWorld.LoggedIn settings and closes the end-of-life
 * screen first. Network switches, pushes and SIP events from the world steer the state machine in
 * the call and connection tests. One fact instead scans the source files for localization keys.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Elvinix.Access.Core.Enums;
using Elvinix.Access.Core.Helpers;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Core.ViewModels.Settings;
using Elvinix.Localization;
using Elvinix.Shared.Sip;
using Xunit;
using static Elvinix.Tests.CoreTestSupport;

namespace Elvinix.Tests
{
    /// <summary>
    /// Each screen's job through its real view model on the real state machine, started by
    /// App.Initialize and AccessAppStart, with the screens recorded as the platform shows them.
    /// </summary>
    [Collection("Process")]
    public class ViewModelTests : IDisposable
    {
        /// <summary>
        /// One world per test; it stays null until Start, hence the null check in Dispose.
        /// </summary>
        private AppWorld _world;

        private Screens Screens => _world.Screens;

        public void Dispose() => _world?.Dispose();

        private Task<T> Start<T>(Action<ISettingsHelper> stored = null)
        {
            _world = new AppWorld();
            return _world.Start<T>(stored);
        }

        /// <summary>Opens the landing screen of a stored login: end of life first, then Close.</summary>
        private async Task<SettingViewModel> Landing()
        {
            var endOfLife = await Start<EndOfLifeViewModel>(AppWorld.LoggedIn);
            endOfLife.CloseCommand.Execute();
            return await Screens.Only<SettingViewModel>();
        }

        [Fact]
        public void EveryTextTheCodeAsksForIsInTheEnglishFile()
        {
            // A key is the text before the first '=' on each line. A line without '=' becomes a
            // key as a whole, which only adds entries.
            var texts = File.ReadLines(Path.Combine(AppWorld.AssetsFolder(), "Localization", "en.properties")).Select(l => l.Split('=')[0]);
            // Matches only literal GetText("Key") calls whose key is made of word characters,
            // across both source folders. Keys built at run time or passed in variables are not
            // found.
            var keys = new[] { "Elvinix", "Elvinix.Access.Droid" }
                .SelectMany(part => Directory.GetFiles(Path.Combine(AppWorld.RepositoryFolder(), part), "*.cs", SearchOption.AllDirectories))
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "GetText\\(\"(\\w+)\"\\)").Select(m => m.Groups[1].Value))
                .Distinct().ToList();

            // The lower bound stops a regex or path that finds nothing from passing the Except
            // check with an empty list.
            Assert.True(keys.Count >= 100, "keys found: " + keys.Count);
            // Except lists code keys missing from the English file; extra keys in the file are
            // allowed.
            Assert.Empty(keys.Except(texts));
        }

        [Fact]
        public async Task LoginValidatesTheInputAndShowsWrongCredentialsInline()
        {
            // With only FirstLaunch false stored, the login screen is expected as the one open
            // screen.
            var login = await Start<LoginViewModel>(s => s.FirstLaunch = false);

            login.EmailAddress = " home@ ";
            // The check trims the surrounding spaces, and the address without a domain is still
            // flagged as invalid.
            login.CheckValidEmailCommand.Execute();
            Assert.True(login.IsInvalidEmailMessageVisible);
            Assert.Equal("home@", login.EmailAddress);
            // No login starts, so the screen is not left busy.
            login.LoginCommand.Execute();
            Assert.False(login.IsLoadingIndicatorShown);

            login.EmailAddress = User;
            login.Password = "wrong-password";
            login.CheckValidEmailCommand.Execute();
            Assert.False(login.IsInvalidEmailMessageVisible);
            Assert.True(login.IsLoginButtonEnabled);

            // With a valid address and a wrong password, the login does start, as the loading
            // indicator shows. The refusal then appears as an inline message, not the error popup.
            login.LoginCommand.Execute();
            Assert.True(login.IsLoadingIndicatorShown);
            await Screens.Until(() => login.IsInvalidLoginMessageVisible && !login.IsLoadingIndicatorShown, "wrong credentials");
            Assert.False(login.IsErrorPopupShown);
        }

        /// <summary>
        /// Each row pairs an account the cloud refuses with the localization key of the expected
        /// message. It also gives the key of the popup link, or null where no link is shown.
        /// </summary>
        [Theory]
        [InlineData("offline@elvinix.example", "AccessControllerNoConnectionMessage", "HelpLink")]
        [InlineData("noremote@elvinix.example", "NoAvailableGatewayMessage", null)]
        [InlineData("oldfirmware@elvinix.example", "SoftwareNotUpToDateMessage", "HowToUpdateLink")]
        public async Task LoginRefusedByTheGatewayShowsARetryPopup(string user, string message, string link)
        {
            var login = await Start<LoginViewModel>(s => s.FirstLaunch = false);
            login.EmailAddress = user;
            login.Password = Password;

            login.LoginCommand.Execute();
            await Screens.Until(() => login.IsErrorPopupShown, "the error popup");
            Assert.False(login.IsLoadingIndicatorShown);
            Assert.Equal(Localizer.GetText(message), login.ErrorPopupMessage);
            Assert.Equal(new[] { "Retry", "Skip" }, new[] { login.FirstPopupButton.Title, login.SecondPopupButton.Title });
            // With no link expected, PopupHyperlink must be null or carry a null Url.
            Assert.Equal(link == null ? null : Localizer.GetText(link), login.PopupHyperlink?.Url);
            if (link != null)
            {
                // Following the link hands the localized URL to the browser service.
                login.PopupHyperlinkCommand.Execute();
                Assert.Equal(Localizer.GetText(link), _world.Web.Url);
            }

            // Retry logs in again: the same refusal comes back as the popup again.
            login.FirstPopupButtonCommand.Execute();
            // Retry hides the popup at once, before the repeated login has finished.
            Assert.False(login.IsErrorPopupShown);
            await Screens.Until(() => login.IsErrorPopupShown, "the error popup again");
            login.SecondPopupButtonCommand.Execute();
            Assert.False(login.IsErrorPopupShown);
        }

        [Fact]
        public async Task LoginShowsEndOfLifeThenTheLandingScreen()
        {
            var login = await Start<LoginViewModel>(s => s.FirstLaunch = false);
            login.EmailAddress = User;
            login.Password = Password;

            login.LoginCommand.Execute();
            // Only returns once the login screen has closed and the end-of-life screen is the one
            // open.
            var endOfLife = await Screens.Only<EndOfLifeViewModel>();
            Assert.Equal("END OF SERVICE", endOfLife.Title);

            endOfLife.CloseCommand.Execute();
            var setting = await Screens.Only<SettingViewModel>();
            Assert.Equal("Home", setting.HomeInstallation);
            // The gateway chosen during login ends up in the stored settings.
            Assert.Equal(1001, _world.Settings.Gateway.Id);
        }

        [Fact]
        public async Task InfoScreensGoForwardAndBackAndLogoutNeedsConfirmation()
        {
            var setting = await Landing();

            setting.GoToInfoCommand.Execute();
            var info = await Screens.Only<InfoViewModel>();
            info.ViewSystemInfoCommand.Execute();
            var systemInfo = await Screens.Only<SystemInfoViewModel>();
            // System info shows the stored gateway id, 1001 from AppWorld.LoggedIn.
            Assert.Contains("Controller: 1001", systemInfo.SystemInfo);
            systemInfo.ViewSipInfoCommand.Execute();
            (await Screens.Only<SipInfoViewModel>()).BackCommand.Execute();
            (await Screens.Only<SystemInfoViewModel>()).BackCommand.Execute();

            (await Screens.Only<InfoViewModel>()).ViewLogFilesCommand.Execute();
            var logs = await Screens.Only<LogsViewModel>();
            // The log screen shows text logged earlier in this run.
            Assert.Contains("Initialize done", logs.LogsContent);
            logs.BackCommand.Execute();
            (await Screens.Only<InfoViewModel>()).ViewTermsAndCondCommand.Execute();
            var terms = await Screens.Only<TermAndCondViewModel>();
            Assert.Equal(Localizer.GetText("TermAndConditionContent"), terms.TermContent);
            terms.BackCommand.Execute();
            (await Screens.Only<InfoViewModel>()).BackCommand.Execute();

            (await Screens.Only<SettingViewModel>()).GoToLoggedCommand.Execute();
            var loggedIn = await Screens.Only<LoggedInViewModel>();
            Assert.Equal(User, loggedIn.UserEmail);
            loggedIn.LogoutCommand.Execute();
            // The first Logout only asks for confirmation; closing the popup sets its type back to
            // Close without logging out.
            Assert.Equal(ContentPopup.LogoutConfirmation, loggedIn.FullPopupTypeShown);
            loggedIn.ClosePopupCommand.Execute();
            Assert.Equal(ContentPopup.Close, loggedIn.FullPopupTypeShown);

            loggedIn.LogoutCommand.Execute();
            // Confirming logs out: the app returns to the login screen and the stored gateway is
            // cleared.
            loggedIn.ConfirmPopupCommand.Execute();
            await Screens.Only<LoginViewModel>();
            Assert.Null(_world.Settings.Gateway);
        }

        [Fact]
        public async Task SupportMailCarriesTheDetailsAndAFailureShowsAPopup()
        {
            (await Landing()).GoToInfoCommand.Execute();
            var info = await Screens.Only<InfoViewModel>();

            info.SendErrorLogFileCommand.Execute();
            // The recorded mail keeps the recipients and body for the checks that follow; the body
            // carries the device, the call preference and the controller id.
            Assert.Equal(new[] { "support@example.com" }, _world.Mail.To);
            var body = _world.Mail.Body;
            Assert.Contains("Device ID: device-1", body);
            Assert.Contains("Calls only away from home: No", body);
            Assert.Contains("Controller ID: 1001", body);
            Assert.DoesNotContain("{", body);
            Assert.False(info.IsErrorPopupShown);

            // With Sends false the send reports failure, which the screen shows as a popup titled
            // with the CannotSendEmail text.
            _world.Mail.Sends = false;
            info.SendErrorLogFileCommand.Execute();
            Assert.True(info.IsErrorPopupShown);
            Assert.Equal(Localizer.GetText("CannotSendEmail"), info.ErrorPopupTitle);
            info.FirstPopupButtonCommand.Execute();
            Assert.False(info.IsErrorPopupShown);
        }

        [Fact]
        public async Task CallsRingOnTheLandingScreenAndReturnWithTheReason()
        {
            await Landing();

            // Each call needs a push first, so the app is registered to SIP before Ring.
            await _world.Push();
            _world.Sip.Ring();
            var ringing = await Screens.Only<InComingCallViewModel>();
            Assert.Equal("Accept", ringing.Accept);
            // Declining ends with a move triggered by UnRegisterState.DONE, after which the
            // landing screen returns.
            await _world.After(ringing.DeclineCommand.Execute, UnRegisterState.DONE);
            var setting = await Screens.Only<SettingViewModel>();
            // Screens runs no view lifecycle calls, so OnAppearing is invoked here in place of the
            // view.
            setting.OnAppearing();
            Assert.False(setting.IsErrorPopupShown);

            await _world.Push();
            _world.Sip.Ring();
            ringing = await Screens.Only<InComingCallViewModel>();
            ringing.AcceptCommand.Execute();
            var inCall = await Screens.Only<InCallViewModel>();
            // The appeared command is executed by hand for the same reason.
            inCall.AppearedExecutionCommand.Execute();
            // A low video signal shows the bad internet message and hides the VDS view.
            _world.Sip.Signal(VideoSignalState.VideoLowSignal);
            await Screens.Until(() => inCall.IsBadInternetMessageVisible && !inCall.IsVDSViewVisible, "the bad signal message");

            // Losing the network during the call brings back the landing screen, whose popup gives
            // the interrupted-call reason.
            _world.Network.Switch(connected: false);
            setting = await Screens.Only<SettingViewModel>();
            setting.OnAppearing();
            await Screens.Until(() => setting.IsErrorPopupShown, "the call interrupted popup");
            Assert.Equal(Localizer.GetText("AccessCallInterrupted"), setting.ErrorPopupMessage);
        }

        [Fact]
        public async Task ConnectionStatusShowsNoInternetAndRetries()
        {
            var setting = await Landing();

            _world.Network.Switch(connected: false);
            // The status is awaited because it changes through the network service, not through
            // this call.
            await Screens.Until(() => setting.ConnectionStatus == ConnectionStatus.NoInternet, "the no internet status");
            Assert.True(setting.IsConnectionStatusEnabled);
            Assert.Equal(AppColor.Red, setting.ConnectionStatusIndicatorColor);

            setting.ConnectionCommand.Execute();
            Assert.Equal(Localizer.GetText("AccessPhoneNoConnectionMessage"), setting.ErrorPopupMessage);
            // The first popup button fires the ACCESS_FUNCTION_RETRY trigger, and the popup is
            // gone once that move is seen.
            await _world.After(setting.FirstPopupButtonCommand.Execute, "ACCESS_FUNCTION_RETRY");
            Assert.False(setting.IsErrorPopupShown);
        }
    }
}
