/*
 * Wraps a Java map overlay class so that managed code can construct it and take part in its draw
 * call. class_ref looks up the Java class once and caches its handle, and the constructor and Draw
 * resolve their method IDs against that handle and keep them in static fields. Draw works in both
 * directions: managed calls are forwarded through JNI to the Java method, and Java calls to draw
 * arrive at n_Draw through the delegate named in the Register attribute, which finds the managed
 * peers and calls the virtual Draw so that a subclass override runs.
 */
using System;
using Android.Runtime;

namespace Com.Galravio.Layers {
	/// <summary>
	/// <para>     Overlay that catches input on the map and passes it to a MapEventsReceiver. </para></summary>
	[global::Android.Runtime.Register ("com/galravio/layers/MapEventsOverlay", DoNotGenerateAcw=true)]
	public partial class MapEventsOverlay : global::Com.Galravio.Layers.LayersLibrary {
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the cached handle
				// after that.
				return JNIEnv.FindClass ("com/galravio/layers/MapEventsOverlay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapEventsOverlay); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer decides whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected MapEventsOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_galravio_layers_MapEventsReceiver_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galravio.layers']/class[@name='MapEventsOverlay']/constructor[@name='MapEventsOverlay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galravio.layers.MapEventsReceiver']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/galravio/layers/MapEventsReceiver;)V", "")]
		public unsafe MapEventsOverlay (global::Android.Content.Context p0, global::Com.Galravio.Layers.IMapEventsReceiver p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass the instance is created through the subclass type, so the
			// Java class tied to that subclass is created instead of this one.
			if (GetType () != typeof (MapEventsOverlay)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/galravio/layers/MapEventsReceiver;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/galravio/layers/MapEventsReceiver;)V", __args);
				return;
			}

			// The constructor ID is looked up on the first construction and reused after that.
			if (id_ctor_Landroid_content_Context_Lcom_galravio_layers_MapEventsReceiver_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_galravio_layers_MapEventsReceiver_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/galravio/layers/MapEventsReceiver;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_galravio_layers_MapEventsReceiver_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_galravio_layers_MapEventsReceiver_, __args);
		}

		static IntPtr id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z;
		static Delegate cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate once and caches it in cb_draw, and the Register
		/// attribute on Draw names this method as the handler source.
		/// </summary>
		static Delegate GetDraw_Landroid_graphics_Canvas_Lcom_galravio_MapView_ZHandler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z == null)
				cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z);
			return cb_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z;
		}

		static void n_Draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			// Each argument is fetched with DoNotTransfer, so the wrappers do not take ownership
			// of the JNI references passed in by Java.
			global::Com.Galravio.Layers.MapEventsOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Galravio.Layers.MapEventsOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galravio.MapView p1 = global::Java.Lang.Object.GetObject<global::Com.Galravio.MapView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("draw", "(Landroid/graphics/Canvas;Lcom/galravio/MapView;Z)V", "GetDraw_Landroid_graphics_Canvas_Lcom_galravio_MapView_ZHandler")]
		protected override unsafe void Draw (global::Android.Graphics.Canvas p0, global::Com.Galravio.MapView p1, bool p2)
		{
			if (id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z == IntPtr.Zero)
				id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;Lcom/galravio/MapView;Z)V");

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For an object of exactly this type a virtual call is made. For a subclass, a
				// nonvirtual call runs this class's Java draw, so a subclass override that calls
				// base.Draw does not loop back into itself through n_Draw.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_draw_Landroid_graphics_Canvas_Lcom_galravio_MapView_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Landroid/graphics/Canvas;Lcom/galravio/MapView;Z)V"), __args);
			} finally {
			}
		}

	}
}
