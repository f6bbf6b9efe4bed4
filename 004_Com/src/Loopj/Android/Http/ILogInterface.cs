/*
 * Binds a Java logging interface. Two read-write properties hold an on/off flag and an int level,
 * and ShouldLog takes an int and returns a boolean. Each of six level methods takes two strings,
 * with an overload that adds a Throwable. Implementers must be Java-backed objects.
 */
#pragma warning disable 1591

namespace Com.Loopj.Android.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.loopj.android.http']/interface[@name='LogInterface']"
	[global::Android.Runtime.Register ("com/loopj/android/http/LogInterface", "", "Com.Loopj.Android.Http.ILogInterfaceInvoker")]
	public interface ILogInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		/// <summary>
		/// Java's isLoggingEnabled getter and setLoggingEnabled setter are merged into one C# bool
		/// property, and each accessor carries its own Register mapping.
		/// </summary>
		bool LoggingEnabled {
			[global::Android.Runtime.Register ("isLoggingEnabled", "()Z", "GetIsLoggingEnabledHandler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
			get;
			[global::Android.Runtime.Register ("setLoggingEnabled", "(Z)V", "GetSetLoggingEnabled_ZHandler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
			set;
		}
		
		/// <summary>
		/// Backed by getLoggingLevel and setLoggingLevel, which exchange a plain Java int (I)
		/// rather than an enum type.
		/// </summary>
		int LoggingLevel {
			[global::Android.Runtime.Register ("getLoggingLevel", "()I", "GetGetLoggingLevelHandler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")] get;
			[global::Android.Runtime.Register ("setLoggingLevel", "(I)V", "GetSetLoggingLevel_IHandler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")] set;
		}
		
		/// <summary>
		/// The short JNI names d, e, i, v, w and wtf map to D, E, I, V, W and Wtf. Each name is
		/// overloaded, and JNI tells the overloads apart only by their signatures.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void D (string p0, string p1);

		/// <summary>
		/// This overload adds a java.lang.Throwable as a third argument, so a managed caller passes
		/// a Java.Lang.Throwable, not a System.Exception.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void D (string p0, string p1, global::Java.Lang.Throwable p2);

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void E (string p0, string p1);

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void E (string p0, string p1, global::Java.Lang.Throwable p2);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void I (string p0, string p1);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void I (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// Takes a Java int and returns a Java boolean (Z). The level methods themselves take no
		/// level argument.
		/// </summary>
		[global::Android.Runtime.Register ("shouldLog", "(I)Z", "GetShouldLog_IHandler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		bool ShouldLog (int p0);

		/// <summary>
		/// Here V is the Java method name v, not the void marker that ends each signature.
		/// </summary>
		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void V (string p0, string p1);

		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void V (string p0, string p1, global::Java.Lang.Throwable p2);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void W (string p0, string p1);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void W (string p0, string p1, global::Java.Lang.Throwable p2);

		[global::Android.Runtime.Register ("wtf", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWtf_Ljava_lang_String_Ljava_lang_String_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void Wtf (string p0, string p1);

		/// <summary>
		/// Follows the same two-overload pattern as the other levels. The handler name in the
		/// connector string encodes the signature, so the two must stay in step.
		/// </summary>
		[global::Android.Runtime.Register ("wtf", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetWtf_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Loopj.Android.Http.ILogInterfaceInvoker, WelviRia")]
		void Wtf (string p0, string p1, global::Java.Lang.Throwable p2);
		
	}
}
#pragma warning restore 1591
