// Stand-in for Java.Net.URI (a type the bindings name), Java.Security.KeyStore and the Java.Nio namespace.
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URI", DoNotGenerateAcw = true)]
    public sealed partial class URI : Java.Lang.Object
    {
    }
}

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public partial class KeyStore : Java.Lang.Object
    {
    }
}

namespace Java.Nio
{
    [Register("java/nio/Buffer", DoNotGenerateAcw = true)]
    public abstract partial class Buffer : Java.Lang.Object
    {
    }
}
