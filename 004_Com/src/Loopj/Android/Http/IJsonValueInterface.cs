#pragma warning disable 1591

namespace Com.Loopj.Android.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.loopj.android.http']/interface[@name='JsonValueInterface']"
	[global::Android.Runtime.Register ("com/loopj/android/http/JsonValueInterface", "", "Com.Loopj.Android.Http.IJsonValueInterfaceInvoker")]
	public interface IJsonValueInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		/// <summary>
		/// The signature ()[B takes no arguments and returns a Java byte array, which is marshalled
		/// to a managed byte[].
		/// </summary>
		[global::Android.Runtime.Register ("getEscapedJsonValue", "()[B", "GetGetEscapedJsonValueHandler:Com.Loopj.Android.Http.IJsonValueInterfaceInvoker, WelviRia")]
		byte[] GetEscapedJsonValue ();
		
	}
}
#pragma warning restore 1591
