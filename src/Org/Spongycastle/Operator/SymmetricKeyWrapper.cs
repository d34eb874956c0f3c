/*
 * Binds the abstract Java class SymmetricKeyWrapper so a managed subclass can implement
 * generateWrappedKey. When Java invokes that method on the subclass's peer, the runtime asks
 * GetGenerateWrappedKey...Handler, the name given in the Register attribute, for a delegate, which
 * is built once and cached. That delegate calls n_GenerateWrappedKey..., which resolves the
 * managed objects and runs the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator']/class[@name='SymmetricKeyWrapper']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/SymmetricKeyWrapper", DoNotGenerateAcw=true)]
	public abstract partial class SymmetricKeyWrapper : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/SymmetricKeyWrapper", typeof (SymmetricKeyWrapper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SymmetricKeyWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_);
			return cb_generateWrappedKey_Lorg_spongycastle_operator_GenericKey_;
		}

		static IntPtr n_GenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.SymmetricKeyWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both references belong to the Java caller, so they are wrapped with DoNotTransfer
			// and stay owned by Java.
			var encryptionKey = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_encryptionKey, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] from the override is copied into a new Java array whose local
			// reference is what Java receives; later changes to the managed array do not reach
			// that copy.
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateWrappedKey (encryptionKey));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyWrapper']/method[@name='generateWrappedKey' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generateWrappedKey", "(Lorg/spongycastle/operator/GenericKey;)[B", "GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler")]
		public abstract byte[] GenerateWrappedKey (global::Org.Spongycastle.Operator.GenericKey encryptionKey);
	}
}
