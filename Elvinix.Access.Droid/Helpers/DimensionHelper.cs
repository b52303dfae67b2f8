using Android.Content;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// Sizes from values/dimens.xml in pixels, for layouts computed in code. They are 0 until
    /// InitDimension has run.
    /// </summary>
    public static class DimensionHelper
    {
        public static float ButtonWidth { get; private set; }

        public static float LayoutLargeMargin { get; private set; }

        public static float LargeIconSize { get; private set; }

        public static void InitDimension(Context context)
        {
            ButtonWidth = context.Resources.GetDimension(Resource.Dimension.button_width);
            LayoutLargeMargin = context.Resources.GetDimension(Resource.Dimension.layout_large_margin);
            LargeIconSize = context.Resources.GetDimension(Resource.Dimension.large_icon_size);
        }
    }
}
