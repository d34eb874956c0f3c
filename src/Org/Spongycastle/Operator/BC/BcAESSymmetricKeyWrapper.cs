/*
 * Gives managed code a peer for the Java class
 * org/spongycastle/operator/bc/BcAESSymmetricKeyWrapper. The public constructor builds its Java
 * object from a KeyParameter, and the protected one wraps an existing handle. Its peer properties
 * all read the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC
{
	/// <summary>
	/// <para>Key wrapper based on RFC 3394 AES key wrap. </para>
	/// </summary>
	/// <java-name>
	/// org/spongycastle/operator/bc/BcAESSymmetricKeyWrapper
	/// </java-name>
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcAESSymmetricKeyWrapper", DoNotGenerateAcw=true)]
	public partial class BcAESSymmetricKeyWrapper : global::Org.Spongycastle.Operator.BC.BcSymmetricKeyWrapper {

		/// <summary>
		/// Uses new to hide the base class's table, so type lookups use this Java class name rather
		/// than the base type's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcAESSymmetricKeyWrapper", typeof (BcAESSymmetricKeyWrapper));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// getJniPeerMembers
		/// </java-name>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <java-name>
		/// getThresholdClass
		/// </java-name>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <java-name>
		/// getThresholdType
		/// </java-name>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BcAESSymmetricKeyWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/crypto/params/KeyParameter;)V", "")]
		public unsafe BcAESSymmetricKeyWrapper (global::Org.Spongycastle.Crypto.Params.KeyParameter wrappingKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, this peer is bound to a Java object, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __argse = stackalloc JniArgumentValue [1];
			// A null key reaches Java as a null reference.
			__argse [0] = new JniArgumentValue ((wrappingKey == null) ? IntPtr.Zero : wrappingKey.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/crypto/params/KeyParameter;)V", this.GetType (), __argse);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/crypto/params/KeyParameter;)V", this, __argse);
			// The key stays alive until the Java constructor is done, so its handle cannot be
			// released mid-call.
			GC.KeepAlive (wrappingKey);
		}

	}
}
