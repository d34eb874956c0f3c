/*
 * Binds an abstract Java class whose getRecipientOperator can be implemented in managed code or
 * called on a Java object. When Java calls it on a managed subclass, a cached native delegate
 * reaches a static callback that wraps the recipient handle as IRecipient and returns the
 * override's result as a local JNI handle. The internal invoker provides a concrete type for
 * wrapping Java instances of this class. Its override packs the recipient handle and calls the
 * Java method, then wraps the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='RecipientInformation']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/RecipientInformation", DoNotGenerateAcw=true)]
	public abstract partial class RecipientInformation : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/RecipientInformation", typeof (RecipientInformation));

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

		protected RecipientInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute. It creates the delegate once and returns
		/// the cached one after that.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_cms_Recipient_Handler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_ == null)
				cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_cms_Recipient_);
			return cb_getRecipientOperator_Lorg_spongycastle_cms_Recipient_;
		}

		/// <summary>
		/// Receives env, receiver and recipient handles and returns the operator handle, hence the
		/// four-IntPtr Func above.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_cms_Recipient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recipient)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapping by interface type lets a Java-side recipient with no managed class be
			// wrapped through IRecipientInvoker.
			var recipient = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IRecipient> (native_recipient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (recipient));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='RecipientInformation']/method[@name='getRecipientOperator' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.Recipient']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/cms/Recipient;)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_cms_Recipient_Handler")]
		protected abstract global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Cms.IRecipient recipient);
	}

	[global::Android.Runtime.Register ("org/spongycastle/cms/RecipientInformation", DoNotGenerateAcw=true)]
	internal partial class RecipientInformationInvoker : RecipientInformation {

		/// <summary>
		/// Passes the handle straight to the base; no extra class reference is taken here, unlike
		/// IRecipientInvoker.
		/// </summary>
		public RecipientInformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base table so JniPeerMembers on the invoker returns a table whose managed type
		/// is the invoker.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/RecipientInformation", typeof (RecipientInformationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("getRecipientOperator", "(Lorg/spongycastle/cms/Recipient;)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_cms_Recipient_Handler")]
		protected override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Cms.IRecipient recipient)
		{
			// The method name and JNI signature joined by a dot, used to look up the Java method
			// in the instance method table.
			const string __id = "getRecipientOperator.(Lorg/spongycastle/cms/Recipient;)Lorg/spongycastle/cms/RecipientOperator;";
			// One argument slot for the single Java parameter, allocated on the stack, which is
			// why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null recipient is passed as a zero handle, that is, Java null. A non-null
			// recipient must be a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((recipient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipient).Handle);
			// Called through the abstract-method path, which dispatches on the Java object's
			// actual class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the wrapper, which releases
			// it, so the call leaks no local reference.
			var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the recipient wrapper reachable until the Java call has returned, so its
			// handle cannot be collected during the call.
			GC.KeepAlive (recipient);
			return __r;
		}
	}
}
