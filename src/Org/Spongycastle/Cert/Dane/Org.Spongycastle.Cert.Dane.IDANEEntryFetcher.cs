/*
 * Binds the Java DANEEntryFetcher interface, whose one getter returns a java.util.List exposed in
 * .NET as a non-generic IList. IDANEEntryFetcherInvoker wraps a Java implementation: Entries calls
 * getEntries on the wrapped object and wraps the Java list with JavaList. n_GetEntries turns a
 * managed list into a Java list reference for Java callers.
 */
using System.Collections;
using Android.Runtime;

namespace Org.Spongycastle.Cert.Dane {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcher']"
	[Register ("org/spongycastle/cert/dane/DANEEntryFetcher", "", "Org.Spongycastle.Cert.Dane.IDANEEntryFetcherInvoker")]
	public partial interface IDANEEntryFetcher : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcher']/method[@name='getEntries' and count(parameter)=0]"
		IList? Entries {
			// The Java result is a raw List, so elements come back as plain objects, with no
			// element type given by the binding.
			[Register ("getEntries", "()Ljava/util/List;", "GetGetEntriesHandler:Org.Spongycastle.Cert.Dane.IDANEEntryFetcherInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	[global::Android.Runtime.Register ("org/spongycastle/cert/dane/DANEEntryFetcher", DoNotGenerateAcw=true)]
	internal class IDANEEntryFetcherInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/dane/DANEEntryFetcher", typeof (IDANEEntryFetcherInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, used for the getEntries lookup.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle whose object is not a DANEEntryFetcher.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.dane.DANEEntryFetcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDANEEntryFetcherInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getEntries;
#pragma warning disable 0169
		static global::System.Delegate GetGetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetEntries);
			return cb_getEntries;
		}

		static global::System.IntPtr n_GetEntries (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle converts the managed IList into a Java list and returns a
			// new local reference for the JNI caller.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Entries);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getEntries;
		/// <summary>
		/// Each read calls getEntries again. JavaList.FromJniHandle wraps the returned list and
		/// takes over its local reference through TransferLocalRef.
		/// </summary>
		public unsafe IList? Entries {
			get {
				if (id_getEntries == global::System.IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
