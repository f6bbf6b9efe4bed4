// Stand-in for Android.Util.IAttributeSet: the attributes of one element of an inflated layout.
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AttributeSet", DoNotGenerateAcw = true)]
    public partial interface IAttributeSet : IJavaObject
    {
    }
}
