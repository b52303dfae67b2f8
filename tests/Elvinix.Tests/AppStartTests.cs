/*
 * Runs Phone.Program.Main in-process three times on one device folder, feeding commands as
 * standard input and reading the printed report. This checks that the first start logs in and that
 * later starts reuse what it stored. RunPhone swaps Console input and output and clears
 * ELVINIX_SIMULATOR so that each Main starts its own CloudServer, then restores all of these
 * afterwards. Screens pulls the screen names out of the output in order.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Elvinix.Tests
{
    /// <summary>The app as the README starts it: the Phone host with its Cloud, driven by the commands a user types.</summary>
    [Collection("Process")]
    public class AppStartTests
    {
        /// <summary>One start of the Phone host on the device folder: the commands, then quit; its output.</summary>
        private static string RunPhone(string deviceDir, params string[] commands)
        {
            var (input, output, simulator) = (Console.In, Console.Out, Environment.GetEnvironmentVariable("ELVINIX_SIMULATOR"));
            var printed = new StringWriter();
            Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", deviceDir);
            Environment.SetEnvironmentVariable("ELVINIX_SIMULATOR", null);
            // Once the commands run out, ReadLine returns null, so Main leaves its loop, stops the
            // device and its cloud, and returns 0 without a quit command.
            Console.SetIn(new StringReader(string.Join("\n", commands)));
            Console.SetOut(printed);
            try
            {
                Assert.Equal(0, Phone.Program.Main(new string[0]));
            }
            finally
            {
                Console.SetIn(input);
                Console.SetOut(output);
                Environment.SetEnvironmentVariable("ELVINIX_SIMULATOR", simulator);
                Environment.SetEnvironmentVariable("ELVINIX_DEVICE_DIR", null);
            }
            // Main prints a crash line for each new device crash, so any crash fails the run.
            Assert.DoesNotContain("crash:", printed.ToString());
            return printed.ToString();
        }

        /// <summary>
        /// Substring(8) drops "screen: ". These lines come both from Main's report of a changed
        /// screen and from the screen command, whose description begins with one.
        /// </summary>
        private static string[] Screens(string output) => output.Split('\n').Where(l => l.StartsWith("screen: ", StringComparison.Ordinal)).Select(l => l.Substring(8).TrimEnd('\r')).ToArray();

        [Fact]
        public void FirstRunLogsIn_ARestartSkipsTheLogin_AndLogoutUnsubscribesThePhoneAtTheCloud()
        {
            var deviceDir = TestSupport.NewFolder();

            var first = RunPhone(deviceDir, "grant", "tap accept_button", "tap next_button", "screen", "tap next_button", "tap next_button",
                "type email_edit_text " + CoreTestSupport.User, "type password_edit_text " + CoreTestSupport.Password, "tap login_button",
                "tap close_button", "screen");
            // OnboardingView and SettingView appear twice because each screen command prints the
            // current screen again. Taps that keep the same screen, such as the first next_button,
            // print nothing.
            Assert.Equal(new[] { "LoadingView", "FirstTermAndConView", "OnboardingView", "OnboardingView", "LoginView", "EndOfLifeView", "SettingView", "SettingView" }, Screens(first));
            Assert.Contains("popup: permission request: android.permission.CAMERA", first);
            Assert.Contains("atLeastCustomTextView  CustomTextView  \"Controller software of version 3.0 or later.\"", first);
            Assert.Contains("connection_status  AlphaTextView  \"Remote access active\"", first);
            Assert.Contains("[Analytics] GEN: App has started", first);

            // The stored login leads past the permissions, the terms and the login; the push token
            // the first start got outlives the restart, so logout unsubscribes it.
            var second = RunPhone(deviceDir, "tap close_button", "tap connected_button", "tap logout_button", "tap logout_popup_button");
            Assert.Equal(new[] { "EndOfLifeView", "SettingView", "LoggedInView", "LoginView" }, Screens(second));
            var log = string.Join("\n", Directory.GetFiles(deviceDir, "ElvinixTripleA_*.txt", SearchOption.AllDirectories).Select(File.ReadAllText));
            Assert.Contains("Unsubscribe from pns done!", log);
            Assert.DoesNotContain("Unsubscribe from PNS failed", log);
            Assert.DoesNotContain("No push token", log);

            // After logout, a start with no commands reports only LoginView: the stored login is
            // gone, while the permissions and terms stay accepted.
            Assert.Equal(new[] { "LoginView" }, Screens(RunPhone(deviceDir)));
        }
    }
}
