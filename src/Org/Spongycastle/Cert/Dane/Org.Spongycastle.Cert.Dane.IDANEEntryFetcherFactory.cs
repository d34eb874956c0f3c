/*
 * Binds the Java DANEEntryFetcherFactory interface, whose build method takes a string and returns
 * a DANEEntryFetcher. IDANEEntryFetcherFactoryInvoker wraps a Java implementation: Build turns the
 * string into a Java local reference, calls build, wraps the result as a managed IDANEEntryFetcher
 * and deletes the string reference. n_Build_Ljava_lang_String_ handles Java calls made on a
 * managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cert.Dane {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcherFactory']"
	[Register ("org/spongycastle/cert/dane/DANEEntryFetcherFactory", "", "Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactoryInvoker")]
	public partial interface IDANEEntryFetcherFactory : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcherFactory']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("build", "(Ljava/lang/String;)Lorg/spongycastle/cert/dane/DANEEntryFetcher;", "GetBuild_Ljava_lang_String_Handler:Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactoryInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher Build (string? p0);

	}

	[global::Android.Runtime.Register ("org/spongycastle/cert/dane/DANEEntryFetcherFactory", DoNotGenerateAcw=true)]
	internal class IDANEEntryFetcherFactoryInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactory {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/dane/DANEEntryFetcherFactory", typeof (IDANEEntryFetcherFactoryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, where build is looked up.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactory> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not a DANEEntryFetcherFactory with InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.dane.DANEEntryFetcherFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDANEEntryFetcherFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for build, filled the first time
		/// GetBuild_Ljava_lang_String_Handler runs.
		/// </summary>
		static Delegate cb_build_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBuild_Ljava_lang_String_Handler ()
		{
			if (cb_build_Ljava_lang_String_ == null)
				cb_build_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Ljava_lang_String_);
			return cb_build_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed one without taking over its reference, calls the
		/// managed Build and returns the fetcher as a new local reference.
		/// </summary>
		static IntPtr n_Build_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactory __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build (p0));
		}
#pragma warning restore 0169

		IntPtr id_build_Ljava_lang_String_;
		/// <summary>
		/// Example: Build("x") creates a Java string "x", calls build(String) on the wrapped
		/// object, wraps the returned fetcher through TransferLocalRef, and deletes the string
		/// reference in finally.
		/// </summary>
		public unsafe global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher Build (string? p0)
		{
			if (id_build_Ljava_lang_String_ == IntPtr.Zero)
				id_build_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "build", "(Ljava/lang/String;)Lorg/spongycastle/cert/dane/DANEEntryFetcher;");
			// Created ahead of the try, so finally can delete it whether build returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject takes over the returned local reference via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher> (JNIEnv.CallObjectMethod (Handle, id_build_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
