// Stand-in for Xamarin.Forms' Android platform Resource class: the ids the app's Resource.UpdateIdValues copies into it.
namespace Xamarin.Forms.Platform.Android
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int actionBarSize;
        }
    }
}
