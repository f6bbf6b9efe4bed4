/*
 * Exposes a Java SSL socket factory class to .NET through JNI. Each member looks up its Java
 * method ID once, caches it in a static field, and forwards the call with its arguments packed as
 * JValue entries. Java references that come back are wrapped with TransferLocalRef, so the wrapper
 * takes over the local reference. Instance calls go through the object's Handle, and static calls
 * go through class_ref. The virtual method FixHttpsURLConnection can also be entered from Java
 * through a registered callback, which maps the Java object back to its .NET wrapper.
 */
using Android.Runtime;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Java.Interop;
using Java.Lang;
using Org.Apache.Http.Conn.Ssl;
using Org.Apache.Http.Impl.Client;
namespace Com.Loopj.Android.Http;

[Register ("com/loopj/android/http/MySSLSocketFactory", DoNotGenerateAcw=true)]
public class MySSLSocketFactory : Org.Apache.Http.Conn.Ssl.SSLSocketFactory {
	internal static new IntPtr java_class_handle;
	/// <summary>
	/// FindClass writes the resolved class into java_class_handle through the ref argument, so the
	/// lookup by name is only paid on first use.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/loopj/android/http/MySSLSocketFactory", ref java_class_handle);
		}
	}

	/// <summary>
	/// FixHttpsURLConnection compares against ThresholdType and calls methods on ThresholdClass to
	/// pick between a virtual and a non-virtual Java call.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (MySSLSocketFactory); }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating a new one; GetObject and the
	/// callback path depend on this constructor.
	/// </summary>
	protected MySSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='MySSLSocketFactory']/constructor[@name='MySSLSocketFactory' and count(parameter)=1 and parameter[1][@type='java.security.KeyStore']]"
	[Register (".ctor", "(Ljava/security/KeyStore;)V", "")]
	public unsafe MySSLSocketFactory (global::Java.Security.KeyStore p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor passes IntPtr.Zero, so a non-zero Handle here means a Java peer is
		// already attached, and creating a second Java object would leave two peers for one
		// wrapper.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Ljava/security/KeyStore;)V";
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// For a .NET subclass, the instance is created from the subclass's own Java class using
		// the signature string. The cached constructor ID would point at this class's constructor,
		// so it cannot be used here.
		if (GetType () != typeof (MySSLSocketFactory)) {
			SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, __id, __args);
			return;
		}
		// This cache holds the constructor ID and is filled only on the exact-type path.
		if (id_ctor_Ljava_security_KeyStore_ == IntPtr.Zero)
			id_ctor_Ljava_security_KeyStore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/security/KeyStore;)V");
		SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_security_KeyStore_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_security_KeyStore_, __args);
	}

	static IntPtr id_ctor_Ljava_security_KeyStore_;
