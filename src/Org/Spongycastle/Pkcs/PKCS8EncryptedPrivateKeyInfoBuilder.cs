/*
 * Wraps the Java class org/spongycastle/pkcs/PKCS8EncryptedPrivateKeyInfoBuilder as a managed
 * peer. The public constructor creates the Java object from a PrivateKeyInfo. Build passes an
 * output encryptor to the Java build method and wraps the object that comes back. When Java code
 * calls build on a managed subclass, the call enters through the static n_ callback, which the
 * handler getter named in the Register attribute supplies. Every JNI lookup here goes through the
 * shared _members table, which is keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Spongycastle.Asn1.Pkcs;
using Org.Spongycastle.Operator;

namespace Org.Spongycastle.Pkcs {
	[global::Android.Runtime.Register ("org/spongycastle/pkcs/PKCS8EncryptedPrivateKeyInfoBuilder", DoNotGenerateAcw=true)]
	public class PKCS8EncryptedPrivateKeyInfoBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Holds the callback delegate after it is first created, so each later request for the
		/// handler returns the same instance.
		/// </summary>
		static Delegate cb_build_Lorg_spongycastle_operator_OutputEncryptor_;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected PKCS8EncryptedPrivateKeyInfoBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/spongycastle/asn1/pkcs/PrivateKeyInfo;)V", "")]
		public unsafe PKCS8EncryptedPrivateKeyInfoBuilder (global::Org.Spongycastle.Asn1.Pkcs.PrivateKeyInfo privateKeyInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so the constructor returns
			// without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null privateKeyInfo is passed to the Java constructor as a null reference rather
			// than being rejected here.
			__args [0] = new JniArgumentValue ((privateKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)privateKeyInfo).Handle);

			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/pkcs/PrivateKeyInfo;)V", GetType (), __args);
			// The handle is set between the start and finish calls, so this wrapper already owns
			// the new Java object's local reference when the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/pkcs/PrivateKeyInfo;)V", this, __args);
			// Keeps the argument's wrapper reachable until the Java constructor has finished using
			// its handle.
			GC.KeepAlive (privateKeyInfo);
		}

		/// <summary>
		/// Creates the Java-to-managed callback delegate on first use and caches it in the static
		/// field.
		/// </summary>
		static Delegate GetBuild_Lorg_spongycastle_operator_OutputEncryptor_Handler ()
		{
			if (cb_build_Lorg_spongycastle_operator_OutputEncryptor_ == null)
				cb_build_Lorg_spongycastle_operator_OutputEncryptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_OutputEncryptor_);
			return cb_build_Lorg_spongycastle_operator_OutputEncryptor_;
		}

		/// <summary>
		/// Finds the managed wrappers for the Java receiver and encryptor without taking over their
		/// references. It then calls the virtual Build, so a managed override runs, and hands the
		/// result back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_OutputEncryptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptor)
		{
			global::Org.Spongycastle.Pkcs.PKCS8EncryptedPrivateKeyInfoBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Pkcs.PKCS8EncryptedPrivateKeyInfoBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IOutputEncryptor encryptor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IOutputEncryptor> (native_encryptor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Build (encryptor));
			return __ret;
		}

#pragma warning disable 0169
		[Register ("build", "(Lorg/spongycastle/operator/OutputEncryptor;)Lorg/spongycastle/pkcs/PKCS8EncryptedPrivateKeyInfo;", "GetBuild_Lorg_spongycastle_operator_OutputEncryptor_Handler")]
		public unsafe virtual global::Org.Spongycastle.Pkcs.PKCS8EncryptedPrivateKeyInfo Build (global::Org.Spongycastle.Operator.IOutputEncryptor encryptor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((encryptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptor).Handle);
			// The lookup key is the method name followed by its JNI signature, and virtual
			// dispatch lets a Java-side override of build run.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.(Lorg/spongycastle/operator/OutputEncryptor;)Lorg/spongycastle/pkcs/PKCS8EncryptedPrivateKeyInfo;", this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Pkcs.PKCS8EncryptedPrivateKeyInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (encryptor);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java class name to this managed type; the class handle and all method lookups
		/// above come from this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/pkcs/PKCS8EncryptedPrivateKeyInfoBuilder", typeof (PKCS8EncryptedPrivateKeyInfoBuilder));
	}
}
