using System;
using Android.Runtime;

namespace Com.Galravio.Layers.Location
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='OnLocationClickListener']"
	[Register ("com/galravio/layers/location/OnLocationClickListener", DoNotGenerateAcw=true)]
	public partial interface IOnLocationClickListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='OnLocationClickListener']/method[@name='OnSingleTapConfirmed' and count(parameter)=0]"
		[Register ("OnSingleTapConfirmed", "()V", "GetOnSingleTapConfirmedHandler:Com.Galravio.Layers.Location.IOnLocationClickListenerInvoker, WelviRia")]
		void OnSingleTapConfirmed ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galravio.layers.location']/interface[@name='OnLocationClickListener']"
	[Register ("com/galravio/layers/location/OnLocationClickListener", DoNotGenerateAcw=true)]
	internal class IOnLocationClickListenerInvoker : Java.Lang.Object, IOnLocationClickListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galravio/layers/location/OnLocationClickListener");

		IntPtr class_ref;

		static Delegate cb_OnSingleTapConfirmed;
		IntPtr id_OnSingleTapConfirmed;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IOnLocationClickListenerInvoker); }
		}

		public static IOnLocationClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnLocationClickListener> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galravio.layers.location.OnLocationClickListener"));
			return handle;
		}

	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IOnLocationClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) (this)).Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

		static Delegate GetOnSingleTapConfirmedHandler ()
		{
			if (cb_OnSingleTapConfirmed == null)
				cb_OnSingleTapConfirmed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSingleTapConfirmed);
			return cb_OnSingleTapConfirmed;
		}

		static void n_OnSingleTapConfirmed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galravio.Layers.Location.IOnLocationClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.Location.IOnLocationClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleTapConfirmed ();
		}

		public unsafe void OnSingleTapConfirmed ()
		{
			if (id_OnSingleTapConfirmed == IntPtr.Zero)
				id_OnSingleTapConfirmed = JNIEnv.GetMethodID (class_ref, "OnSingleTapConfirmed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_OnSingleTapConfirmed);
		}

	}
	[Register ("mono/com/galravio/layers/location/OnLocationClickListenerImplementor")]
	internal sealed class IOnLocationClickListenerImplementor : Java.Lang.Object, IOnLocationClickListener {
		object sender;

		public IOnLocationClickListenerImplementor (object sender) : base (
			Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galravio/layers/location/OnLocationClickListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The sender is stored only after the Java peer is fully constructed, and it is passed
			// as the first argument to Handler on every tap.
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSingleTapConfirmed ()
		{
			// The handler is copied before the check, so a concurrent unsubscribe cannot turn the
			// call into a null dereference.
			var __h = Handler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}
		#pragma warning disable 0169
		public EventHandler Handler;
		#pragma warning restore 0169

		internal static bool __IsEmpty (IOnLocationClickListenerImplementor value)
		{
			// With only one handler, the implementor counts as empty as soon as that handler is
			// cleared.
			return value.Handler == null;
		}

	}
}
