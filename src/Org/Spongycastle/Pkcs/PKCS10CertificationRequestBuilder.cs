/*
 * Gives managed code a wrapper around a Java PKCS#10 certification request builder. It can create
 * one from a subject and public key info, add attributes, set the leave-off-empty-attributes flag
 * and build a request with a signer. Each public call packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method by its JNI signature string through the
 * shared _members table. The returned local reference is then wrapped as a managed peer. Each
 * virtual method also has a lazily cached delegate and a static n_ callback, named in its Register
 * attribute, so Java can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Pkcs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.pkcs']/class[@name='PKCS10CertificationRequestBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/pkcs/PKCS10CertificationRequestBuilder", DoNotGenerateAcw=true)]
	public class PKCS10CertificationRequestBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Every instance returns the same static table, so Java class and method lookups are
		/// shared across all wrappers of this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; each __id string below is resolved to a
		/// Java method through this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/pkcs/PKCS10CertificationRequestBuilder", typeof (PKCS10CertificationRequestBuilder));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table; `new` hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class compares this class handle, and the type below, against the runtime type
		/// of the object to tell whether it is wrapping exactly this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes over the incoming reference.
		/// </summary>
		protected PKCS10CertificationRequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.pkcs']/class[@name='PKCS10CertificationRequestBuilder']/constructor[@name='PKCS10CertificationRequestBuilder' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[2][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[Register (".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
		public unsafe PKCS10CertificationRequestBuilder (global::Org.Spongycastle.Asn1.X500.X500Name subject, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// another one here would leave the first one unused.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// A null argument becomes IntPtr.Zero and reaches Java as null; nothing is checked on the
		// managed side.
		__args [0] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
		__args [1] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
			// Creation is split in two. The handle is attached with SetHandle between
			// StartCreateInstance and FinishCreateInstance, and that order has to be kept so the
			// Java side and this peer are linked before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both arguments reachable until the Java call has finished with their raw
			// handles, so a collection cannot release them mid-call.
			GC.KeepAlive (subject);
			GC.KeepAlive (publicKeyInfo);
		}




		/// <summary>
		/// Delegate cached after its first creation, so the same callback object is handed back on
		/// every later request.
		/// </summary>
		static Delegate cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_;
#pragma warning disable 0169
		static Delegate GetAddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_Handler ()
		{
			// Creates the delegate on first use only. There is no lock, so two threads could each
			// build an equivalent delegate, and the last one stored wins.
			if (cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ == null)
				cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_);
			return cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_;
		}

		/// <summary>
		/// Entry point from Java into a managed override. It wraps the incoming handles without
		/// taking ownership, calls the virtual AddAttribute and returns the result as a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_AddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrType, IntPtr native_attrValue)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var attrType = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_attrType, JniHandleOwnership.DoNotTransfer);
			var attrValue = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.IASN1Encodable> (native_attrValue, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the returned builder,
			// separate from the managed wrapper's own reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAttribute (attrType, attrValue));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.pkcs']/class[@name='PKCS10CertificationRequestBuilder']/method[@name='addAttribute' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='org.spongycastle.asn1.ASN1Encodable']]"
		[Register ("addAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/pkcs/PKCS10CertificationRequestBuilder;", "GetAddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_Handler")]
		public unsafe virtual global::Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder AddAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier attrType, global::Org.Spongycastle.Asn1.IASN1Encodable attrValue)
		{
			const string __id = "addAttribute.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/pkcs/PKCS10CertificationRequestBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((attrType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrType).Handle);
		__args [1] = new JniArgumentValue ((attrValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrValue).Handle);
			// Looks up the method ID from __id and calls it virtually on this object's Java
			// handle, getting back a local object reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the wrapper ownership of that local reference, so it is not
			// deleted here.
			var __r = global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (attrType);
			GC.KeepAlive (attrValue);
			return __r;
		}

		/// <summary>
		/// Separate cache for the array overload, since its JNI signature differs from the
		/// single-value overload.
		/// </summary>
		static Delegate cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_;
#pragma warning disable 0169
		static Delegate GetAddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_Handler ()
		{
			if (cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_ == null)
				cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_);
			return cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_;
		}

		/// <summary>
		/// Java-to-managed path for the array overload. The Java array is copied into a managed
		/// array before the override runs.
		/// </summary>
		static IntPtr n_AddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrType, IntPtr native_attrValues)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var attrType = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_attrType, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java elements into a new managed array of IASN1Encodable.
			var attrValues = (Org.Spongycastle.Asn1.IASN1Encodable[]) JNIEnv.GetArray (native_attrValues, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Spongycastle.Asn1.IASN1Encodable));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAttribute (attrType, attrValues));
			// Copies the elements back into the Java array, so any changes the override made to
			// them are seen by the Java caller.
			if (attrValues != null)
				JNIEnv.CopyArray (attrValues, native_attrValues);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.pkcs']/class[@name='PKCS10CertificationRequestBuilder']/method[@name='addAttribute' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='org.spongycastle.asn1.ASN1Encodable[]']]"
		[Register ("addAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;[Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/pkcs/PKCS10CertificationRequestBuilder;", "GetAddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_Handler")]
		public unsafe virtual global::Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder AddAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier attrType, global::Org.Spongycastle.Asn1.IASN1Encodable[] attrValues)
		{
			// Builds a Java array from the managed elements before the call; the finally block
			// releases it.
			IntPtr native_attrValues = JNIEnv.NewArray (attrValues);
			const string __id = "addAttribute.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;[Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/pkcs/PKCS10CertificationRequestBuilder;";
			// The try/finally makes the copy-back and the local reference cleanup happen even if
			// the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((attrType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrType).Handle);
			__args [1] = new JniArgumentValue (native_attrValues);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the elements back first so changes made by Java reach the caller's array,
				// then deletes the temporary array's local reference. Both steps are skipped when
				// attrValues is null.
				if (attrValues != null) {
					JNIEnv.CopyArray (native_attrValues, attrValues);
					JNIEnv.DeleteLocalRef (native_attrValues);
				}
				// Both arguments stay reachable until after the copy-back, because the Java array
				// was built from their handles.
				GC.KeepAlive (attrType);
				GC.KeepAlive (attrValues);
			}
		}

		/// <summary>
		/// Cached callback delegate for Build, created on first request like the others.
		/// </summary>
		static Delegate cb_build_Lorg_spongycastle_operator_ContentSigner_;
#pragma warning disable 0169
		static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler ()
		{
			if (cb_build_Lorg_spongycastle_operator_ContentSigner_ == null)
				cb_build_Lorg_spongycastle_operator_ContentSigner_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_ContentSigner_);
			return cb_build_Lorg_spongycastle_operator_ContentSigner_;
		}

		/// <summary>
		/// Lets a Java call to build reach a managed override. The signer handle is wrapped without
		/// taking ownership.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signer)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var signer = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.IContentSigner> (native_signer, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (signer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.pkcs']/class[@name='PKCS10CertificationRequestBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.ContentSigner']]"
		[Register ("build", "(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/pkcs/PKCS10CertificationRequest;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler")]
		public unsafe virtual global::Org.Spongycastle.Pkcs.PKCS10CertificationRequest Build (global::Org.Spongycastle.Operator.IContentSigner signer)
		{
			const string __id = "build.(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/pkcs/PKCS10CertificationRequest;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((signer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signer).Handle);
			// Java returns a PKCS10CertificationRequest rather than the builder, so Build, unlike
			// the other calls, does not return a builder for chaining.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (signer);
			return __r;
		}

		/// <summary>
		/// The Z suffix is the JNI code for a boolean parameter, matching the signature in the
		/// Register attribute below.
		/// </summary>
		static Delegate cb_setLeaveOffEmptyAttributes_Z;
#pragma warning disable 0169
		static Delegate GetSetLeaveOffEmptyAttributes_ZHandler ()
		{
			if (cb_setLeaveOffEmptyAttributes_Z == null)
				cb_setLeaveOffEmptyAttributes_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetLeaveOffEmptyAttributes_Z);
			return cb_setLeaveOffEmptyAttributes_Z;
		}

		/// <summary>
		/// Unlike the other callbacks, the boolean arrives from Java as a plain value, so only the
		/// receiver needs wrapping.
		/// </summary>
		static IntPtr n_SetLeaveOffEmptyAttributes_Z (IntPtr jnienv, IntPtr native__this, bool leaveOffEmpty)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLeaveOffEmptyAttributes (leaveOffEmpty));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.pkcs']/class[@name='PKCS10CertificationRequestBuilder']/method[@name='setLeaveOffEmptyAttributes' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLeaveOffEmptyAttributes", "(Z)Lorg/spongycastle/pkcs/PKCS10CertificationRequestBuilder;", "GetSetLeaveOffEmptyAttributes_ZHandler")]
		public unsafe virtual global::Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder SetLeaveOffEmptyAttributes (bool leaveOffEmpty)
		{
			const string __id = "setLeaveOffEmptyAttributes.(Z)Lorg/spongycastle/pkcs/PKCS10CertificationRequestBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The flag is passed by value, so no handle is involved and no GC.KeepAlive is needed
		// after the call.
		__args [0] = new JniArgumentValue (leaveOffEmpty);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the builder reference that Java returns and takes ownership of its local
			// reference.
			return global::Java.Lang.Object.GetObject<Org.Spongycastle.Pkcs.PKCS10CertificationRequestBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
