// Stand-in for the Org.Apache.Http types the async-http binding names (declarations; no HTTP client runs behind them).
using System;
using Android.Runtime;

namespace Org.Apache.Http
{
    [Register("org/apache/http/Header", DoNotGenerateAcw = true)]
    public partial interface IHeader : IJavaObject
    {
    }

    [Register("org/apache/http/HttpEntity", DoNotGenerateAcw = true)]
    public partial interface IHttpEntity : IJavaObject
    {
    }

    [Register("org/apache/http/HttpResponse", DoNotGenerateAcw = true)]
    public partial interface IHttpResponse : IJavaObject
    {
    }
}

namespace Org.Apache.Http.Client
{
    [Register("org/apache/http/client/CookieStore", DoNotGenerateAcw = true)]
    public partial interface ICookieStore : IJavaObject
    {
    }
}

namespace Org.Apache.Http.Client.Methods
{
    [Register("org/apache/http/client/methods/HttpUriRequest", DoNotGenerateAcw = true)]
    public partial interface IHttpUriRequest : IJavaObject
    {
    }
}

namespace Org.Apache.Http.Conn.Schemes
{
    [Register("org/apache/http/conn/scheme/SchemeRegistry", DoNotGenerateAcw = true)]
    public sealed partial class SchemeRegistry : Java.Lang.Object
    {
    }
}

namespace Org.Apache.Http.Conn.Ssl
{
    [Register("org/apache/http/conn/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
    public partial class SSLSocketFactory : Java.Lang.Object
    {
        /// <summary>
        /// Only the handle constructor is declared here. The Mono.Android class also has public
        /// constructors, such as one taking a KeyStore.
        /// </summary>
        protected SSLSocketFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Org.Apache.Http.Cookies
{
    [Register("org/apache/http/cookie/Cookie", DoNotGenerateAcw = true)]
    public partial interface ICookie : IJavaObject
    {
    }
}

namespace Org.Apache.Http.Impl.Client
{
    [Register("org/apache/http/impl/client/DefaultHttpClient", DoNotGenerateAcw = true)]
    public partial class DefaultHttpClient : Java.Lang.Object
    {
    }
}

namespace Org.Apache.Http.Protocol
{
    [Register("org/apache/http/protocol/HttpContext", DoNotGenerateAcw = true)]
    public partial interface IHttpContext : IJavaObject
    {
    }
}
