/*
 * Wraps the Java class org/spongycastle/cert/X509v2AttributeCertificateBuilder so .NET code can
 * drive it over JNI. A constructor creates the Java peer from a holder, an issuer, a serial
 * number, two validity dates and, optionally, a locale. The AddAttribute and AddExtension calls
 * forward to Java and wrap the builder Java returns, so calls can be chained. Build passes a
 * content signer to Java and wraps the X509AttributeCertificateHolder it produces. For each
 * virtual method, a cached delegate, a lazy getter named in its Register attribute, and an n_
 * callback let Java calls reach managed overrides. All of these share the static _members, which
 * resolves the Java class and methods from JNI signature strings.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cert
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/X509v2AttributeCertificateBuilder", DoNotGenerateAcw=true)]
	public class X509v2AttributeCertificateBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Gives other wrappers in this assembly the JNI handle of the Java class, taken from the
		/// peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses these members to invoke methods, so every call from this
		/// class resolves against this Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and managed type this
		/// wrapper binds; the base class consults them when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned from Java through
		/// GetObject; transfer says whether this wrapper takes over ownership of that reference.
		/// </summary>
		protected X509v2AttributeCertificateBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type, pairing the Java class name with the managed type; class_ref,
		/// ThresholdClass and every invocation depend on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/X509v2AttributeCertificateBuilder", typeof (X509v2AttributeCertificateBuilder));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/constructor[@name='X509v2AttributeCertificateBuilder' and count(parameter)=5 and parameter[1][@type='org.spongycastle.cert.AttributeCertificateHolder'] and parameter[2][@type='org.spongycastle.cert.AttributeCertificateIssuer'] and parameter[3][@type='java.math.BigInteger'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.util.Date']]"
		[Register (".ctor", "(Lorg/spongycastle/cert/AttributeCertificateHolder;Lorg/spongycastle/cert/AttributeCertificateIssuer;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe X509v2AttributeCertificateBuilder (global::Org.Spongycastle.Cert.AttributeCertificateHolder holder, global::Org.Spongycastle.Cert.AttributeCertificateIssuer issuer, global::Java.Math.BigInteger serialNumber, global::Java.Util.Date notBefore, global::Java.Util.Date notAfter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance, so a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI constructor signature: five object parameters and a void return; it must
			// match the Java constructor exactly or lookup fails.
			const string __id = "(Lorg/spongycastle/cert/AttributeCertificateHolder;Lorg/spongycastle/cert/AttributeCertificateIssuer;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;)V";
			// One argument slot per parameter, held on the stack for the duration of the call
			// only.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// A null managed argument is sent as IntPtr.Zero, which Java receives as null; the
			// interface-typed holder and issuer are cast to Java.Lang.Object to reach their
			// handles.
			__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [1] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
			__args [2] = new JniArgumentValue ((serialNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serialNumber).Handle);
			__args [3] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
			__args [4] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
			// Creation is split in steps: StartCreateInstance yields the new Java reference for
			// this runtime type, SetHandle makes this wrapper own that local reference, and
			// FinishCreateInstance completes construction with the same signature and arguments,
			// so this order must be kept.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// The arguments travelled as raw handles only, so the managed wrappers are kept
			// reachable until the Java call has finished and their handles cannot be released
			// mid-call.
			GC.KeepAlive (holder);
			GC.KeepAlive (issuer);
			GC.KeepAlive (serialNumber);
			GC.KeepAlive (notBefore);
			GC.KeepAlive (notAfter);
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/constructor[@name='X509v2AttributeCertificateBuilder' and count(parameter)=6 and parameter[1][@type='org.spongycastle.cert.AttributeCertificateHolder'] and parameter[2][@type='org.spongycastle.cert.AttributeCertificateIssuer'] and parameter[3][@type='java.math.BigInteger'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='java.util.Locale']]"
		[Register (".ctor", "(Lorg/spongycastle/cert/AttributeCertificateHolder;Lorg/spongycastle/cert/AttributeCertificateIssuer;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljava/util/Locale;)V", "")]
		public unsafe X509v2AttributeCertificateBuilder (global::Org.Spongycastle.Cert.AttributeCertificateHolder holder, global::Org.Spongycastle.Cert.AttributeCertificateIssuer issuer, global::Java.Math.BigInteger serialNumber, global::Java.Util.Date notBefore, global::Java.Util.Date notAfter, global::Java.Util.Locale dateLocale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same path as the five-argument constructor, with a sixth slot for the locale the
			// Java side receives for its dates.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/spongycastle/cert/AttributeCertificateHolder;Lorg/spongycastle/cert/AttributeCertificateIssuer;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljava/util/Locale;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [1] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
			__args [2] = new JniArgumentValue ((serialNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serialNumber).Handle);
			__args [3] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
			__args [4] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
			// A null dateLocale is passed as a Java null, like the other arguments.
			__args [5] = new JniArgumentValue ((dateLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateLocale).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (holder);
			GC.KeepAlive (issuer);
			GC.KeepAlive (serialNumber);
			GC.KeepAlive (notBefore);
			GC.KeepAlive (notAfter);
			GC.KeepAlive (dateLocale);
		}


		/// <summary>
		/// Cached delegate for Java-to-managed dispatch of the single-value addAttribute; it stays
		/// null until the handler getter first runs.
		/// </summary>
		static Delegate cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily through JNINativeWrapper.CreateDelegate over the n_
		/// callback; the Func shape is JNI env, this, attribute type and value, returning a handle.
		/// </summary>
		static Delegate GetAddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_Handler ()
		{
			if (cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ == null)
				cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_);
			return cb_addAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_;
		}

		/// <summary>
		/// Entry point when Java calls addAttribute on an object with a managed peer: it wraps each
		/// handle without taking ownership (DoNotTransfer, since Java still owns them), calls the
		/// virtual AddAttribute, and turns the returned builder into a local JNI handle for the
		/// Java caller.
		/// </summary>
		static IntPtr n_AddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrType, IntPtr native_attrValue)
		{
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier attrType = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_attrType, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.IASN1Encodable attrValue = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (native_attrValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAttribute (attrType, attrValue));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/method[@name='addAttribute' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='org.spongycastle.asn1.ASN1Encodable']]"
		[Register ("addAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;", "GetAddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder AddAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier attrType, global::Org.Spongycastle.Asn1.IASN1Encodable attrValue)
		{
			// The id joins the Java method name and its JNI signature; InvokeVirtualObjectMethod
			// resolves the method from this string.
			const string __id = "addAttribute.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((attrType == null) ? IntPtr.Zero : attrType.Handle);
			__args [1] = new JniArgumentValue (attrValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrValue).Handle);
			// The returned local reference is wrapped with TransferLocalRef, so the new wrapper
			// owns it; the caller gets whatever builder object Java returns.
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (attrType);
			GC.KeepAlive (attrValue);
			return __result;
		}

		/// <summary>
		/// Cached delegate for the array overload of addAttribute, filled in by the getter below.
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
		/// Callback for the array overload: the Java array is copied into a new managed array, the
		/// virtual method runs on that copy, and any changes are then copied back so the Java
		/// caller sees them; a null array skips the copy back.
		/// </summary>
		static IntPtr n_AddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrType, IntPtr native_attrValues)
		{
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier attrType = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_attrType, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.IASN1Encodable[] attrValues = (global::Org.Spongycastle.Asn1.IASN1Encodable[]) JNIEnv.GetArray (native_attrValues, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Spongycastle.Asn1.IASN1Encodable));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAttribute (attrType, attrValues));
			if (attrValues != null)
				JNIEnv.CopyArray (attrValues, native_attrValues);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/method[@name='addAttribute' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='org.spongycastle.asn1.ASN1Encodable[]']]"
		[Register ("addAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;[Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;", "GetAddAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_arrayLorg_spongycastle_asn1_ASN1Encodable_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder AddAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier attrType, global::Org.Spongycastle.Asn1.IASN1Encodable[] attrValues)
		{
			// Copies attrValues into a new Java array whose local reference is passed in place of
			// the managed array.
			IntPtr native_attrValues = JNIEnv.NewArray (attrValues);
			try {
				const string __id = "addAttribute.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;[Lorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((attrType == null) ? IntPtr.Zero : attrType.Handle);
				__args [1] = new JniArgumentValue (native_attrValues);
				// Because the return sits inside try, the finally block still runs after the
				// result is produced or if the Java call throws.
				global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				if (attrValues != null) {
					// Java may have changed the array, so its contents are copied back into
					// attrValues before the local reference is deleted; without DeleteLocalRef
					// each call would hold another local reference.
					JNIEnv.CopyArray (native_attrValues, attrValues);
					JNIEnv.DeleteLocalRef (native_attrValues);
				}
				// attrType is kept alive in every case, while attrValues is also covered by the
				// copy-back branch above.
				GC.KeepAlive (attrType);
				GC.KeepAlive (attrValues);
			}
		}

		/// <summary>
		/// Cached delegate for addExtension with an object identifier, a criticality flag and
		/// pre-encoded bytes.
		/// </summary>
		static Delegate cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB;
#pragma warning disable 0169
		static Delegate GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayBHandler ()
		{
			if (cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB == null)
				cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB);
			return cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB;
		}

		/// <summary>
		/// Callback for the byte overload: encodedValue is a managed copy of the Java byte array,
		/// and it is copied back after the override returns so edits reach Java.
		/// </summary>
		static IntPtr n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool isCritical, IntPtr native_encodedValue)
		{
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer);
			byte[] encodedValue = (byte[]) JNIEnv.GetArray (native_encodedValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (oid, isCritical, encodedValue));
			if (encodedValue != null)
				JNIEnv.CopyArray (encodedValue, native_encodedValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/method[@name='addExtension' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='boolean'] and parameter[3][@type='byte[]']]"
		[Register ("addExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z[B)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayBHandler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder AddExtension (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, bool isCritical, byte[] encodedValue)
		{
			// The managed bytes are copied into a new Java byte array; for example, a three-byte
			// encodedValue becomes a three-element Java byte[], and after the call those three
			// bytes are copied back into encodedValue.
			IntPtr native_encodedValue = JNIEnv.NewArray (encodedValue);
			try {
				const string __id = "addExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z[B)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : oid.Handle);
				// The flag is passed by value as a JNI boolean, so it needs no KeepAlive.
				__args [1] = new JniArgumentValue (isCritical);
				__args [2] = new JniArgumentValue (native_encodedValue);
				global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// Only a non-null input produced a Java array here, so copy-back and deletion of
				// the local reference are limited to that case.
				if (encodedValue != null) {
					JNIEnv.CopyArray (native_encodedValue, encodedValue);
					JNIEnv.DeleteLocalRef (native_encodedValue);
				}
				GC.KeepAlive (oid);
				GC.KeepAlive (encodedValue);
			}
		}

		/// <summary>
		/// Cached delegate for addExtension taking an ASN.1 encodable value instead of bytes.
		/// </summary>
		static Delegate cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_;
#pragma warning disable 0169
		static Delegate GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_Handler ()
		{
			if (cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ == null)
				cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_);
			return cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_;
		}

		/// <summary>
		/// Callback for the encodable overload: the value handle is wrapped through the
		/// IASN1Encodable interface type, again without taking ownership.
		/// </summary>
		static IntPtr n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool isCritical, IntPtr native_value)
		{
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.IASN1Encodable value = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (oid, isCritical, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/method[@name='addExtension' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='boolean'] and parameter[3][@type='org.spongycastle.asn1.ASN1Encodable']]"
		[Register ("addExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder AddExtension (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, bool isCritical, global::Org.Spongycastle.Asn1.IASN1Encodable value)
		{
			const string __id = "addExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : oid.Handle);
			__args [1] = new JniArgumentValue (isCritical);
			// The interface value is cast to Java.Lang.Object to reach its handle; an
			// implementation that does not derive from Java.Lang.Object makes this cast throw
			// InvalidCastException.
			__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (oid);
			GC.KeepAlive (value);
			return __result;
		}

		/// <summary>
		/// Cached delegate for addExtension taking a whole Extension object.
		/// </summary>
		static Delegate cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_;
#pragma warning disable 0169
		static Delegate GetAddExtension_Lorg_spongycastle_asn1_x509_Extension_Handler ()
		{
			if (cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_ == null)
				cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_x509_Extension_);
			return cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_;
		}

		/// <summary>
		/// Callback that wraps the Java Extension and this builder, then forwards to the virtual
		/// AddExtension overload.
		/// </summary>
		static IntPtr n_AddExtension_Lorg_spongycastle_asn1_x509_Extension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension)
		{
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.Extension extension = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.Extension> (native_extension, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (extension));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/method[@name='addExtension' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.Extension']]"
		[Register ("addExtension", "(Lorg/spongycastle/asn1/x509/Extension;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_x509_Extension_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder AddExtension (global::Org.Spongycastle.Asn1.X509.Extension extension)
		{
			const string __id = "addExtension.(Lorg/spongycastle/asn1/x509/Extension;)Lorg/spongycastle/cert/X509v2AttributeCertificateBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Extension is a class wrapper, so its handle is read directly with no cast; null
			// becomes a Java null.
			__args [0] = new JniArgumentValue ((extension == null) ? IntPtr.Zero : extension.Handle);
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (extension);
			return __result;
		}

		/// <summary>
		/// Cached delegate for build, which receives a content signer and returns a certificate
		/// holder.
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
		/// Callback for build: the signer arrives as an interface wrapper, and the holder returned
		/// by the managed Build is handed back to Java as a local handle.
		/// </summary>
		static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signer)
		{
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IContentSigner signer = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (native_signer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (signer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.ContentSigner']]"
		[Register ("build", "(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509AttributeCertificateHolder;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cert.X509AttributeCertificateHolder Build (global::Org.Spongycastle.Operator.IContentSigner signer)
		{
			// The Java build returns an org/spongycastle/cert/X509AttributeCertificateHolder, not
			// the builder, so this call ends a chain of Add calls rather than continuing it.
			const string __id = "build.(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509AttributeCertificateHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (signer == null ? IntPtr.Zero : ((global::Java.Lang.Object) signer).Handle);
			// The signer is passed only as a Java handle; the Java side does the work with it, and
			// the returned holder reference is owned by the new wrapper.
			global::Org.Spongycastle.Cert.X509AttributeCertificateHolder __result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509AttributeCertificateHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (signer);
			return __result;
		}

		/// <summary>
		/// Cached delegate for setIssuerUniqueId; its Action shape reflects the void return.
		/// </summary>
		static Delegate cb_setIssuerUniqueId_arrayZ;
#pragma warning disable 0169
		static Delegate GetSetIssuerUniqueId_arrayZHandler ()
		{
			if (cb_setIssuerUniqueId_arrayZ == null)
				cb_setIssuerUniqueId_arrayZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIssuerUniqueId_arrayZ);
			return cb_setIssuerUniqueId_arrayZ;
		}

		/// <summary>
		/// Callback with no return value: it copies the Java boolean[] into a managed array, calls
		/// the virtual setter, then writes the managed array back into the Java array.
		/// </summary>
		static void n_SetIssuerUniqueId_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_iui)
		{
			global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v2AttributeCertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool[] iui = (bool[]) JNIEnv.GetArray (native_iui, JniHandleOwnership.DoNotTransfer, typeof (bool));
			__this.SetIssuerUniqueId (iui);
			if (iui != null)
				JNIEnv.CopyArray (iui, native_iui);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509v2AttributeCertificateBuilder']/method[@name='setIssuerUniqueId' and count(parameter)=1 and parameter[1][@type='boolean[]']]"
		[Register ("setIssuerUniqueId", "([Z)V", "GetSetIssuerUniqueId_arrayZHandler")]
		public virtual unsafe void SetIssuerUniqueId (bool[] iui)
		{
			// The bool array is copied into a new Java boolean[]; for example, {true, false}
			// becomes a two-element array passed as the only argument.
			IntPtr native_iui = JNIEnv.NewArray (iui);
			try {
				const string __id = "setIssuerUniqueId.([Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_iui);
				// The void variant of the invoke helper is used because the Java method returns
				// nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back, freeing of the local reference and KeepAlive all happen only for a
				// non-null iui, in the finally block, so they also run if the Java call throws.
				if (iui != null) {
					JNIEnv.CopyArray (native_iui, iui);
					JNIEnv.DeleteLocalRef (native_iui);
					GC.KeepAlive (iui);
				}
			}
		}

	}
}
