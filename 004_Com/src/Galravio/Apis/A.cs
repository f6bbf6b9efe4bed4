/*
 * Declares the managed peer for an abstract Java class, holding one string constant plus the JNI
 * plumbing that lets managed code create new Java instances of it or wrap existing ones.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Galravio.Apis {
	/// <summary>
	/// Binds the Java class com/galravio/apis/a; DoNotGenerateAcw means no Java callable wrapper is
	/// emitted, so the Java class itself must be present at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/galravio/apis/a", DoNotGenerateAcw=true)]
	public abstract class A : global::Java.Lang.Object {
		[Register ("KEY_MISSED_MESSAGE")]
		public const string KeyMissedMessage = "Warning!.Unauthorized access  or use of this API is strictly prohibited.Unauthorized users are subject to criminal prosecution and penalties";

		/// <summary>
		/// Filled by JNIEnv.FindClass on first access to class_ref and reused afterwards, so the
		/// class lookup happens once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galravio/apis/a", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (A); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galravio.apis']/class[@name='a']/constructor[@name='a' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public A () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by a derived constructor means the Java object exists, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the subclass's own
				// registered Java type, so Java calls to overridden methods reach managed code.
				if (GetType () != typeof (A)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved once and reused for later instances
				// whose type is exactly A.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected A (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
