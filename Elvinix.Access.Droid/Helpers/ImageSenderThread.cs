using System;
using System.IO;
using Android.Util;
using Java.Lang;
using Java.Net;

#nullable enable

namespace Elvinix.Access.Droid.Helpers
{
    using AmSipClient;

    /// <summary>
    /// Usage:
    ///    var imageSender = new ImageSenderThread();
    ///    imageSender.Start();
    /// </summary>
    public class ImageSenderThread : global::Java.Lang.Thread
    {
        private Stream? _remoteVideoSenderStream;
        private Socket? _remoteVideoSender;
        private byte[]? _bytesStaticImage;

        private readonly AmSipTaskConfigurator _config = AmSipTaskConfigurator.GetInstance();
        /// <summary>
        /// Run sets this back to true on entry, so only a StopThread call made after Run has
        /// started ends the loop.
        /// </summary>
        private bool _imagePosterRunning = true;
        /// <summary>
        /// Scratch buffer reused for every header field; each write sends only its first 2 or 4
        /// bytes.
        /// </summary>
        private byte[]? _bSize = new byte[4];

        #region Black image
        
        public void StopThread()
        {
            _imagePosterRunning = false;
        }

        public void ReleaseResource()
        {
            _remoteVideoSender?.Close();
            _remoteVideoSender = null;

            _bytesStaticImage = null;
            _bSize = null;
        }

        /// <summary>
        /// Leaves _remoteVideoSenderStream null when the socket cannot be opened or gives no
        /// stream, and Run then returns without sending.
        /// </summary>
        private void Connect()
        {
            if (_remoteVideoSender == null)
            {
                try
                {
                    _remoteVideoSender = new Socket(InetAddress.GetByName("127.0.0.1"), _config.SocketReaderVideoPort);
                }
                catch (Java.IO.IOException)
                {
                    _remoteVideoSender = null;
                }
            }

            if (_remoteVideoSender == null)
            {
                return;
            }

            try
            {
                _remoteVideoSenderStream = _remoteVideoSender.OutputStream;
            }
            catch (Java.IO.IOException)
            {
                _remoteVideoSenderStream = null;
                _remoteVideoSender.Close();
                _remoteVideoSender = null;
            }
        }

        public override void Run()
        {
            _imagePosterRunning = true;
            if (_remoteVideoSenderStream == null)
            {
                Connect();
            }

            if (_remoteVideoSenderStream == null)
            {
                return;
            }

            var bitmapHeight = 10;
            var bitmapWidth = 10;
            int channel = 3;
            // Ten by ten pixels at three bytes each gives 300 bytes per frame.
            var bitmapSize = bitmapHeight * bitmapWidth * channel;
            var frameNumber = 2;

            _bytesStaticImage = new byte[bitmapSize];
            for (int i = 0; i < bitmapSize; ++i)
            {
                _bytesStaticImage[i] = 0;
            }

            // A Java exception, such as a write to a connection the receiver has closed, is logged
            // and ends sending, as StopThread does; retrying at once would only fail again.
            while (_imagePosterRunning)
            {
                try
                {
                    while (_imagePosterRunning)
                    {
                        // Each frame header is little-endian: a 4-byte payload size, then a 2-byte
                        // frame number, width and height. For 300 the size bytes are 0x2C, 0x01,
                        // 0, 0, since 300 = 1 × 256 + 44.
                        _bSize[0] = (byte)bitmapSize;
                        _bSize[1] = (byte)(bitmapSize >>> 8);
                        _bSize[2] = (byte)(bitmapSize >>> 16);
                        _bSize[3] = (byte)(bitmapSize >>> 24);

                        _remoteVideoSenderStream.Write(_bSize, 0, 4);

                        _bSize[0] = (byte)frameNumber;
                        _bSize[1] = 0;
                        _remoteVideoSenderStream.Write(_bSize, 0, 2);

                        _bSize[0] = (byte)bitmapWidth;
                        _bSize[1] = (byte)(bitmapWidth >>> 8);
                        _remoteVideoSenderStream.Write(_bSize, 0, 2);

                        _bSize[0] = (byte)bitmapHeight;
                        _bSize[1] = (byte)(bitmapHeight >>> 8);
                        _remoteVideoSenderStream.Write(_bSize, 0, 2);

                        // The payload is the zero-filled buffer, which is why the image is black.
                        _remoteVideoSenderStream.Write(_bytesStaticImage, 0, bitmapSize);

                        Thread.Sleep(1000);// One frame per second
                    }
                }
                catch (Java.Lang.Exception e)
                {
                    Log.Info("Image sending error: ", e.Message);
                    _imagePosterRunning = false;
                }
            }
        }
        #endregion
    }
}
