// Stand-in for Android.Views.Animations: animations are loaded by id and finish at once (nothing is drawn); their
// end event still fires.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public partial class Animation : Java.Lang.Object
    {
        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;
        public event EventHandler<AnimationRepeatEventArgs> AnimationRepeat;

        public long Duration { get; set; }
        public bool FillAfter { get; set; }

        /// <summary>
        /// Start and end fire together in one posted call, ignoring Duration; AnimationRepeat never
        /// fires.
        /// </summary>
        internal void Run(View view) => view.Post(() =>
        {
            AnimationStart?.Invoke(this, new AnimationStartEventArgs(this));
            AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
        });

        public class AnimationStartEventArgs : EventArgs
        {
            public AnimationStartEventArgs(Animation animation) { Animation = animation; }
            public Animation Animation { get; }
        }

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation) { Animation = animation; }
            public Animation Animation { get; }
        }

        public class AnimationRepeatEventArgs : EventArgs
        {
            public AnimationRepeatEventArgs(Animation animation) { Animation = animation; }
            public Animation Animation { get; }
        }
    }

    public static class AnimationUtils
    {
        /// <summary>
        /// The id is ignored: a fresh, default animation each call.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}
