/*
 * View that draws a stroked arc starting at the top and sweeping Angle degrees clockwise;
 * CircleAngleAnimation changes Angle over time. The colour and stroke width come from XML
 * attributes, and the size comes from the circleSize dimension.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.Core.Content.Resources;
using Color = Android.Graphics.Color;

namespace Elvinix.Access.Droid.Controls
{
    public class Circle : View
    {
        /// <summary>
        /// Android measures arc angles from the 3 o'clock direction, so -90 starts the arc at 12
        /// o'clock.
        /// </summary>
        readonly int START_ANGLE_POINT = -90;
        Paint _paint;
        RectF _rect;
        /// <summary>
        /// Sweep in degrees, where 360 is a full ring. Setting it does not redraw the view by
        /// itself.
        /// </summary>
        public float Angle { get; set; }

        public Circle(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Android.Content.Res.TypedArray styleAttributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.Circle, 0, 0);
 
            var circleColorId = styleAttributes.GetResourceId(Resource.Styleable.Circle_circleColor, 0);
            var widthOfStroke = styleAttributes.GetInt(Resource.Styleable.Circle_circleStrokeWidth, 0);
            styleAttributes.Recycle();

            // The arc bounds run from 1 to circleSize − 2 px, e.g. 1 to 98 for a 100 px size.
            var paintWidth = context.Resources.GetDimension(Resource.Dimension.circleSize) - 2;
          
            _paint = new Paint();
            _paint.AntiAlias = true;
            _paint.SetStyle(Paint.Style.Stroke);
            _paint.StrokeWidth = widthOfStroke;
            _paint.Color = new Color(ResourcesCompat.GetColor(context.Resources, circleColorId, null)); 

            _rect = new RectF(1, 1, paintWidth, paintWidth);
            Angle = 0;
        }

        protected override void OnDraw(Canvas canvas)
        {           
            base.OnDraw(canvas);

            canvas.DrawArc(_rect, START_ANGLE_POINT, Angle, false, _paint);
        }

        protected override void Dispose(bool disposing)
        {
            _paint = null;
            base.Dispose(disposing);
        }
    }
}
