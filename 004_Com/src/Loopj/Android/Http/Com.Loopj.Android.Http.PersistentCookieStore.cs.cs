/*
 * Wraps the Java class com.loopj.android.http.PersistentCookieStore so that managed code can
 * create, call and subclass it over JNI. Each Java method is reached through a pair of members.
 * One is a virtual managed member that caches a JNI method ID and calls into Java. The other is a
 * static n_ callback, exposed by a lazily built delegate, through which Java calls back into a
 * managed override. Outgoing calls choose virtual or nonvirtual dispatch by comparing the runtime
 * type with ThresholdType, and every instance shares the class reference and cached method IDs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Loopj.Android.Http
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']"
	[global::Android.Runtime.Register ("com/loopj/android/http/PersistentCookieStore", DoNotGenerateAcw=true)]
	public class PersistentCookieStore : global::Java.Lang.Object, global::Org.Apache.Http.Client.ICookieStore {
		/// <summary>
		/// Filled by FindClass on first use; passing it by ref lets later reads reuse the resolved
		/// class instead of looking it up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID below is resolved against this class, so each member touches this
		/// property before its first Java call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/PersistentCookieStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between the bound Java class and
		/// managed subclasses; every call site compares GetType() with ThresholdType to decide
		/// whether to dispatch nonvirtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PersistentCookieStore); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PersistentCookieStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the exact bound type only; it is resolved on the first such
		/// construction and reused afterwards, while subclasses go through the signature-based path
		/// instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/constructor[@name='PersistentCookieStore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PersistentCookieStore (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so
			// building a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Context is the single JNI argument, shared by both construction paths below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object is created from the subclass's own registered
			// Java type, found by signature. Using the cached base-class ID here would build a
			// plain PersistentCookieStore whose methods could never reach the subclass overrides.
			if (GetType () != typeof (PersistentCookieStore)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the Java constructor run are split, with SetHandle in between, so
				// a callback made into managed code while the Java constructor runs can already
				// find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Reached only when the runtime type is exactly PersistentCookieStore.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Built once and then reused; the Register attribute on Cookies names
		/// GetGetCookiesHandler, which is how the runtime obtains this delegate to bind
		/// n_GetCookies to the Java getCookies method.
		/// </summary>
		static Delegate cb_getCookies;
#pragma warning disable 0169
		static Delegate GetGetCookiesHandler ()
		{
			if (cb_getCookies == null)
				cb_getCookies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCookies);
			return cb_getCookies;
		}

		/// <summary>
		/// Entry point when Java calls getCookies on an object whose managed class overrides
		/// Cookies. The this-pointer is wrapped with DoNotTransfer because that local reference
		/// belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetCookies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted into a new local reference, which Java receives as the
			// return value of getCookies.
			return JavaList<global::Org.Apache.Http.Cookies.ICookie>.ToLocalJniHandle (__this.Cookies);
		}
#pragma warning restore 0169

		static IntPtr id_getCookies;
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Http.Cookies.ICookie> Cookies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='getCookies' and count(parameter)=0]"
			[Register ("getCookies", "()Ljava/util/List;", "GetGetCookiesHandler")]
			get {
				// Cached against class_ref only; the subclass branch below resolves its ID on
				// every call instead of using this one.
				if (id_getCookies == IntPtr.Zero)
					id_getCookies = JNIEnv.GetMethodID (class_ref, "getCookies", "()Ljava/util/List;");
				// Example: for a managed MyStore deriving from this class, GetType() is MyStore,
				// not ThresholdType. The call is then made nonvirtually, so base.Cookies inside a
				// MyStore override runs the Java getCookies. A virtual call would instead reach
				// MyStore's Java side, call back into the override and loop.
				if (GetType () == ThresholdType)
					return JavaList<global::Org.Apache.Http.Cookies.ICookie>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCookies), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Org.Apache.Http.Cookies.ICookie>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCookies", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addCookie_Lorg_apache_http_cookie_Cookie_;
#pragma warning disable 0169
		static Delegate GetAddCookie_Lorg_apache_http_cookie_Cookie_Handler ()
		{
			if (cb_addCookie_Lorg_apache_http_cookie_Cookie_ == null)
				cb_addCookie_Lorg_apache_http_cookie_Cookie_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCookie_Lorg_apache_http_cookie_Cookie_);
			return cb_addCookie_Lorg_apache_http_cookie_Cookie_;
		}

		/// <summary>
		/// Java-to-managed path for addCookie: both references are borrowed, not owned, and the
		/// call lands on AddCookie, which runs a managed override when the runtime type supplies
		/// one.
		/// </summary>
		static void n_AddCookie_Lorg_apache_http_cookie_Cookie_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cookie argument is wrapped without ownership, so the Java caller still owns and
			// releases its reference.
			global::Org.Apache.Http.Cookies.ICookie p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Cookies.ICookie> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCookie (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addCookie_Lorg_apache_http_cookie_Cookie_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='addCookie' and count(parameter)=1 and parameter[1][@type='org.apache.http.cookie.Cookie']]"
		[Register ("addCookie", "(Lorg/apache/http/cookie/Cookie;)V", "GetAddCookie_Lorg_apache_http_cookie_Cookie_Handler")]
		public virtual unsafe void AddCookie (global::Org.Apache.Http.Cookies.ICookie p0)
		{
			if (id_addCookie_Lorg_apache_http_cookie_Cookie_ == IntPtr.Zero)
				id_addCookie_Lorg_apache_http_cookie_Cookie_ = JNIEnv.GetMethodID (class_ref, "addCookie", "(Lorg/apache/http/cookie/Cookie;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as Cookies; the cookie goes through __args in both branches, and
			// the nonvirtual branch repeats the ID lookup on ThresholdClass every time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addCookie_Lorg_apache_http_cookie_Cookie_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCookie", "(Lorg/apache/http/cookie/Cookie;)V"), __args);
		}

		static Delegate cb_byteArrayToHexString_arrayB;
#pragma warning disable 0169
		static Delegate GetByteArrayToHexString_arrayBHandler ()
		{
			if (cb_byteArrayToHexString_arrayB == null)
				cb_byteArrayToHexString_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ByteArrayToHexString_arrayB);
			return cb_byteArrayToHexString_arrayB;
		}

		/// <summary>
		/// Java calls byteArrayToHexString through this, so a managed override of
		/// ByteArrayToHexString answers Java callers.
		/// </summary>
		static IntPtr n_ByteArrayToHexString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array, so the override works
			// on a copy, not on the Java array itself.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.ByteArrayToHexString (p0));
			// After the override returns, its copy is written back into the Java array so that any
			// changes it made reach the Java caller. The write-back is skipped when Java passed
			// null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_byteArrayToHexString_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='byteArrayToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "GetByteArrayToHexString_arrayBHandler")]
		protected virtual unsafe string ByteArrayToHexString (byte[] p0)
		{
			if (id_byteArrayToHexString_arrayB == IntPtr.Zero)
				id_byteArrayToHexString_arrayB = JNIEnv.GetMethodID (class_ref, "byteArrayToHexString", "([B)Ljava/lang/String;");
			// NewArray copies p0 into a fresh Java array held by a local reference that this
			// method owns until the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_byteArrayToHexString_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "byteArrayToHexString", "([B)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the Java call returns or throws. It first copies the Java array
				// back into p0, so changes made on the Java side reach the caller's array, and
				// then frees the local reference. Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// A Java-side clear call lands here and is forwarded to Clear, so an override of Clear in
		/// a managed subclass is honoured.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// Clear passes no arguments, so the argument-free JNI call overloads are used on both
			// branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		static Delegate cb_clearExpired_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetClearExpired_Ljava_util_Date_Handler ()
		{
			if (cb_clearExpired_Ljava_util_Date_ == null)
				cb_clearExpired_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ClearExpired_Ljava_util_Date_);
			return cb_clearExpired_Ljava_util_Date_;
		}

		/// <summary>
		/// The bool returned by ClearExpired goes straight back to Java as the boolean result of
		/// clearExpired.
		/// </summary>
		static bool n_ClearExpired_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Date is borrowed from the Java caller, not owned.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ClearExpired (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_clearExpired_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='clearExpired' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("clearExpired", "(Ljava/util/Date;)Z", "GetClearExpired_Ljava_util_Date_Handler")]
		public virtual unsafe bool ClearExpired (global::Java.Util.Date p0)
		{
			if (id_clearExpired_Ljava_util_Date_ == IntPtr.Zero)
				id_clearExpired_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "clearExpired", "(Ljava/util/Date;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches return the Java method's boolean unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_clearExpired_Ljava_util_Date_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearExpired", "(Ljava/util/Date;)Z"), __args);
		}

		static Delegate cb_decodeCookie_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDecodeCookie_Ljava_lang_String_Handler ()
		{
			if (cb_decodeCookie_Ljava_lang_String_ == null)
				cb_decodeCookie_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeCookie_Ljava_lang_String_);
			return cb_decodeCookie_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls decodeCookie through this. The Java string is copied into a managed string
		/// while the reference stays with the caller.
		/// </summary>
		static IntPtr n_DecodeCookie_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the cookie returned by the managed
			// DecodeCookie.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeCookie (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_decodeCookie_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='decodeCookie' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decodeCookie", "(Ljava/lang/String;)Lorg/apache/http/cookie/Cookie;", "GetDecodeCookie_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Org.Apache.Http.Cookies.ICookie DecodeCookie (string p0)
		{
			if (id_decodeCookie_Ljava_lang_String_ == IntPtr.Zero)
				id_decodeCookie_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "decodeCookie", "(Ljava/lang/String;)Lorg/apache/http/cookie/Cookie;");
			// The managed string becomes a new Java string; this method owns that local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned reference is handed to GetObject with TransferLocalRef, so the
				// resulting cookie wrapper takes it over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Cookies.ICookie> (JNIEnv.CallObjectMethod  (Handle, id_decodeCookie_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Cookies.ICookie> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeCookie", "(Ljava/lang/String;)Lorg/apache/http/cookie/Cookie;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the argument string is released on both a normal return and
				// an exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_deleteCookie_Lorg_apache_http_cookie_Cookie_;
#pragma warning disable 0169
		static Delegate GetDeleteCookie_Lorg_apache_http_cookie_Cookie_Handler ()
		{
			if (cb_deleteCookie_Lorg_apache_http_cookie_Cookie_ == null)
				cb_deleteCookie_Lorg_apache_http_cookie_Cookie_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteCookie_Lorg_apache_http_cookie_Cookie_);
			return cb_deleteCookie_Lorg_apache_http_cookie_Cookie_;
		}

		/// <summary>
		/// Java-to-managed path for deleteCookie; it mirrors the addCookie callback, borrowing both
		/// references.
		/// </summary>
		static void n_DeleteCookie_Lorg_apache_http_cookie_Cookie_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Cookies.ICookie p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Cookies.ICookie> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteCookie (p0);
		}
#pragma warning restore 0169

		static IntPtr id_deleteCookie_Lorg_apache_http_cookie_Cookie_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='deleteCookie' and count(parameter)=1 and parameter[1][@type='org.apache.http.cookie.Cookie']]"
		[Register ("deleteCookie", "(Lorg/apache/http/cookie/Cookie;)V", "GetDeleteCookie_Lorg_apache_http_cookie_Cookie_Handler")]
		public virtual unsafe void DeleteCookie (global::Org.Apache.Http.Cookies.ICookie p0)
		{
			if (id_deleteCookie_Lorg_apache_http_cookie_Cookie_ == IntPtr.Zero)
				id_deleteCookie_Lorg_apache_http_cookie_Cookie_ = JNIEnv.GetMethodID (class_ref, "deleteCookie", "(Lorg/apache/http/cookie/Cookie;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The cookie goes through __args to Java on either branch; nothing is returned.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteCookie_Lorg_apache_http_cookie_Cookie_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteCookie", "(Lorg/apache/http/cookie/Cookie;)V"), __args);
		}

		static Delegate cb_encodeCookie_Lcom_loopj_android_http_SerializableCookie_;
#pragma warning disable 0169
		static Delegate GetEncodeCookie_Lcom_loopj_android_http_SerializableCookie_Handler ()
		{
			if (cb_encodeCookie_Lcom_loopj_android_http_SerializableCookie_ == null)
				cb_encodeCookie_Lcom_loopj_android_http_SerializableCookie_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EncodeCookie_Lcom_loopj_android_http_SerializableCookie_);
			return cb_encodeCookie_Lcom_loopj_android_http_SerializableCookie_;
		}

		/// <summary>
		/// Java calls encodeCookie through this; the argument is wrapped as a SerializableCookie
		/// without taking its reference.
		/// </summary>
		static IntPtr n_EncodeCookie_Lcom_loopj_android_http_SerializableCookie_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Loopj.Android.Http.SerializableCookie p0 = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.SerializableCookie> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into the Java string that encodeCookie returns to
			// its caller.
			IntPtr __ret = JNIEnv.NewString (__this.EncodeCookie (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_encodeCookie_Lcom_loopj_android_http_SerializableCookie_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='encodeCookie' and count(parameter)=1 and parameter[1][@type='com.loopj.android.http.SerializableCookie']]"
		[Register ("encodeCookie", "(Lcom/loopj/android/http/SerializableCookie;)Ljava/lang/String;", "GetEncodeCookie_Lcom_loopj_android_http_SerializableCookie_Handler")]
		protected virtual unsafe string EncodeCookie (global::Com.Loopj.Android.Http.SerializableCookie p0)
		{
			if (id_encodeCookie_Lcom_loopj_android_http_SerializableCookie_ == IntPtr.Zero)
				id_encodeCookie_Lcom_loopj_android_http_SerializableCookie_ = JNIEnv.GetMethodID (class_ref, "encodeCookie", "(Lcom/loopj/android/http/SerializableCookie;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString copies the returned Java string into a managed string and, with
			// TransferLocalRef, takes over and releases that reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_encodeCookie_Lcom_loopj_android_http_SerializableCookie_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encodeCookie", "(Lcom/loopj/android/http/SerializableCookie;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hexStringToByteArray_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHexStringToByteArray_Ljava_lang_String_Handler ()
		{
			if (cb_hexStringToByteArray_Ljava_lang_String_ == null)
				cb_hexStringToByteArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_HexStringToByteArray_Ljava_lang_String_);
			return cb_hexStringToByteArray_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls hexStringToByteArray through this; the string argument is copied out and the
		/// reference stays with the caller.
		/// </summary>
		static IntPtr n_HexStringToByteArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array returned by the override into a new Java
			// array that Java receives as the result.
			IntPtr __ret = JNIEnv.NewArray (__this.HexStringToByteArray (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_hexStringToByteArray_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='hexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "GetHexStringToByteArray_Ljava_lang_String_Handler")]
		protected virtual unsafe byte[] HexStringToByteArray (string p0)
		{
			if (id_hexStringToByteArray_Ljava_lang_String_ == IntPtr.Zero)
				id_hexStringToByteArray_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hexStringToByteArray", "(Ljava/lang/String;)[B");
			// The managed string becomes a Java string local reference, released in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetArray copies the returned Java array into a new managed byte[], and
				// TransferLocalRef has it take over the returned reference.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_hexStringToByteArray_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hexStringToByteArray", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setOmitNonPersistentCookies_Z;
#pragma warning disable 0169
		static Delegate GetSetOmitNonPersistentCookies_ZHandler ()
		{
			if (cb_setOmitNonPersistentCookies_Z == null)
				cb_setOmitNonPersistentCookies_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOmitNonPersistentCookies_Z);
			return cb_setOmitNonPersistentCookies_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and is forwarded unchanged to
		/// SetOmitNonPersistentCookies.
		/// </summary>
		static void n_SetOmitNonPersistentCookies_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Loopj.Android.Http.PersistentCookieStore __this = global::Java.Lang.Object.GetObject<global::Com.Loopj.Android.Http.PersistentCookieStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOmitNonPersistentCookies (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOmitNonPersistentCookies_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.loopj.android.http']/class[@name='PersistentCookieStore']/method[@name='setOmitNonPersistentCookies' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOmitNonPersistentCookies", "(Z)V", "GetSetOmitNonPersistentCookies_ZHandler")]
		public virtual unsafe void SetOmitNonPersistentCookies (bool p0)
		{
			if (id_setOmitNonPersistentCookies_Z == IntPtr.Zero)
				id_setOmitNonPersistentCookies_Z = JNIEnv.GetMethodID (class_ref, "setOmitNonPersistentCookies", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The flag goes to the Java setOmitNonPersistentCookies method through __args,
			// following the same dispatch rule as every other call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOmitNonPersistentCookies_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOmitNonPersistentCookies", "(Z)V"), __args);
		}

	}
}
