/*
 * Exposes the Java class com/loopj/android/http/AsyncHttpClient to .NET through JNI, so .NET code
 * can create, configure and subclass the Java object. Constants mirror Java static fields by name,
 * the Log property reads and writes a Java static field, the constructors create the Java peer
 * object, and ConnectTimeout calls the Java getter. The many static IntPtr and Delegate fields are
 * shared caches: each starts as zero or null and is filled the first time its member is used, then
 * reused on every later call. A constructor must have bound Handle before any instance member
 * runs, because every Java call here is made on that handle. The n_GetConnectTimeout callback lets
 * Java call back into a .NET override of ConnectTimeout.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']"
[global::Android.Runtime.Register ("com/loopj/android/http/AsyncHttpClient", DoNotGenerateAcw=true)]
public partial class AsyncHttpClient : global::Java.Lang.Object {

	/// <summary>
	/// Each const carries a Register attribute that pairs it with the Java static field of the same
	/// name. As a C# const, its value is built into any calling assembly at compile time, so
	/// reading it never crosses into Java.
	/// </summary>
	[Register ("DEFAULT_MAX_CONNECTIONS")]
	public const int DefaultMaxConnections = 10;

	[Register ("DEFAULT_MAX_RETRIES")]
	public const int DefaultMaxRetries = 5;

	/// <summary>
	/// The name gives the unit as milliseconds, so 1500 is one and a half seconds.
	/// </summary>
	[Register ("DEFAULT_RETRY_SLEEP_TIME_MILLIS")]
	public const int DefaultRetrySleepTimeMillis = 1500;

	[Register ("DEFAULT_SOCKET_BUFFER_SIZE")]
	public const int DefaultSocketBufferSize = 8192;

	[Register ("DEFAULT_SOCKET_TIMEOUT")]
	public const int DefaultSocketTimeout = 10000;

	/// <summary>
	/// This is the content-coding token used in HTTP Accept-Encoding and Content-Encoding header
	/// values.
	/// </summary>
	[Register ("ENCODING_GZIP")]
	public const string EncodingGzip = "gzip";

	/// <summary>
	/// These are standard HTTP header names held as plain strings, so the same names can be used
	/// when adding, removing or reading headers.
	/// </summary>
	[Register ("HEADER_ACCEPT_ENCODING")]
	public const string HeaderAcceptEncoding = "Accept-Encoding";

	[Register ("HEADER_CONTENT_DISPOSITION")]
	public const string HeaderContentDisposition = "Content-Disposition";

	[Register ("HEADER_CONTENT_ENCODING")]
	public const string HeaderContentEncoding = "Content-Encoding";

	[Register ("HEADER_CONTENT_RANGE")]
	public const string HeaderContentRange = "Content-Range";

	[Register ("HEADER_CONTENT_TYPE")]
	public const string HeaderContentType = "Content-Type";

	[Register ("LOG_TAG")]
	public const string LogTag = "AsyncHttpClient";

	/// <summary>
	/// This is the JNI field ID for the Java static field "log". It stays IntPtr.Zero until the Log
	/// property first looks it up, and every later access reuses it.
	/// </summary>
	static IntPtr log_jfieldId;
	/// <summary>
	/// FindClass fills this field through its ref parameter on the first call to class_ref. It is
	/// internal, so other types in the assembly can share the same cached class handle.
	/// </summary>
	internal static IntPtr java_class_handle;
	/// <summary>
	/// These hold the JNI method IDs for the Java constructors, one field per constructor
	/// signature. Each is looked up on first use by its constructor and only used when the object
	/// being built is exactly AsyncHttpClient.
	/// </summary>
	static IntPtr id_ctor;
	static IntPtr id_ctor_ZII;
	static IntPtr id_ctor_I;
	static IntPtr id_ctor_II;
	static IntPtr id_ctor_Lorg_apache_http_conn_scheme_SchemeRegistry_;
	/// <summary>
	/// Fields prefixed cb_ hold delegates that Java invokes when it calls into a .NET override.
	/// Fields prefixed id_ hold JNI method IDs that .NET uses to call into Java. Each suffix
	/// encodes the Java parameter types of one overload, so overloads with the same name never
	/// share an entry.
	/// </summary>
	static Delegate cb_setConnectTimeout_I;
	/// <summary>
	/// This is the method ID for the Java getConnectTimeout()I. ConnectTimeout fills it lazily and
	/// uses it for the virtual call path.
	/// </summary>
	static IntPtr id_getConnectTimeout;
	static IntPtr id_setConnectTimeout_I;
	static Delegate cb_getDefaultThreadPool;
	static IntPtr id_getDefaultThreadPool;
	static Delegate cb_getHttpClient;
	static IntPtr id_getHttpClient;
	static Delegate cb_getHttpContext;
	static IntPtr id_getHttpContext;
	static Delegate cb_isUrlEncodingEnabled;
	static IntPtr id_isUrlEncodingEnabled;
	static Delegate cb_getLogInterface;
	static Delegate cb_setLogInterface_Lcom_loopj_android_http_LogInterface_;
	static IntPtr id_getLogInterface;
	static IntPtr id_setLogInterface_Lcom_loopj_android_http_LogInterface_;
	static Delegate cb_isLoggingEnabled;
	static Delegate cb_setLoggingEnabled_Z;
	static IntPtr id_isLoggingEnabled;
	static IntPtr id_setLoggingEnabled_Z;
	static Delegate cb_getLoggingLevel;
	static Delegate cb_setLoggingLevel_I;
	static IntPtr id_getLoggingLevel;
	static IntPtr id_setLoggingLevel_I;
	static Delegate cb_getMaxConnections;
	static Delegate cb_setMaxConnections_I;
	static IntPtr id_getMaxConnections;
	static IntPtr id_setMaxConnections_I;
	static Delegate cb_getResponseTimeout;
	static Delegate cb_setResponseTimeout_I;
	static IntPtr id_getResponseTimeout;
	static IntPtr id_setResponseTimeout_I;
	static Delegate cb_getThreadPool;
	static Delegate cb_setThreadPool_Ljava_util_concurrent_ExecutorService_;
	static IntPtr id_getThreadPool;
	static IntPtr id_setThreadPool_Ljava_util_concurrent_ExecutorService_;
	static Delegate cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
	static IntPtr id_addHeader_Ljava_lang_String_Ljava_lang_String_;
	static IntPtr id_allowRetryExceptionClass_Ljava_lang_Class_;
	static IntPtr id_blockRetryExceptionClass_Ljava_lang_Class_;
	static Delegate cb_cancelAllRequests_Z;
	static IntPtr id_cancelAllRequests_Z;
	static Delegate cb_cancelRequests_Landroid_content_Context_Z;
	static IntPtr id_cancelRequests_Landroid_content_Context_Z;
	static Delegate cb_cancelRequestsByTAG_Ljava_lang_Object_Z;
	static IntPtr id_cancelRequestsByTAG_Ljava_lang_Object_Z;
	static Delegate cb_clearCredentialsProvider;
	static IntPtr id_clearCredentialsProvider;
	static Delegate cb_createConnectionManager_Lorg_apache_http_conn_scheme_SchemeRegistry_Lorg_apache_http_params_BasicHttpParams_;
	static IntPtr id_createConnectionManager_Lorg_apache_http_conn_scheme_SchemeRegistry_Lorg_apache_http_params_BasicHttpParams_;
	static Delegate cb_delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_delete_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_delete_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_delete_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_;
	static IntPtr id_delete_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_AsyncHttpResponseHandler_;
	static Delegate cb_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_delete_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_endEntityViaReflection_Lorg_apache_http_HttpEntity_;
	static Delegate cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_get_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_get_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_get_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_get_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_get_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_getURI_Ljava_lang_String_;
	static IntPtr id_getURI_Ljava_lang_String_;
	static IntPtr id_getUrlWithQueryString_ZLjava_lang_String_Lcom_loopj_android_http_RequestParams_;
	static Delegate cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_head_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_head_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_head_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_head_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_isInputStreamGZIPCompressed_Ljava_io_PushbackInputStream_;
	static Delegate cb_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_;
	static IntPtr id_newAsyncHttpRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_;
	static Delegate cb_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_patch_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_patch_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_patch_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_patch_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_patch_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_post_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lcom_loopj_android_http_RequestParams_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_post_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_post_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_post_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_post_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_put_Landroid_content_Context_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_put_Landroid_content_Context_Ljava_lang_String_arrayLorg_apache_http_Header_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_put_Landroid_content_Context_Ljava_lang_String_Lorg_apache_http_HttpEntity_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_put_Ljava_lang_String_Lcom_loopj_android_http_RequestParams_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static IntPtr id_put_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_;
	static Delegate cb_removeAllHeaders;
	static IntPtr id_removeAllHeaders;
	static Delegate cb_removeHeader_Ljava_lang_String_;
	static IntPtr id_removeHeader_Ljava_lang_String_;
	static Delegate cb_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_;
	static IntPtr id_sendRequest_Lorg_apache_http_impl_client_DefaultHttpClient_Lorg_apache_http_protocol_HttpContext_Lorg_apache_http_client_methods_HttpUriRequest_Ljava_lang_String_Lcom_loopj_android_http_ResponseHandlerInterface_Landroid_content_Context_;
	static Delegate cb_setAuthenticationPreemptive_Z;
	static IntPtr id_setAuthenticationPreemptive_Z;
	static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_;
	static IntPtr id_setBasicAuth_Ljava_lang_String_Ljava_lang_String_;
	static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Z;
	static IntPtr id_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Z;
	static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_;
	static IntPtr id_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_;
	static Delegate cb_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z;
	static IntPtr id_setBasicAuth_Ljava_lang_String_Ljava_lang_String_Lorg_apache_http_auth_AuthScope_Z;
	static Delegate cb_setCookieStore_Lorg_apache_http_client_CookieStore_;
	static IntPtr id_setCookieStore_Lorg_apache_http_client_CookieStore_;
	static Delegate cb_setCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_;
	static IntPtr id_setCredentials_Lorg_apache_http_auth_AuthScope_Lorg_apache_http_auth_Credentials_;
	static Delegate cb_setEnableRedirects_Z;
	static IntPtr id_setEnableRedirects_Z;
	static Delegate cb_setEnableRedirects_ZZ;
	static IntPtr id_setEnableRedirects_ZZ;
	static Delegate cb_setEnableRedirects_ZZZ;
	static IntPtr id_setEnableRedirects_ZZZ;
	static Delegate cb_setMaxRetriesAndTimeout_II;
	static IntPtr id_setMaxRetriesAndTimeout_II;
	static Delegate cb_setProxy_Ljava_lang_String_I;
	static IntPtr id_setProxy_Ljava_lang_String_I;
	static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
	static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
	static Delegate cb_setRedirectHandler_Lorg_apache_http_client_RedirectHandler_;
	static IntPtr id_setRedirectHandler_Lorg_apache_http_client_RedirectHandler_;
	static Delegate cb_setSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_;
	static IntPtr id_setSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_;
	static Delegate cb_setTimeout_I;
	static IntPtr id_setTimeout_I;
	static Delegate cb_setURLEncodingEnabled_Z;
	static IntPtr id_setURLEncodingEnabled_Z;
	static Delegate cb_setUserAgent_Ljava_lang_String_;
	static IntPtr id_setUserAgent_Ljava_lang_String_;
	static IntPtr id_silentCloseInputStream_Ljava_io_InputStream_;
	static IntPtr id_silentCloseOutputStream_Ljava_io_OutputStream_;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/field[@name='log']"
	[Register ("log")]
	public static global::Com.Loopj.Android.Http.ILogInterface Log {
		// Looks up the field ID once, then reads the static object field into a local reference.
		// GetObject with TransferLocalRef takes over that local reference, so the reference is
		// released once it is wrapped as an ILogInterface.
		get {
			// The lookup is lazy and has no lock. If two threads race, both store the same field
			// ID, because a JNI field ID stays fixed for a loaded class.
			if (log_jfieldId == IntPtr.Zero)
				log_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "log", "Lcom/loopj/android/http/LogInterface;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, log_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.ILogInterface> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		// Writes a new value into the Java static field, so every AsyncHttpClient in the process
		// sees it. The instance is not involved, because the field is static on the Java side.
		set {
			if (log_jfieldId == IntPtr.Zero)
				log_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "log", "Lcom/loopj/android/http/LogInterface;");
			// The .NET value is turned into a temporary JNI local reference that Java can accept
			// as the field's new value.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, log_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// This resolves the Java class from its slash-separated JNI name. Passing java_class_handle by
	/// ref lets FindClass cache the handle, so only the first call pays for the lookup.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/loopj/android/http/AsyncHttpClient", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark the boundary of this type in the binding.
	/// ConnectTimeout compares against them to choose between virtual and nonvirtual dispatch.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (AsyncHttpClient); }
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='AsyncHttpClient']/constructor[@name='AsyncHttpClient' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public AsyncHttpClient ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call passes IntPtr.Zero, so normally no Java object exists yet. If a handle is
		// already attached, the constructor returns early so it does not create a second Java
		// object for the same .NET peer.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// When the runtime type is a .NET subclass, the Java object is created from that
			// subclass's own Java type, named by GetType and the descriptor string. This lets
			// Java-side overrides route back into .NET. The cached id_ctor belongs to
			// AsyncHttpClient itself and would create the wrong class, so this path does not use
			// it.
			if (GetType () != typeof (AsyncHttpClient)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance. The .NET
				// peer is therefore bound to the Java object before the Java constructor body
				// runs, so callbacks made during construction can find their peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This is the exact-type path. It caches the <init> method ID for "()V", the
			// no-argument constructor in JNI descriptor syntax.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	[Register (".ctor", "(ZII)V", "")]
	public unsafe AsyncHttpClient (bool p0, int p1, int p2)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The argument array is allocated on the stack and filled in the order of the descriptor.
		// Both JNI calls finish before the constructor returns, so the stack memory outlives its
		// only use.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		// This follows the same subclass-versus-exact-type split as the no-argument constructor.
		// The argument array must be passed to both the Start and the Finish call on each path.
		if (GetType () != typeof (AsyncHttpClient)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(ZII)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(ZII)V", __args);
			return;
		}

		// The (ZII)V method ID is cached separately from the other constructors, because each
		// descriptor names a different Java constructor.
		if (id_ctor_ZII == IntPtr.Zero)
			id_ctor_ZII = JNIEnv.GetMethodID (class_ref, "<init>", "(ZII)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_ZII, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZII, __args);
	}

	/// <summary>
	/// This takes a single Java int, descriptor (I)V, and uses its own cached method ID, id_ctor_I.
	/// </summary>
	[Register (".ctor", "(I)V", "")]
	public unsafe AsyncHttpClient (int p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		if (GetType () != typeof (AsyncHttpClient)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
			return;
		}

		if (id_ctor_I == IntPtr.Zero)
			id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
	}

	/// <summary>
	/// This takes two Java ints, descriptor (II)V, passed in the order p0, p1. It uses its own
	/// cached method ID, id_ctor_II.
	/// </summary>
	[Register (".ctor", "(II)V", "")]
	public unsafe AsyncHttpClient (int p0, int p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		if (GetType () != typeof (AsyncHttpClient)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
			return;
		}

		if (id_ctor_II == IntPtr.Zero)
			id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
	}

	/// <summary>
	/// This takes an Apache HttpClient SchemeRegistry, passed to Java as an object reference
	/// wrapped in a JValue. Its descriptor spells out the full Java class path.
	/// </summary>
	[Register (".ctor", "(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", "")]
	public unsafe AsyncHttpClient (global::Org.Apache.Http.Conn.Schemes.SchemeRegistry p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JValue* __args = stackalloc JValue [1];
		// JValue wraps the .NET SchemeRegistry wrapper's Java handle, so Java receives the
		// underlying Java object rather than a copy.
		__args [0] = new JValue (p0);
		if (GetType () != typeof (AsyncHttpClient)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", __args);
			return;
		}

		if (id_ctor_Lorg_apache_http_conn_scheme_SchemeRegistry_ == IntPtr.Zero)
			id_ctor_Lorg_apache_http_conn_scheme_SchemeRegistry_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/http/conn/scheme/SchemeRegistry;)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_http_conn_scheme_SchemeRegistry_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_http_conn_scheme_SchemeRegistry_, __args);
	}

	/// <summary>
	/// The runtime uses this when it wraps a Java object that already exists. The transfer value
	/// decides whether this wrapper takes ownership of javaReference or leaves it with the caller.
	/// </summary>
	protected AsyncHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// This caches the delegate handed to Java for getConnectTimeout. It stays null until
	/// GetGetConnectTimeoutHandler first runs.
	/// </summary>
	static Delegate cb_getConnectTimeout;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on ConnectTimeout names this method, which is how Java obtains the
	/// native callback. It builds the delegate once with JNINativeWrapper.CreateDelegate and keeps
	/// it in a static field, so the same instance is returned on every later request.
	/// </summary>
	static Delegate GetGetConnectTimeoutHandler ()
	{
		if (cb_getConnectTimeout == null)
			cb_getConnectTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectTimeout);
		return cb_getConnectTimeout;
	}

	/// <summary>
	/// This is the entry point Java calls when a .NET subclass overrides ConnectTimeout. It
	/// resolves the .NET peer with DoNotTransfer, because the reference belongs to the Java caller.
	/// It then reads ConnectTimeout virtually, so the subclass override supplies the result.
	/// </summary>
	static int n_GetConnectTimeout (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Loopj.Android.Http.AsyncHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.AsyncHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ConnectTimeout;
	}
#pragma warning restore 0169

	/// <summary>
	/// This is the read-only Java property getConnectTimeout, exposed as a virtual .NET property so
	/// subclasses can override it. Its Register attribute links it to the callback built by
	/// GetGetConnectTimeoutHandler.
	/// </summary>
	public virtual unsafe int ConnectTimeout {
		[Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler")]
		get {
			if (id_getConnectTimeout == IntPtr.Zero)
				id_getConnectTimeout = JNIEnv.GetMethodID (class_ref, "getConnectTimeout", "()I");
			// For an exact AsyncHttpClient, a normal virtual Java call is enough. For a .NET
			// subclass, a nonvirtual call targets AsyncHttpClient's own Java method. For example,
			// if a subclass override returns base.ConnectTimeout, GetType() differs from
			// ThresholdType, so the call skips the Java override that would call
			// n_GetConnectTimeout and re-enter the subclass without end.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getConnectTimeout);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectTimeout", "()I"));
		}
	}
}
}
