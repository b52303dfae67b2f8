// Plain stand-in for the Android host: the host's input (taps, typing, Done, swipes, back) and the
// description of the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.ViewPager.Widget;

namespace Android.Host
{
    public static partial class Device
    {
        // ---- input ------------------------------------------------------------------------------

        /// <summary>The view with that Resource.Id name in the top activity (one on screen
        /// first).</summary>
        public static View FindView(string idName)
        {
            return MainLoop.Invoke(() =>
            {
                var matches = Windows().SelectMany(w => All(w.DecorView)).Where(v => IdName(v.Id) is string n
                    && string.Equals(n, idName, StringComparison.OrdinalIgnoreCase)).ToList();
                return matches.FirstOrDefault(v => v.IsShown) ?? matches.FirstOrDefault();
            });
        }

        /// <summary>Taps the view with that id name (see FindView).</summary>
        public static bool Click(string idName) => Click(Found(idName));

        /// <summary>Types into the text view with that id name (see FindView).</summary>
        public static bool Type(string idName, string text) => Type(Found(idName) as TextView, text);

        /// <summary>Presses Done in the text view with that id name (see FindView).</summary>
        public static bool Done(string idName) => Done(Found(idName) as TextView);

        private static View Found(string idName)
        {
            var view = FindView(idName);
            if (view == null)
            {
                Out?.WriteLine("No view " + idName + " on the screen.");
            }

            return view;
        }

