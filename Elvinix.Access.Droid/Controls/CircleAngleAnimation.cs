/*
 * Animation that moves a Circle's Angle linearly over interpolated time, from the angle it had at
 * construction to a target, over duration milliseconds. It requests layout after each step.
 */
using Android.Views.Animations;

namespace Elvinix.Access.Droid.Controls
{
    public sealed class CircleAngleAnimation : Animation
    {
        Circle _circle;
        readonly float _oldAngle;
        readonly float _newAngle;

        public CircleAngleAnimation(Circle circle, int newAngle, int duration)
        {
            _oldAngle = circle.Angle;
            _newAngle = newAngle;
            _circle = circle;
            Duration = duration;
        }

        protected override void ApplyTransformation(float interpolatedTime, Transformation t)
        {
            // E.g. from 90 to 270 at interpolated time 0.5 gives 180.
            float angle = _oldAngle + ((_newAngle - _oldAngle) * interpolatedTime);
            _circle.Angle = angle;
            _circle.RequestLayout();
        }

        protected override void Dispose(bool disposing)
        {
            _circle = null;
            base.Dispose(disposing);
        }
    }
}
