/*
 * Binds the Java PasswordRecipient interface, which extends IRecipient. It has four members: an
 * int getter for the password conversion scheme, calculateDerivedKey returning bytes, getPassword
 * returning chars, and a getRecipientOperator overload taking two byte arrays.
 * IPasswordRecipientInvoker carries C# calls to a Java object through method IDs looked up on that
 * object's class. Its static n_ methods carry Java calls into a managed implementation. Arrays
 * returned in either direction are new copies, while array arguments are copied over and then
 * written back.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']"
	[Register ("org/spongycastle/cms/PasswordRecipient", "", "Org.Spongycastle.Cms.IPasswordRecipientInvoker")]
	public interface IPasswordRecipient : global::Org.Spongycastle.Cms.IRecipient, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='getPasswordConversionScheme' and count(parameter)=0]"
		int PasswordConversionScheme {
			// The Java getter getPasswordConversionScheme is exposed as a read-only C# property
			// rather than a method. The JNI signature "()I" means it takes no arguments and
			// returns a 32-bit signed Java int, which maps directly to C# int. The string after
			// the signature names the handler and the invoker type in the Binding.Rennotro.Droid
			// assembly. The runtime resolves that pair by name when Java calls into a C#
			// implementation, so renaming the invoker, the handler or the assembly breaks
			// dispatch. Renaming only the C# property does not, because the Java name is fixed in
			// the attribute.
			[Register ("getPasswordConversionScheme", "()I", "GetGetPasswordConversionSchemeHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='calculateDerivedKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='int']]"
		[Register ("calculateDerivedKey", "(ILorg/spongycastle/asn1/x509/AlgorithmIdentifier;I)[B", "GetCalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_IHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")]
		byte[] CalculateDerivedKey (int p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='getPassword' and count(parameter)=0]"
		[Register ("getPassword", "()[C", "GetGetPasswordHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")]
		char[] GetPassword ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='getRecipientOperator' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayBHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2, byte[] p3);

	}

	/// <summary>
	/// Invoker for Java objects seen only as PasswordRecipient. Every interface member is forwarded
	/// through JNIEnv on the wrapped handle.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/PasswordRecipient", DoNotGenerateAcw=true)]
	internal class IPasswordRecipientInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IPasswordRecipient {

		/// <summary>
		/// One shared cache of JNI type data for the PasswordRecipient interface, with this invoker
		/// as the managed peer type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/PasswordRecipient", typeof (IPasswordRecipientInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate. The per-object class lives
		/// in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the wrapped object's own class and this invoker's
		/// managed type, so the peer is described by its concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. All four method ID lookups run against
		/// it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed lookup that hides the inherited one: it returns the managed IPasswordRecipient for
		/// handle, with transfer deciding ownership of the reference.
		/// </summary>
		public static new global::Org.Spongycastle.Cms.IPasswordRecipient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IPasswordRecipient> (handle, transfer);
		}

		/// <summary>
		/// Type check against the interface, run before the base stores the handle. A mismatch
		/// throws InvalidCastException naming both Java types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.PasswordRecipient"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference, marks it gone with IntPtr.Zero so a second call does
		/// nothing, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Constructs the invoker over an already validated handle and records its class.
		/// </summary>
		public IPasswordRecipientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which survives past the
			// current native frame, and the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getPasswordConversionScheme callback. It is static, so one
		/// delegate serves every instance.
		/// </summary>
		static Delegate cb_getPasswordConversionScheme;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the handler name in the getter's Register attribute. It
		/// creates the delegate at most once unless two threads race on the first call.
		/// </summary>
		static Delegate GetGetPasswordConversionSchemeHandler ()
		{
			if (cb_getPasswordConversionScheme == null)
				cb_getPasswordConversionScheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPasswordConversionScheme);
			return cb_getPasswordConversionScheme;
		}

		/// <summary>
		/// Java-to-managed path for the getter. The int goes back as it is, with no reference to
		/// manage.
		/// </summary>
		static int n_GetPasswordConversionScheme (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.IPasswordRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IPasswordRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PasswordConversionScheme;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPasswordConversionScheme, cached after the first read of the property.
		/// </summary>
		IntPtr id_getPasswordConversionScheme;
		/// <summary>
		/// Each read calls into Java; the value is not cached on the managed side, so it always
		/// reflects the Java object's current answer.
		/// </summary>
		public unsafe int PasswordConversionScheme {
			get {
				if (id_getPasswordConversionScheme == IntPtr.Zero)
					id_getPasswordConversionScheme = JNIEnv.GetMethodID (class_ref, "getPasswordConversionScheme", "()I");
				// The "()I" signature returns a Java int, so CallIntMethod is used and no
				// reference is created.
				return JNIEnv.CallIntMethod (Handle, id_getPasswordConversionScheme);
			}
		}

		/// <summary>
		/// Delegate for calculateDerivedKey, whose signature is int, AlgorithmIdentifier, int,
		/// returning a byte array.
		/// </summary>
		static Delegate cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
#pragma warning disable 0169
		static Delegate GetCalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_IHandler ()
		{
			if (cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I == null)
				cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_CalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I);
			return cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
		}

		/// <summary>
		/// Java-to-managed path for calculateDerivedKey. The two ints arrive as plain values and
		/// only the identifier needs unwrapping.
		/// </summary>
		static IntPtr n_CalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.Spongycastle.Cms.IPasswordRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IPasswordRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result becomes a new Java array through NewArray, and that handle
			// is what Java receives.
			return JNIEnv.NewArray (__this.CalculateDerivedKey (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for calculateDerivedKey, resolved on class_ref the first time it is needed.
		/// </summary>
		IntPtr id_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
		/// <summary>
		/// Passes the two ints by value and the identifier by handle, then converts the returned
		/// Java byte array into a new managed array. With TransferLocalRef the Java reference is
		/// released after the copy.
		/// </summary>
		public unsafe byte[] CalculateDerivedKey (int p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, int p2)
		{
			if (id_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I == IntPtr.Zero)
				id_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I = JNIEnv.GetMethodID (class_ref, "calculateDerivedKey", "(ILorg/spongycastle/asn1/x509/AlgorithmIdentifier;I)[B");
			// Three slots in signature order: int, identifier handle, int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			// There are no array arguments here, so no try/finally is needed. Only the result
			// array is copied.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for getPassword, which takes no arguments and returns a char array.
		/// </summary>
		static Delegate cb_getPassword;
#pragma warning disable 0169
		static Delegate GetGetPasswordHandler ()
		{
			if (cb_getPassword == null)
				cb_getPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassword);
			return cb_getPassword;
		}

		/// <summary>
		/// Java-to-managed path for getPassword. The managed char[] is copied into a new Java char
		/// array for the caller.
		/// </summary>
		static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.IPasswordRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IPasswordRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java char and C# char are both 16-bit UTF-16 units, so each element copies
			// unchanged. A password of 8 chars becomes a Java array of length 8.
			return JNIEnv.NewArray (__this.GetPassword ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPassword, looked up once on class_ref.
		/// </summary>
		IntPtr id_getPassword;
		/// <summary>
		/// Returns a fresh managed copy of the Java char array. Changing the returned array does
		/// not change the Java object's array.
		/// </summary>
		public unsafe char[] GetPassword ()
		{
			if (id_getPassword == IntPtr.Zero)
				id_getPassword = JNIEnv.GetMethodID (class_ref, "getPassword", "()[C");
			// TransferLocalRef lets the conversion release the local reference once the characters
			// are copied out.
			return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPassword), JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		/// <summary>
		/// Delegate for the PasswordRecipient overload of getRecipientOperator, which takes two
		/// identifiers and two byte arrays.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getRecipientOperator. Both arrays are copied to managed arrays,
		/// the call runs, and then both are written back.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Spongycastle.Cms.IPasswordRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IPasswordRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Only after the managed call returns are the arrays written back. An exception thrown
			// here leaves the Java arrays untouched.
			global::Org.Spongycastle.Cms.RecipientOperator __ret = __this.GetRecipientOperator (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			// The managed RecipientOperator is handed back as a new local reference for Java to
			// own.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-argument getRecipientOperator, cached per instance like the
		/// others.
		/// </summary>
		IntPtr id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB;
		/// <summary>
		/// Calls getRecipientOperator on the Java object. Each managed array is copied to a new
		/// Java array, and after the call each is copied back and freed.
		/// </summary>
		public unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2, byte[] p3)
		{
			if (id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB == IntPtr.Zero)
				id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B[B)Lorg/spongycastle/cms/RecipientOperator;");
			// Both Java copies exist before the try, so finally can clean up whether or not the
			// Java call throws.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// Argument order follows the signature: two identifier handles, then the two Java
			// array handles.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (JNIEnv.CallObjectMethod (Handle, id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each array is handled on its own. If p2 is supplied and p3 is null, only p2 is
				// copied back and freed.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}
	}
}
