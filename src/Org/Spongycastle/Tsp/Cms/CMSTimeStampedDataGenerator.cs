/*
 * Wraps the Java class org/spongycastle/tsp/cms/CMSTimeStampedDataGenerator as a managed peer, so
 * C# code can call its three generate overloads through JNI. Each public Generate turns its
 * arguments into JNI handles, calls the Java method virtually through the shared _members table,
 * and wraps the returned local reference as a managed CMSTimeStampedData. The reverse path runs
 * when Java calls generate on an object whose managed type overrides it. The registered handler
 * getter returns a cached delegate to an n_ method, which turns the raw handles back into managed
 * objects, calls the virtual Generate and hands a new local reference back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp.Cms
{
	[global::Android.Runtime.Register ("org/spongycastle/tsp/cms/CMSTimeStampedDataGenerator", DoNotGenerateAcw=true)]
	public class CMSTimeStampedDataGenerator : global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator
	{
		/// <summary>
		/// Hides the base member so that code asking this type for its class gets this Java class,
		/// read from _members, and not the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact Java class and managed type, so the
		/// runtime can tell an instance of this type apart from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// decides whether this wrapper takes ownership of the incoming reference.
		/// </summary>
		protected CMSTimeStampedDataGenerator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CMSTimeStampedDataGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when a handle is already attached, so each peer creates at most one
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java class. SetHandle
			// then takes over the returned local reference, and FinishCreateInstance runs the Java
			// constructor matching the ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Stays null until the handler getter below first runs. After that, the same delegate is
		/// reused on every later call from Java.
		/// </summary>
		static Delegate cb_generate_Lorg_spongycastle_tsp_TimeStampToken_;
#pragma warning disable 0169
		static Delegate GetGenerate_Lorg_spongycastle_tsp_TimeStampToken_Handler ()
		{
			if (cb_generate_Lorg_spongycastle_tsp_TimeStampToken_ == null)
				cb_generate_Lorg_spongycastle_tsp_TimeStampToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Lorg_spongycastle_tsp_TimeStampToken_);
			return cb_generate_Lorg_spongycastle_tsp_TimeStampToken_;
		}

		/// <summary>
		/// Java calls this entry point. The handles belong to the caller's JNI frame, so they are
		/// wrapped with DoNotTransfer and not released here. Because Generate is called virtually,
		/// a managed override receives the call.
		/// </summary>
		static IntPtr n_Generate_Lorg_spongycastle_tsp_TimeStampToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeStamp)
		{
			global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedDataGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedDataGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Tsp.TimeStampToken? timeStamp = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.TimeStampToken> (native_timeStamp, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Generate (timeStamp));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.tsp.cms']/class[@name='CMSTimeStampedDataGenerator']/method[@name='generate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.tsp.TimeStampToken']]"
		[Register ("generate", "(Lorg/spongycastle/tsp/TimeStampToken;)Lorg/spongycastle/tsp/cms/CMSTimeStampedData;", "GetGenerate_Lorg_spongycastle_tsp_TimeStampToken_Handler")]
		public unsafe virtual global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedData? Generate (global::Org.Spongycastle.Tsp.TimeStampToken? timeStamp)
		{
			// The method name plus its JNI signature identify the exact Java overload to look up.
			const string __id = "generate.(Lorg/spongycastle/tsp/TimeStampToken;)Lorg/spongycastle/tsp/cms/CMSTimeStampedData;";
			var __args = stackalloc JniArgumentValue [1];
			// A null token is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((timeStamp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeStamp).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the wrapper take over the local reference returned by the
			// call, so it is not leaked.
			var __rsval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the token's peer reachable until the Java call has finished, so its handle
			// stays valid for the whole call.
			GC.KeepAlive (timeStamp);
			return __rsval;
		}

		static Delegate cb_generate_Lorg_spongycastle_tsp_TimeStampToken_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerate_Lorg_spongycastle_tsp_TimeStampToken_arrayBHandler ()
		{
			if (cb_generate_Lorg_spongycastle_tsp_TimeStampToken_arrayB == null)
				cb_generate_Lorg_spongycastle_tsp_TimeStampToken_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Lorg_spongycastle_tsp_TimeStampToken_arrayB);
			return cb_generate_Lorg_spongycastle_tsp_TimeStampToken_arrayB;
		}

		static IntPtr n_Generate_Lorg_spongycastle_tsp_TimeStampToken_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_timeStamp, IntPtr native_content)
		{
			global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedDataGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedDataGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Tsp.TimeStampToken? timeStamp = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.TimeStampToken> (native_timeStamp, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array before calling the managed
			// Generate.
			byte[] content = (byte[]) JNIEnv.GetArray (native_content, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Generate (timeStamp, content));
			// Copies the managed bytes back into the Java array. For example, if an override
			// writes content[0], the Java caller then sees that byte.
			if (content != null)
				JNIEnv.CopyArray (content, native_content);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.tsp.cms']/class[@name='CMSTimeStampedDataGenerator']/method[@name='generate' and count(parameter)=2 and parameter[1][@type='org.spongycastle.tsp.TimeStampToken'] and parameter[2][@type='byte[]']]"
		[Register ("generate", "(Lorg/spongycastle/tsp/TimeStampToken;[B)Lorg/spongycastle/tsp/cms/CMSTimeStampedData;", "GetGenerate_Lorg_spongycastle_tsp_TimeStampToken_arrayBHandler")]
		public unsafe virtual global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedData? Generate (global::Org.Spongycastle.Tsp.TimeStampToken? timeStamp, byte[] content)
		{
			const string __id = "generate.(Lorg/spongycastle/tsp/TimeStampToken;[B)Lorg/spongycastle/tsp/cms/CMSTimeStampedData;";
			// Copies the managed bytes into a new Java array held as a local reference, which is
			// released in the finally block.
			IntPtr native_content = JNIEnv.NewArray (content);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((timeStamp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeStamp).Handle);
				__args [1] = new JniArgumentValue (native_content);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after success and after an exception alike. Any changes Java made to the
				// array are copied back into the caller's byte[] before the local reference is
				// freed. With null content, both the copy and the delete are skipped.
				if (content != null) {
					JNIEnv.CopyArray (native_content, content);
					JNIEnv.DeleteLocalRef (native_content);
				}
				GC.KeepAlive (timeStamp);
				GC.KeepAlive (content);
			}
		}

		static Delegate cb_generate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetGenerate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_Handler ()
		{
			if (cb_generate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_ == null)
				cb_generate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_);
			return cb_generate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_;
		}

		static IntPtr n_Generate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeStamp, IntPtr native_content)
		{
			global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedDataGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedDataGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Tsp.TimeStampToken? timeStamp = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.TimeStampToken> (native_timeStamp, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java InputStream handle as a managed Stream, so an override can read it
			// with the usual .NET stream calls.
			global::System.IO.Stream? content = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_content, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Generate (timeStamp, content));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.tsp.cms']/class[@name='CMSTimeStampedDataGenerator']/method[@name='generate' and count(parameter)=2 and parameter[1][@type='org.spongycastle.tsp.TimeStampToken'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("generate", "(Lorg/spongycastle/tsp/TimeStampToken;Ljava/io/InputStream;)Lorg/spongycastle/tsp/cms/CMSTimeStampedData;", "GetGenerate_Lorg_spongycastle_tsp_TimeStampToken_Ljava_io_InputStream_Handler")]
		public unsafe virtual global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedData? Generate (global::Org.Spongycastle.Tsp.TimeStampToken? timeStamp, global::System.IO.Stream? content)
		{
			const string __id = "generate.(Lorg/spongycastle/tsp/TimeStampToken;Ljava/io/InputStream;)Lorg/spongycastle/tsp/cms/CMSTimeStampedData;";
			// Adapts the managed Stream into a Java InputStream and returns it as a local
			// reference for the duration of the call.
			IntPtr native_content = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (content);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((timeStamp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeStamp).Handle);
				__args [1] = new JniArgumentValue (native_content);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference is deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_content);
				GC.KeepAlive (timeStamp);
				GC.KeepAlive (content);
			}
		}

		/// <summary>
		/// Holds the Java class name and this managed type. Every class-handle lookup, constructor
		/// call and method invocation above goes through this single instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/cms/CMSTimeStampedDataGenerator", typeof (CMSTimeStampedDataGenerator));
	}
}
