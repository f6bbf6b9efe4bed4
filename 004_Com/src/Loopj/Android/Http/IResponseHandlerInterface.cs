/*
 * Binds the Java interface that an HTTP request reports back through. Four read-write properties
 * hold the request URI, a tag object and two threading flags, and GetRequestHeaders and
 * SetRequestHeaders carry the headers. The send methods signal start, progress, retry, response,
 * success, failure, cancel and finish. OnPreProcessResponse and OnPostProcessResponse both receive
 * a handler and a raw HttpResponse, and implementers must be Java-backed.
 */
#pragma warning disable 1591

namespace Com.Loopj.Android.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.loopj.android.http']/interface[@name='ResponseHandlerInterface']"
	[global::Android.Runtime.Register ("com/loopj/android/http/ResponseHandlerInterface", "", "Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker")]
	public interface IResponseHandlerInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		/// <summary>
		/// Typed as Java.Net.URI (java.net.URI), not System.Uri, so a managed caller must convert
		/// between the two.
		/// </summary>
		global::Java.Net.URI RequestURI {
			[global::Android.Runtime.Register ("getRequestURI", "()Ljava/net/URI;", "GetGetRequestURIHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			get;
			[global::Android.Runtime.Register ("setRequestURI", "(Ljava/net/URI;)V", "GetSetRequestURI_Ljava_net_URI_Handler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			set;
		}
		
		/// <summary>
		/// The tag is typed as Java.Lang.Object, so any value stored in it must be a Java-backed
		/// object or be wrapped as one.
		/// </summary>
		global::Java.Lang.Object Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/Object;", "GetGetTagHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			get;
			[global::Android.Runtime.Register ("setTag", "(Ljava/lang/Object;)V", "GetSetTag_Ljava_lang_Object_Handler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			set;
		}
		
		/// <summary>
		/// UsePoolThread and UseSynchronousMode are independent bool properties, each with its own
		/// getter and setter mapping. This interface sets no rule linking the two.
		/// </summary>
		bool UsePoolThread {
			[global::Android.Runtime.Register ("getUsePoolThread", "()Z", "GetGetUsePoolThreadHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			get;
			[global::Android.Runtime.Register ("setUsePoolThread", "(Z)V", "GetSetUsePoolThread_ZHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			set;
		}
		
		bool UseSynchronousMode {
			[global::Android.Runtime.Register ("getUseSynchronousMode", "()Z", "GetGetUseSynchronousModeHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			get;
			[global::Android.Runtime.Register ("setUseSynchronousMode", "(Z)V", "GetSetUseSynchronousMode_ZHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
			set;
		}
		
		/// <summary>
		/// Headers cross JNI as an array of org.apache.http.Header, which C# sees as IHeader[].
		/// </summary>
		[global::Android.Runtime.Register ("getRequestHeaders", "()[Lorg/apache/http/Header;", "GetGetRequestHeadersHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		global::Org.Apache.Http.IHeader[] GetRequestHeaders ();

		/// <summary>
		/// Both parameters are passed explicitly, a ResponseHandlerInterface first and then the
		/// HttpResponse, in the order the JNI signature gives.
		/// </summary>
		[global::Android.Runtime.Register ("onPostProcessResponse", "(Lcom/loopj/android/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V", "GetOnPostProcessResponse_Lcom_loopj_android_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void OnPostProcessResponse (global::Com.Loopj.Android.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1);

		[global::Android.Runtime.Register ("onPreProcessResponse", "(Lcom/loopj/android/http/ResponseHandlerInterface;Lorg/apache/http/HttpResponse;)V", "GetOnPreProcessResponse_Lcom_loopj_android_http_ResponseHandlerInterface_Lorg_apache_http_HttpResponse_Handler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void OnPreProcessResponse (global::Com.Loopj.Android.Http.IResponseHandlerInterface p0, global::Org.Apache.Http.IHttpResponse p1);

		/// <summary>
		/// SendCancelMessage, SendFinishMessage and SendStartMessage all take no arguments and
		/// return void, per their ()V signatures.
		/// </summary>
		[global::Android.Runtime.Register ("sendCancelMessage", "()V", "GetSendCancelMessageHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendCancelMessage ();

		/// <summary>
		/// The arguments are an int, a header array, a byte array and a Throwable, in that order.
		/// SendSuccessMessage takes the same first three without the Throwable.
		/// </summary>
		[global::Android.Runtime.Register ("sendFailureMessage", "(I[Lorg/apache/http/Header;[BLjava/lang/Throwable;)V", "GetSendFailureMessage_IarrayLorg_apache_http_Header_arrayBLjava_lang_Throwable_Handler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendFailureMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2, global::Java.Lang.Throwable p3);

		[global::Android.Runtime.Register ("sendFinishMessage", "()V", "GetSendFinishMessageHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendFinishMessage ();

		/// <summary>
		/// J is a Java long, so both arguments are 64-bit, and passing int values widens them
		/// without loss.
		/// </summary>
		[global::Android.Runtime.Register ("sendProgressMessage", "(JJ)V", "GetSendProgressMessage_JJHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendProgressMessage (long p0, long p1);

		/// <summary>
		/// Takes the whole org.apache.http.HttpResponse, whereas the success and failure messages
		/// take separate int, header-array and byte-array parts.
		/// </summary>
		[global::Android.Runtime.Register ("sendResponseMessage", "(Lorg/apache/http/HttpResponse;)V", "GetSendResponseMessage_Lorg_apache_http_HttpResponse_Handler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendResponseMessage (global::Org.Apache.Http.IHttpResponse p0);

		[global::Android.Runtime.Register ("sendRetryMessage", "(I)V", "GetSendRetryMessage_IHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendRetryMessage (int p0);

		[global::Android.Runtime.Register ("sendStartMessage", "()V", "GetSendStartMessageHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendStartMessage ();

		[global::Android.Runtime.Register ("sendSuccessMessage", "(I[Lorg/apache/http/Header;[B)V", "GetSendSuccessMessage_IarrayLorg_apache_http_Header_arrayBHandler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SendSuccessMessage (int p0, global::Org.Apache.Http.IHeader[] p1, byte[] p2);

		/// <summary>
		/// Pairs with GetRequestHeaders but is bound as a method, not a property, so callers use
		/// the two methods directly.
		/// </summary>
		[global::Android.Runtime.Register ("setRequestHeaders", "([Lorg/apache/http/Header;)V", "GetSetRequestHeaders_arrayLorg_apache_http_Header_Handler:Com.Loopj.Android.Http.IResponseHandlerInterfaceInvoker, WelviRia")]
		void SetRequestHeaders (global::Org.Apache.Http.IHeader[] p0);
		
	}
}
#pragma warning restore 1591