#pragma warning disable 0169
	static IntPtr id_getFixedSocketFactory;
	public static Org.Apache.Http.Conn.Ssl.SSLSocketFactory FixedSocketFactory {
		[Register ("getFixedSocketFactory", "()Lorg/apache/http/conn/ssl/SSLSocketFactory;", "GetGetFixedSocketFactoryHandler")]
		get {
			if (id_getFixedSocketFactory == IntPtr.Zero)
				id_getFixedSocketFactory = JNIEnv.GetStaticMethodID (class_ref, "getFixedSocketFactory", "()Lorg/apache/http/conn/ssl/SSLSocketFactory;");
			// This getter takes no arguments and calls the static Java getter on every access, so
			// no result is cached on the .NET side.
			return Java.Lang.Object.GetObject<Org.Apache.Http.Conn.Ssl.SSLSocketFactory>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getFixedSocketFactory), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr id_getKeystore;
	public static Java.Security.KeyStore Keystore {
		[Register ("getKeystore", "()Ljava/security/KeyStore;", "GetGetKeystoreHandler")]
		get {
			if (id_getKeystore == IntPtr.Zero)
				id_getKeystore = JNIEnv.GetStaticMethodID (class_ref, "getKeystore", "()Ljava/security/KeyStore;");
			return Java.Lang.Object.GetObject<Java.Security.KeyStore>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getKeystore), JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate cb_fixHttpsURLConnection;
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Creates the callback delegate once and hands it out on every later call. The Register
	/// attribute on FixHttpsURLConnection names this method as the handler.
	/// </summary>
	static Delegate GetFixHttpsURLConnectionHandler ()
	{
		if (cb_fixHttpsURLConnection == null)
			cb_fixHttpsURLConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FixHttpsURLConnection);
		return cb_fixHttpsURLConnection;
	}

	static void n_FixHttpsURLConnection (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the reference to this object belongs to the Java caller,
		// so the wrapper must not release it.
		MySSLSocketFactory __this = GetObject<Com.Loopj.Android.Http.MySSLSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FixHttpsURLConnection ();
	}
#pragma warning restore 0169

	static IntPtr id_fixHttpsURLConnection;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='MySSLSocketFactory']/method[@name='fixHttpsURLConnection' and count(parameter)=0]"
	[Register ("fixHttpsURLConnection", "()V", "GetFixHttpsURLConnectionHandler")]
	public virtual unsafe void FixHttpsURLConnection ()
	{
		if (id_fixHttpsURLConnection == IntPtr.Zero)
			id_fixHttpsURLConnection = JNIEnv.GetMethodID (class_ref, "fixHttpsURLConnection", "()V");
		// When the runtime type is exactly this class, a normal virtual call is made. A .NET
		// subclass instead gets a non-virtual call to this class's Java method, so a base call
		// from an override does not dispatch back into the override and loop. On that branch the
		// method ID is looked up again on every call.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_fixHttpsURLConnection);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fixHttpsURLConnection", "()V"));
	}

	static IntPtr id_getKeystoreOfCA_Ljava_io_InputStream_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='MySSLSocketFactory']/method[@name='getKeystoreOfCA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("getKeystoreOfCA", "(Ljava/io/InputStream;)Ljava/security/KeyStore;", "")]
	public static unsafe Java.Security.KeyStore GetKeystoreOfCA (global::System.IO.Stream p0)
	{
		if (id_getKeystoreOfCA_Ljava_io_InputStream_ == IntPtr.Zero)
			id_getKeystoreOfCA_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "getKeystoreOfCA", "(Ljava/io/InputStream;)Ljava/security/KeyStore;");
		// The adapter turns the .NET Stream into a Java InputStream local reference, which the
		// finally block deletes even if the Java call throws.
		IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Java.Security.KeyStore __ret = Java.Lang.Object.GetObject<Java.Security.KeyStore>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getKeystoreOfCA_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_getNewHttpClient_Ljava_security_KeyStore_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='MySSLSocketFactory']/method[@name='getNewHttpClient' and count(parameter)=1 and parameter[1][@type='java.security.KeyStore']]"
	[Register ("getNewHttpClient", "(Ljava/security/KeyStore;)Lorg/apache/http/impl/client/DefaultHttpClient;", "")]
	public static unsafe Org.Apache.Http.Impl.Client.DefaultHttpClient GetNewHttpClient (global::Java.Security.KeyStore p0)
	{
		if (id_getNewHttpClient_Ljava_security_KeyStore_ == IntPtr.Zero)
			id_getNewHttpClient_Ljava_security_KeyStore_ = JNIEnv.GetStaticMethodID (class_ref, "getNewHttpClient", "(Ljava/security/KeyStore;)Lorg/apache/http/impl/client/DefaultHttpClient;");
		JValue* __args = stackalloc JValue [1];
		// The KeyStore goes to Java as its JNI handle. The returned client is wrapped with
		// ownership of the local reference, just as in the other static calls.
		__args [0] = new JValue (p0);
		global::Org.Apache.Http.Impl.Client.DefaultHttpClient __ret = Java.Lang.Object.GetObject<Org.Apache.Http.Impl.Client.DefaultHttpClient>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getNewHttpClient_Ljava_security_KeyStore_, __args), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

}
