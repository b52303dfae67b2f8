/*
 * WebView that shows plain text as justified HTML. Text turns line breaks and tabs into markup,
 * then the page is rebuilt from TEXT_STYLE and loaded as base64 UTF-8 data.
 */
using System;
using System.Text;
using Android.Content;
using Android.Util;
using Android.Webkit;
using Elvinix.Access.Droid.Helpers;

namespace Elvinix.Access.Droid.Controls
{
    public class JustifiedTextView : WebView
    {
        private const string TEXT_STYLE = "<html><body style='text-align:justify;color:#7F7F7F;font-size:15px;margin:28px;'>{0}</body></html>";
        private string _text;

        public JustifiedTextView(Context context) : base(context)
        {
            Init();
        }

        public JustifiedTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public string Text
        {
            get {
                // Returns the converted markup, so a value of "a", newline, "b" reads back as
                // "a<br/>b".
                return _text;
            }
            set
            {
                // Replace is called on the value directly, so it must not be null.
                _text = value.Replace("\n", "<br/>").Replace("\t", "<span style='padding-left: 14px;'></span>");
                LoadData();
            }
        }

        private void Init()
        {
            Settings.DefaultTextEncodingName = "utf-8";                                  
            this.SetBackgroundColor(ColorHelper.Transparent);
        }

        private void LoadData()
        {
            string data = String.Format(TEXT_STYLE, _text);
            // Base64 keeps characters such as # and % in the markup from being read as URL syntax
            // by LoadData.
            var encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(data));
            LoadData(encoded, "text/html; charset=utf-8", "base64");
        }
    }
}
