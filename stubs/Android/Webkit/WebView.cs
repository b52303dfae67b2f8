// Plain stand-in for the Android host: WebView keeps the page it was given (a URL or data) and its
// settings; nothing is rendered.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings()
        {
        }

        public string DefaultTextEncodingName { get; set; } = "UTF-8";
    }

    public class WebView : AbsoluteLayout
    {
        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        /// <summary>The page text given to LoadData (base64 decoded when so encoded).</summary>
        public string Data { get; private set; }

        public void LoadData(string data, string mimeType, string encoding)
        {
            Url = "data:" + mimeType;
            Data = encoding == "base64" ? System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(data)) : data;
        }
    }
}

namespace Android.Widget
{
    public class AbsoluteLayout : Android.Views.ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AbsoluteLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
