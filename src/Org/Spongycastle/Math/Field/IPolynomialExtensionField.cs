/*
 * Binds the Java polynomial extension field interface, which adds MinimalPolynomial to the
 * extension field and finite field interfaces. The invoker therefore bridges five members:
 * MinimalPolynomial, Degree, Subfield, Characteristic and Dimension. Each is resolved once per
 * instance against the wrapped object's class and cached. Object results are wrapped from local
 * references; the int results come back directly.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.Field {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/field/PolynomialExtensionField", "", "Org.Spongycastle.Math.Field.IPolynomialExtensionFieldInvoker")]
	public partial interface IPolynomialExtensionField : global::Org.Spongycastle.Math.Field.IExtensionField, global::Org.Spongycastle.Math.Field.IFiniteField, IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Math.Field.IPolynomial MinimalPolynomial { 
			// Bound to getMinimalPolynomial; the result is an IPolynomial.
			[global::Android.Runtime.Register ("getMinimalPolynomial", "()Lorg/spongycastle/math/field/Polynomial;", "GetGetMinimalPolynomialHandler:Org.Spongycastle.Math.Field.IPolynomialExtensionFieldInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Invoker for Java polynomial extension field objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/math/field/PolynomialExtensionField", DoNotGenerateAcw=true)]
	internal class IPolynomialExtensionFieldInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Math.Field.IPolynomialExtensionField {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/math/field/PolynomialExtensionField", typeof (IPolynomialExtensionFieldInvoker));

		/// <summary>
		/// Interface class handle, used only by Validate.
		/// </summary>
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
		/// Concrete class reference shared by all five lookups.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Math.Field.IPolynomialExtensionField GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomialExtensionField> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects objects that do not implement the polynomial extension field interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.math.field.PolynomialExtensionField"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference at most once across repeated disposals.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPolynomialExtensionFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to global, and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for getMinimalPolynomial.
		/// </summary>
		static Delegate cb_getMinimalPolynomial;
#pragma warning disable 0169
		static Delegate GetGetMinimalPolynomialHandler ()
		{
			if (cb_getMinimalPolynomial == null)
				cb_getMinimalPolynomial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinimalPolynomial);
			return cb_getMinimalPolynomial;
		}

		/// <summary>
		/// Java-to-managed path for getMinimalPolynomial, with the this-handle borrowed.
		/// </summary>
		static IntPtr n_GetMinimalPolynomial (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IPolynomialExtensionField __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomialExtensionField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed polynomial is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.MinimalPolynomial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until MinimalPolynomial is first read.
		/// </summary>
		IntPtr id_getMinimalPolynomial;
		public unsafe global::Org.Spongycastle.Math.Field.IPolynomial MinimalPolynomial {
			get {
				if (id_getMinimalPolynomial == IntPtr.Zero)
					id_getMinimalPolynomial = JNIEnv.GetMethodID (class_ref, "getMinimalPolynomial", "()Lorg/spongycastle/math/field/Polynomial;");
				// The polynomial wrapper takes over the local reference Java returned.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomial> (JNIEnv.CallObjectMethod (Handle, id_getMinimalPolynomial), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Degree comes from the extension field interface.
		/// </summary>
		static Delegate cb_getDegree;
#pragma warning disable 0169
		static Delegate GetGetDegreeHandler ()
		{
			if (cb_getDegree == null)
				cb_getDegree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDegree);
			return cb_getDegree;
		}

		static int n_GetDegree (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IPolynomialExtensionField __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomialExtensionField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed degree directly as an int.
			return __this.Degree;
		}
#pragma warning restore 0169

		IntPtr id_getDegree;
		public unsafe int Degree {
			get {
				if (id_getDegree == IntPtr.Zero)
					id_getDegree = JNIEnv.GetMethodID (class_ref, "getDegree", "()I");
				// The result is a primitive int, so there is no reference handling.
				return JNIEnv.CallIntMethod (Handle, id_getDegree);
			}
		}

		/// <summary>
		/// Subfield is also inherited from the extension field interface.
		/// </summary>
		static Delegate cb_getSubfield;
#pragma warning disable 0169
		static Delegate GetGetSubfieldHandler ()
		{
			if (cb_getSubfield == null)
				cb_getSubfield = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubfield);
			return cb_getSubfield;
		}

		static IntPtr n_GetSubfield (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IPolynomialExtensionField __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomialExtensionField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed subfield is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Subfield);
		}
#pragma warning restore 0169

		IntPtr id_getSubfield;
		public unsafe global::Org.Spongycastle.Math.Field.IFiniteField Subfield {
			get {
				if (id_getSubfield == IntPtr.Zero)
					id_getSubfield = JNIEnv.GetMethodID (class_ref, "getSubfield", "()Lorg/spongycastle/math/field/FiniteField;");
				// The subfield is wrapped as IFiniteField, which owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IFiniteField> (JNIEnv.CallObjectMethod (Handle, id_getSubfield), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Characteristic and Dimension come from the finite field interface.
		/// </summary>
		static Delegate cb_getCharacteristic;
#pragma warning disable 0169
		static Delegate GetGetCharacteristicHandler ()
		{
			if (cb_getCharacteristic == null)
				cb_getCharacteristic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharacteristic);
			return cb_getCharacteristic;
		}

		static IntPtr n_GetCharacteristic (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IPolynomialExtensionField __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomialExtensionField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Characteristic);
		}
#pragma warning restore 0169

		IntPtr id_getCharacteristic;
		public unsafe global::Java.Math.BigInteger Characteristic {
			get {
				if (id_getCharacteristic == IntPtr.Zero)
					id_getCharacteristic = JNIEnv.GetMethodID (class_ref, "getCharacteristic", "()Ljava/math/BigInteger;");
				// The characteristic wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod (Handle, id_getCharacteristic), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDimension;
#pragma warning disable 0169
		static Delegate GetGetDimensionHandler ()
		{
			if (cb_getDimension == null)
				cb_getDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDimension);
			return cb_getDimension;
		}

		static int n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IPolynomialExtensionField __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomialExtensionField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Dimension;
		}
#pragma warning restore 0169

		IntPtr id_getDimension;
		public unsafe int Dimension {
			get {
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()I");
				// Dimension is read as an int through CallIntMethod.
				return JNIEnv.CallIntMethod (Handle, id_getDimension);
			}
		}
	}
}
