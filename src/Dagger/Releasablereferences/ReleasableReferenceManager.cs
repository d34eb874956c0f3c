/*
 * Binds the Java interface dagger.releasablereferences.ReleasableReferenceManager, which has two
 * void methods and one method returning a java.lang.Class, for use in both directions.
 * IReleasableReferenceManagerInvoker wraps a Java object after checking its type, keeps a global
 * reference to its class, and resolves each Java method ID on first use before calling through
 * JNI. The static Get...Handler methods give the runtime a cached delegate for each method, and
 * the n_ methods they wrap call the matching member of a .NET implementation. The interface
 * extends IJavaObject directly, so only these three methods are bound.
 */
using Android.Runtime;

namespace Dagger.Releasablereferences
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']"
	[Register ("dagger/releasablereferences/ReleasableReferenceManager", "", "Dagger.Releasablereferences.IReleasableReferenceManagerInvoker")]
	public interface IReleasableReferenceManager : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='releaseStrongReferences' and count(parameter)=0]"
		[Register ("releaseStrongReferences", "()V", "GetReleaseStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		void ReleaseStrongReferences ();

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='restoreStrongReferences' and count(parameter)=0]"
		[Register ("restoreStrongReferences", "()V", "GetRestoreStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		void RestoreStrongReferences ();

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='scope' and count(parameter)=0]"
		[Register ("scope", "()Ljava/lang/Class;", "GetScopeHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Class Scope ();

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is made for this type, which only wraps
	/// existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/releasablereferences/ReleasableReferenceManager", DoNotGenerateAcw=true)]
	internal class IReleasableReferenceManagerInvoker : global::Java.Lang.Object, global::Dagger.Releasablereferences.IReleasableReferenceManager {

		/// <summary>
		/// Static peer data for the interface; Validate uses its class handle for the instance
		/// check.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/releasablereferences/ReleasableReferenceManager", typeof (IReleasableReferenceManagerInvoker));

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
		/// Global reference to the object's runtime class, owned by this instance and released in
		/// Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Dagger.Releasablereferences.IReleasableReferenceManager GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.IReleasableReferenceManager> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement ReleasableReferenceManager, throwing
		/// InvalidCastException with the object's actual class name.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.releasablereferences.ReleasableReferenceManager"));
			return handle;
		}

		/// <summary>
		/// The reset to zero keeps a repeated Dispose from deleting the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local to this JNI frame. It is kept as a
		/// global reference for later method ID lookups, and the local one is deleted.
		/// </summary>
		public IReleasableReferenceManagerInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to releaseStrongReferences(), made on the first request
		/// and reused.
		/// </summary>
		static global::System.Delegate cb_releaseStrongReferences;
#pragma warning disable 0169
		static global::System.Delegate GetReleaseStrongReferencesHandler ()
		{
			if (cb_releaseStrongReferences == null)
				cb_releaseStrongReferences = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_ReleaseStrongReferences);
			return cb_releaseStrongReferences;
		}

		/// <summary>
		/// Void handler: it looks up the managed receiver without owning its reference and calls
		/// the implementation, and nothing is returned to Java.
		/// </summary>
		static void n_ReleaseStrongReferences (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.Releasablereferences.IReleasableReferenceManager __this = global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.IReleasableReferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseStrongReferences ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first ReleaseStrongReferences call; per instance because it is looked up
		/// on class_ref.
		/// </summary>
		global::System.IntPtr id_releaseStrongReferences;
		public unsafe void ReleaseStrongReferences ()
		{
			if (id_releaseStrongReferences == global::System.IntPtr.Zero)
				id_releaseStrongReferences = JNIEnv.GetMethodID (class_ref, "releaseStrongReferences", "()V");
			// The call has no arguments and no result, so it needs no JValue array and no
			// reference handling.
			JNIEnv.CallVoidMethod (Handle, id_releaseStrongReferences);
		}

		static global::System.Delegate cb_restoreStrongReferences;
#pragma warning disable 0169
		static global::System.Delegate GetRestoreStrongReferencesHandler ()
		{
			if (cb_restoreStrongReferences == null)
				cb_restoreStrongReferences = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_RestoreStrongReferences);
			return cb_restoreStrongReferences;
		}

		/// <summary>
		/// Same shape as n_ReleaseStrongReferences, forwarding restoreStrongReferences() to the
		/// managed object.
		/// </summary>
		static void n_RestoreStrongReferences (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.Releasablereferences.IReleasableReferenceManager __this = global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.IReleasableReferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreStrongReferences ();
		}
#pragma warning restore 0169

		global::System.IntPtr id_restoreStrongReferences;
		public unsafe void RestoreStrongReferences ()
		{
			if (id_restoreStrongReferences == global::System.IntPtr.Zero)
				id_restoreStrongReferences = JNIEnv.GetMethodID (class_ref, "restoreStrongReferences", "()V");
			// Same form as ReleaseStrongReferences, calling restoreStrongReferences instead.
			JNIEnv.CallVoidMethod (Handle, id_restoreStrongReferences);
		}

		static global::System.Delegate cb_scope;
#pragma warning disable 0169
		static global::System.Delegate GetScopeHandler ()
		{
			if (cb_scope == null)
				cb_scope = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Scope);
			return cb_scope;
		}

		/// <summary>
		/// The managed Scope() result goes back to Java as a new local reference from
		/// ToLocalJniHandle.
		/// </summary>
		static global::System.IntPtr n_Scope (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.Releasablereferences.IReleasableReferenceManager __this = global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.IReleasableReferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Scope ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_scope;
		public unsafe global::Java.Lang.Class Scope ()
		{
			if (id_scope == global::System.IntPtr.Zero)
				id_scope = JNIEnv.GetMethodID (class_ref, "scope", "()Ljava/lang/Class;");
			// The Class wrapper takes ownership of the local reference returned by the call.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_scope), JniHandleOwnership.TransferLocalRef);
		}
	}
}
