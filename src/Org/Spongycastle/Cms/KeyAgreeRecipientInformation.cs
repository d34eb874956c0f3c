/*
 * Wraps a Java RecipientInformation subclass for managed code. Apart from the JNI plumbing it has
 * one member, GetRecipientOperator, which overrides the base method. Managed calls go to the Java
 * method virtually, and Java calls come back through n_GetRecipientOperator so a managed override
 * can answer. Managed code can only wrap Java objects that already exist, because the type's only
 * constructor takes a handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {
	[global::Android.Runtime.Register ("org/spongycastle/cms/KeyAgreeRecipientInformation", DoNotGenerateAcw=true)]
	public class KeyAgreeRecipientInformation : global::Org.Spongycastle.Cms.RecipientInformation {

		/// <summary>
		/// Declared new to hide the base class's table, so class handles and method lookups resolve
		/// this Java class.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/KeyAgreeRecipientInformation", typeof (KeyAgreeRecipientInformation));

		internal new static IntPtr class_ref {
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

		/// <summary>
		/// The only constructor. It wraps an existing Java object under the given ownership.
		/// </summary>
		protected KeyAgreeRecipientInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_;
#pragma warning disable 0169
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_cms_Recipient_Handler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_ == null)
				cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_cms_Recipient_);
			return cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_;
		}

		/// <summary>
		/// Java-side entry point. It looks up the managed peer and the recipient without taking
		/// over their references, then returns the operator as a new local reference.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_cms_Recipient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recipient)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.KeyAgreeRecipientInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recipient = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.IRecipient> (native_recipient, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (recipient));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object for the RecipientOperator that matches the given recipient.
		/// </summary>
		[Register ("getRecipientOperator", "(Lorg/spongycastle/cms/Recipient;)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_cms_Recipient_Handler")]
		protected override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Cms.IRecipient recipient)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The recipient is cast to Java.Lang.Object to get its handle, so an implementation
			// that does not derive from Java.Lang.Object throws InvalidCastException here. Null is
			// sent as a null reference.
			__args [0] = new JniArgumentValue (recipient == null ? IntPtr.Zero : ((global::Java.Lang.Object) recipient).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecipientOperator.(Lorg/spongycastle/cms/Recipient;)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
			// The result is wrapped before the keep-alive call, so the recipient stays reachable
			// until Java has returned.
			var __r = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (recipient);
			return __r;
		}

	}
}
