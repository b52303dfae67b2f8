// Plain stand-in for the Android host: AndroidX ViewPager and PagerAdapter. The pager keeps the
// pages within OffscreenPageLimit of the current one (the adapter adds them to the pager) and shows
// only the current page. Pages are first made on the layout pass after the adapter is set; a page
// change raises PageScrolled.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) =>
            throw new NotSupportedException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            throw new NotSupportedException("Required method destroyItem was not overridden");

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);
    }

    public class ViewPager : ViewGroup
    {
        private const int OffscreenPageLimit = 1;

        private readonly SortedDictionary<int, Java.Lang.Object> _items = new SortedDictionary<int, Java.Lang.Object>();
        private PagerAdapter _adapter;
        private int _current;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                if (_adapter != null)
                {
                    foreach (var item in _items.ToList())
                    {
                        _adapter.DestroyItem(this, item.Key, item.Value);
                    }

                    _items.Clear();
                }

                _adapter = value;
                _current = 0;
                if (_adapter != null)
                {
                    var adapter = _adapter;
                    // The pages are made by the first layout pass, which also reports the position.
                    Post(() =>
                    {
                        if (_adapter == adapter)
                        {
                            Populate();
                            PageScrolled?.Invoke(this, EventArgs.Empty);
                        }
                    });
                }
            }
        }

        public int CurrentItem
        {
            get => _current;
            set => SetCurrentItem(value, true);
        }

        /// <summary>
        /// Raised with no position or offset and only once per page change, unlike the AndroidX
        /// binding, whose PageScrolled gives a position and an offset and fires repeatedly while
        /// scrolling.
        /// </summary>
        public event EventHandler PageScrolled;

        /// <summary>
        /// smoothScroll is ignored in this stub, so the page switches at once.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (_adapter == null || _adapter.Count == 0)
            {
                return;
            }

            item = Math.Max(0, Math.Min(item, _adapter.Count - 1));
            if (item == _current)
            {
                return;
            }

            _current = item;
            Populate();
            PageScrolled?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Instantiates the pages near the current one and destroys the others.</summary>
        private void Populate()
        {
            // AndroidX ViewPager wraps this pass in startUpdate, setPrimaryItem and finishUpdate
            // calls on the adapter; this stub makes none of them.
            var count = _adapter.Count;
            _current = Math.Max(0, Math.Min(_current, count - 1));
            var first = Math.Max(0, _current - OffscreenPageLimit);
            var last = Math.Min(count - 1, _current + OffscreenPageLimit);
            foreach (var item in _items.Where(i => i.Key < first || i.Key > last).ToList())
            {
                _adapter.DestroyItem(this, item.Key, item.Value);
                _items.Remove(item.Key);
            }

            for (var position = first; position <= last; position++)
            {
                if (!_items.ContainsKey(position))
                {
                    _items[position] = _adapter.InstantiateItem(this, position);
                }
            }
        }

        internal override bool IsChildShown(View child) =>
            _adapter != null && _items.TryGetValue(_current, out var current) && _adapter.IsViewFromObject(child, current);
    }
}
