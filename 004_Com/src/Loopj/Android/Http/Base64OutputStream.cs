/*
 * Exposes the Java com/loopj/android/http/Base64OutputStream filter stream to managed code, taking
 * a .NET Stream as the stream it wraps. Each of the two constructors converts the Stream to a Java
 * local reference, packs it with the int (and, in the second, the bool) into a JValue array,
 * creates the Java object with the matching signature and then frees the temporary reference.
 * Constructor method IDs are kept in separate static fields, one per signature, and looked up only
 * on first use.
 */
using System;
using Android.Runtime;

namespace Com.Loopj.Android.Http {
	[Register ("com/loopj/android/http/Base64OutputStream", DoNotGenerateAcw = true)]
	public class Base64OutputStream : Java.IO.FilterOutputStream {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_io_OutputStream_I;
		static IntPtr id_ctor_Ljava_io_OutputStream_IZ;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/loopj/android/http/Base64OutputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Base64OutputStream); }
		}

		protected Base64OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/io/OutputStream;I)V", "")]
		public unsafe Base64OutputStream (System.IO.Stream p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// OutputStreamAdapter supplies the Java OutputStream argument as a local reference, so
			// the finally block deletes it once the Java constructor returns, even if creation
			// throws.
			IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (native_p0);
				args [1] = new JValue (p1);
				// The runtime type differs only for managed subclasses; their Java type is built
				// from the signature string so that its overrides call back into managed code.
				if (GetType () != typeof (Base64OutputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;I)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;I)V", args);
					return;
				}

				if (id_ctor_Ljava_io_OutputStream_I == IntPtr.Zero)
					id_ctor_Ljava_io_OutputStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_I, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_I, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register (".ctor", "(Ljava/io/OutputStream;IZ)V", "")]
		public unsafe Base64OutputStream (System.IO.Stream p0, int p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (native_p0);
				args [1] = new JValue (p1);
				args [2] = new JValue (p2);
				if (GetType () != typeof (Base64OutputStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;IZ)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;IZ)V", args);
					return;
				}

				// Same cache-on-first-use as the two-argument constructor, but with its own field
				// because this signature includes the bool.
				if (id_ctor_Ljava_io_OutputStream_IZ == IntPtr.Zero)
					id_ctor_Ljava_io_OutputStream_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;IZ)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_IZ, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_IZ, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