        /// <summary>Taps the view (focusing an edit text); a disabled or hidden view ignores the tap.</summary>
        public static bool Click(View view)
        {
            return MainLoop.Invoke(() =>
            {
                if (!CanTouch(view, "tap"))
                {
                    return false;
                }

                if (view.FocusableInTouchMode)
                {
                    view.RequestFocus();
                }

                var target = view;
                while (target != null && !target.Clickable)
                {
                    target = target.Parent as View;
                }

                if (target == null)
                {
                    Out?.WriteLine(Label(view) + " is not clickable; tap ignored.");
                    return false;
                }

                // The events go straight to the view or its nearest clickable ancestor at
                // coordinates 0,0. On Android they are dispatched from the window through
                // DispatchTouchEvent and hit-tested by position, so touch listeners and parent
                // interception are bypassed here.
                target.OnTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, 0, 0, 0));
                target.OnTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Up, 0, 0, 0));
                return true;
            });
        }

        /// <summary>Focuses the text view, replaces its text, then moves the focus away.</summary>
        public static bool Type(TextView view, string text)
        {
            return MainLoop.Invoke(() =>
            {
                if (!CanTouch(view, "typing"))
                {
                    return false;
                }

                view.RequestFocus();
                // The whole text is set in one step with no key events, unlike typing on Android's
                // soft keyboard, which edits the text character by character.
                view.Text = text;
                view.ClearFocus();
                return true;
            });
        }

        /// <summary>The keyboard's Done key in the text view.</summary>
        public static bool Done(TextView view)
        {
            return MainLoop.Invoke(() =>
            {
                if (!CanTouch(view, "done"))
                {
                    return false;
                }

                view.OnEditorAction(ImeAction.Done);
                return true;
            });
        }

        /// <summary>Pages the view pager on screen to the next or previous page.</summary>
        public static bool Swipe(bool next)
        {
            return MainLoop.Invoke(() =>
            {
                var pager = Windows().SelectMany(w => All(w.DecorView)).OfType<ViewPager>().FirstOrDefault(p => p.IsShown);
                if (pager?.Adapter == null)
                {
                    Out?.WriteLine("No view pager on screen; swipe ignored.");
                    return false;
                }

                var target = pager.CurrentItem + (next ? 1 : -1);
                if (target < 0 || target >= pager.Adapter.Count)
                {
                    Out?.WriteLine("No " + (next ? "next" : "previous") + " page; swipe ignored.");
                    return false;
                }

                // The pager is moved with SetCurrentItem rather than by a drag gesture, so no
                // touch events reach the pager or its pages as they would in a real swipe on
                // Android.
                pager.SetCurrentItem(target, true);
                return true;
            });
        }

        /// <summary>The back key: denies a permission request, or goes to the top activity's
        /// OnBackPressed.</summary>
        public static void Back()
        {
            var deny = MainLoop.Invoke(() =>
            {
                if (_pendingPermissions != null)
                {
                    return true;
                }

                if (!_inBackground)
                {
                    // The back key goes straight to the top activity's OnBackPressed. On Android
                    // it first passes through key dispatch, where a focused view or window could
                    // consume it.
                    Stack.LastOrDefault()?.OnBackPressed();
                }

                return false;
            });
            if (deny)
            {
                Deny();
            }
        }

        private static bool CanTouch(View view, string what)
        {
            if (view == null)
            {
                return false;
            }

            if (!view.Enabled)
            {
                Out?.WriteLine(Label(view) + " is disabled; " + what + " ignored.");
                return false;
            }

            if (_pendingPermissions != null)
            {
                Out?.WriteLine("A permission request is open; " + what + " ignored.");
                return false;
            }

            if (!view.IsShown)
            {
                Out?.WriteLine(Label(view) + " is not on screen; " + what + " ignored.");
                return false;
            }

            return true;
        }

        // ---- describing the screen -------------------------------------------------------------

        private static IEnumerable<Window> Windows()
        {
            var top = _inBackground ? null : Stack.LastOrDefault();
            return top == null ? Enumerable.Empty<Window>() : new[] { top.Window };
        }

        private static IEnumerable<View> All(View view)
        {
            yield return view;
            if (view is ViewGroup group)
            {
                foreach (var child in group.Children.ToList())
                {
                    if (group is ViewPager && !group.IsChildShown(child))
                    {
                        continue;
                    }

                    foreach (var descendant in All(child))
                    {
                        yield return descendant;
                    }
                }
            }
        }

        private static string IdName(int id)
        {
            var entry = id > 0 ? AppResources.NameOf(id) : null;
            return entry != null && (entry.Value.Kind == "id" || entry.Value.Kind == "android:id") ? entry.Value.Name : null;
        }

        private static string Label(View view) => IdName(view.Id) ?? view.GetType().Name;

        private static string TextOf(View view)
        {
            if (view is TextView text)
            {
                return text.Text;
            }

            var property = view.GetType().GetProperty("Text", BindingFlags.Public | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null);
            try
            {
                return property?.GetValue(view) as string ?? (view as Android.Webkit.WebView)?.Url;
            }
            catch (TargetInvocationException)
            {
                return null;
            }
        }

        /// <summary>The top activity and each view with an id: its Resource.Id name, type, text and
        /// disabled/hidden/checked marks. Views added over the layout (AddContentView) that are on
        /// screen and a pending permission request follow as popups, with the views on
        /// screen.</summary>
        public static string Describe()
        {
            return MainLoop.Invoke(() =>
            {
                var text = new StringBuilder();
                var top = Stack.LastOrDefault();
                if (top == null || _inBackground)
                {
                    text.AppendLine("screen: home" + (top == null ? string.Empty : " (" + top.GetType().Name + " in the background)"));
                }
                else
                {
                    text.AppendLine("screen: " + top.GetType().Name);
                    var parts = top.Window.Content.Children.ToList();
                    AppendViews(text, parts.Take(1), false);
                    foreach (var overlay in parts.Skip(1).Where(v => v.IsShown))
                    {
                        text.AppendLine("popup: " + Label(overlay));
                        AppendViews(text, new[] { overlay }, true);
                    }
                }

                if (_pendingPermissions != null)
                {
                    text.AppendLine("popup: permission request: " + string.Join(", ", _pendingPermissions.Value.Permissions));
                }

                return text.ToString();
            });
        }

        private static void AppendViews(StringBuilder text, IEnumerable<View> roots, bool onlyShown)
        {
            foreach (var view in roots.ToList().SelectMany(All))
            {
                var name = IdName(view.Id);
                if (name == null || (onlyShown && !view.IsShown))
                {
                    continue;
                }

                var line = "  " + name + "  " + view.GetType().Name;
                var value = TextOf(view);
                if (value != null)
                {
                    line += "  \"" + value.Replace("\n", "\\n") + "\"";
                }

                if (!view.Enabled)
                {
                    line += "  disabled";
                }

                if (!view.IsShown)
                {
                    line += "  hidden";
                }

                if (view is CompoundButton compound && compound.Checked)
                {
                    line += "  checked";
                }

                text.AppendLine(line);
            }
        }
    }
}
