/*
 * Concrete wrapper the runtime can instantiate around an existing Java object of the abstract
 * class A, reporting AInvoker as its threshold type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Galravio.Apis {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galravio.apis']/class[@name='a']"
	[Register ("com/galravio/apis/a", DoNotGenerateAcw=true)]
	internal class AInvoker : A {

		public AInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (AInvoker); }
		}
	}
}
