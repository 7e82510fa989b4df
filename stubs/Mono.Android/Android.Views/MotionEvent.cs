// Stand-in for android.view.MotionEvent: a finger going down, moving or up at a point of a view.
namespace Android.Views
{
    public sealed partial class MotionEvent : Java.Lang.Object
    {
        private readonly float x, y;

        private MotionEvent(long downTime, long eventTime, MotionEventActions action, float x, float y)
        {
            Action = action;
            this.x = x;
            this.y = y;
        }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
        {
            return new MotionEvent(downTime, eventTime, action, x, y);
        }

        public MotionEventActions Action { get; }

        public float GetX() => x;

        public float GetY() => y;
    }
}
