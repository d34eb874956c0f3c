/*
 * Wraps a Java object that pairs a ReleasableReferenceManager with an annotation value and exposes
 * both manager interfaces to .NET. The constructor passes the two values to Java, and each other
 * member forwards to the Java method of the same name through the shared _members table, wrapping
 * any returned reference as a .NET object. The class is sealed and offers no n_ callbacks, so no
 * .NET code can override what Java runs for these methods.
 */
using System;
using Android.Runtime;
using Dagger.Releasablereferences;
using Java.Interop;
using Java.Lang;

namespace Dagger.Internal
{
    /// <summary>
    /// M is a Java type parameter bounded by Annotation; it is not carried into .NET, so metadata
    /// travels as Java.Lang.Object.
    /// </summary>
    [global::Android.Runtime.Register("dagger/internal/TypedReleasableReferenceManagerDecorator", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "M extends java.lang.annotation.Annotation" })]
    public sealed class TypedReleasableReferenceManagerDecorator : global::Java.Lang.Object, global::Dagger.Releasablereferences.ITypedReleasableReferenceManager, global::Dagger.Releasablereferences.IReleasableReferenceManager
    {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("dagger/internal/TypedReleasableReferenceManagerDecorator", typeof(TypedReleasableReferenceManagerDecorator));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java reference; being internal, only this assembly can attach a handle
        // this way.
        internal TypedReleasableReferenceManagerDecorator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // custom ctor due to Java.Lang.Annotation
        [Android.Runtime.RegisterAttribute(".ctor", "(Ldagger/releasablereferences/ReleasableReferenceManager;Ljava/lang/annotation/Annotation;)V", "")]
        public unsafe TypedReleasableReferenceManagerDecorator(global::Dagger.Releasablereferences.IReleasableReferenceManager @delegate, global::Java.Lang.Object metadata) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            // metadata becomes a local JNI reference owned here and must be deleted in finally;
            // @delegate is passed by its existing handle and needs no such cleanup.
            var native_metadata = JNIEnv.ToLocalJniHandle(metadata);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null delegate is sent to Java as a null reference; a non-null one must be a
                // Java.Lang.Object, or the cast throws InvalidCastException.
                __args[0] = new JniArgumentValue((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@delegate).Handle);
                __args[1] = new JniArgumentValue((native_metadata));
                // Same start, attach, finish order as any bound constructor, with the delegate
                // first and the metadata second in the signature.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ldagger/releasablereferences/ReleasableReferenceManager;Ljava/lang/annotation/Annotation;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ldagger/releasablereferences/ReleasableReferenceManager;Ljava/lang/annotation/Annotation;)V", this, __args);
            }
            finally
            {
                // Runs even if construction throws, freeing the local reference and keeping both
                // arguments reachable until Java is done with their handles.
                JNIEnv.DeleteLocalRef(native_metadata);
                GC.KeepAlive(@delegate);
                GC.KeepAlive(metadata);
            }
        }

        [Android.Runtime.RegisterAttribute("metadata", "()Ljava/lang/annotation/Annotation;", "")]
        public unsafe global::Java.Lang.Object Metadata()
        {
            const string __id = "metadata.()Ljava/lang/annotation/Annotation;";
            // GetObject takes over the returned local reference with TransferLocalRef; the
            // annotation comes back typed only as Java.Lang.Object.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Android.Runtime.RegisterAttribute("releaseStrongReferences", "()V", "")]
        public unsafe void ReleaseStrongReferences()
        {
            const string __id = "releaseStrongReferences.()V";
            // No arguments or result cross the boundary; any Java exception surfaces from this
            // call.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.RegisterAttribute("restoreStrongReferences", "()V", "")]
        public unsafe void RestoreStrongReferences()
        {
            const string __id = "restoreStrongReferences.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.RegisterAttribute("scope", "()Ljava/lang/Class;", "")]
        public unsafe global::Java.Lang.Class Scope()
        {
            const string __id = "scope.()Ljava/lang/Class;";
            // The Java Class object is wrapped and its local reference taken over in the same way
            // as in Metadata.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
