// Stand-in for Xamarin.Forms' Android platform start-up: Forms.Init does nothing.
namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle) { }
    }
}
