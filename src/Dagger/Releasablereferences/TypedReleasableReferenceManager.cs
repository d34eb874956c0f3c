/*
 * Binds the generic Java interface dagger.releasablereferences.TypedReleasableReferenceManager,
 * which adds metadata() to ReleasableReferenceManager and has a type parameter M bounded by
 * java.lang.annotation.Annotation. In .NET the parameter is erased: the JNI signature of
 * metadata() returns Annotation, and the bound member returns Java.Lang.Object.
 * ITypedReleasableReferenceManagerInvoker derives from Java.Lang.Object rather than from the base
 * interface's invoker. It therefore implements releaseStrongReferences, restoreStrongReferences
 * and scope itself, each with its own cached method ID and handler delegate. As in the other
 * invokers, the constructor validates the handle and pins the object's class, and each call
 * resolves its method ID against that class once.
 */
using System;
using Android.Runtime;

namespace Dagger.Releasablereferences
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='TypedReleasableReferenceManager']"
	[Register ("dagger/releasablereferences/TypedReleasableReferenceManager", "", "Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M extends java.lang.annotation.Annotation"})]
	public interface ITypedReleasableReferenceManager : global::Dagger.Releasablereferences.IReleasableReferenceManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='TypedReleasableReferenceManager']/method[@name='metadata' and count(parameter)=0]"
		[Register ("metadata", "()Ljava/lang/annotation/Annotation;", "GetMetadataHandler:Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Object Metadata ();

	}

	/// <summary>
	/// This type wraps existing Java objects; DoNotGenerateAcw means no Java callable wrapper is
	/// made for it.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/releasablereferences/TypedReleasableReferenceManager", DoNotGenerateAcw=true)]
	internal class ITypedReleasableReferenceManagerInvoker : global::Java.Lang.Object, global::Dagger.Releasablereferences.ITypedReleasableReferenceManager {

		/// <summary>
		/// Peer members for the typed interface; Validate checks handles against its class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/releasablereferences/TypedReleasableReferenceManager", typeof (ITypedReleasableReferenceManagerInvoker));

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
		/// Per-instance global reference to the wrapped object's class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Dagger.Releasablereferences.ITypedReleasableReferenceManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.ITypedReleasableReferenceManager> (handle, transfer);
		}

		/// <summary>
		/// An object that does not implement the typed interface is rejected, even if it implements
		/// the untyped ReleasableReferenceManager.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.releasablereferences.TypedReleasableReferenceManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once; the reset to zero makes repeated calls
		/// skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one because method IDs are looked up
		/// on later calls, and the local reference is deleted.
		/// </summary>
		public ITypedReleasableReferenceManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared, lazily built delegate for Java calls to metadata().
		/// </summary>
		static Delegate cb_metadata;
#pragma warning disable 0169
		static Delegate GetMetadataHandler ()
		{
			if (cb_metadata == null)
				cb_metadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Metadata);
			return cb_metadata;
		}

		static IntPtr n_Metadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Releasablereferences.ITypedReleasableReferenceManager __this = global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.ITypedReleasableReferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Metadata() result is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Metadata ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved once per instance against class_ref.
		/// </summary>
		IntPtr id_metadata;
		public unsafe global::Java.Lang.Object Metadata ()
		{
			if (id_metadata == IntPtr.Zero)
				id_metadata = JNIEnv.GetMethodID (class_ref, "metadata", "()Ljava/lang/annotation/Annotation;");
			// Whatever Annotation the call returns comes back typed only as a Java.Lang.Object
			// wrapper, which owns the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_metadata), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The three members below repeat the base interface's bindings so that this invoker
		/// implements every member of ITypedReleasableReferenceManager.
		/// </summary>
		static Delegate cb_releaseStrongReferences;
#pragma warning disable 0169
		static Delegate GetReleaseStrongReferencesHandler ()
		{
			if (cb_releaseStrongReferences == null)
				cb_releaseStrongReferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseStrongReferences);
			return cb_releaseStrongReferences;
		}

		static void n_ReleaseStrongReferences (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Releasablereferences.ITypedReleasableReferenceManager __this = global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.ITypedReleasableReferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseStrongReferences ();
		}
#pragma warning restore 0169

		IntPtr id_releaseStrongReferences;
		public unsafe void ReleaseStrongReferences ()
		{
			if (id_releaseStrongReferences == IntPtr.Zero)
				id_releaseStrongReferences = JNIEnv.GetMethodID (class_ref, "releaseStrongReferences", "()V");
			// No arguments and no result: a plain void call on the cached ID.
			JNIEnv.CallVoidMethod (Handle, id_releaseStrongReferences);
		}

		static Delegate cb_restoreStrongReferences;
#pragma warning disable 0169
		static Delegate GetRestoreStrongReferencesHandler ()
		{
			if (cb_restoreStrongReferences == null)
				cb_restoreStrongReferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestoreStrongReferences);
			return cb_restoreStrongReferences;
		}

		static void n_RestoreStrongReferences (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Releasablereferences.ITypedReleasableReferenceManager __this = global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.ITypedReleasableReferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreStrongReferences ();
		}
#pragma warning restore 0169

		IntPtr id_restoreStrongReferences;
		public unsafe void RestoreStrongReferences ()
		{
			if (id_restoreStrongReferences == IntPtr.Zero)
				id_restoreStrongReferences = JNIEnv.GetMethodID (class_ref, "restoreStrongReferences", "()V");
			// Same as ReleaseStrongReferences, but for restoreStrongReferences.
			JNIEnv.CallVoidMethod (Handle, id_restoreStrongReferences);
		}

		static Delegate cb_scope;
#pragma warning disable 0169
		static Delegate GetScopeHandler ()
		{
			if (cb_scope == null)
				cb_scope = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Scope);
			return cb_scope;
		}

		static IntPtr n_Scope (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Releasablereferences.ITypedReleasableReferenceManager __this = global::Java.Lang.Object.GetObject<global::Dagger.Releasablereferences.ITypedReleasableReferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Scope() result as a local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.Scope ());
		}
#pragma warning restore 0169

		IntPtr id_scope;
		public unsafe global::Java.Lang.Class Scope ()
		{
			if (id_scope == IntPtr.Zero)
				id_scope = JNIEnv.GetMethodID (class_ref, "scope", "()Ljava/lang/Class;");
			// The wrapper takes over the returned local Class reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_scope), JniHandleOwnership.TransferLocalRef);
		}
	}
}
