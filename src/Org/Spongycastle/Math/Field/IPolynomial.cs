/*
 * Binds the Java polynomial interface: its degree as an int and the exponents present as an int
 * array. The invoker forwards both to the wrapped Java object with cached method IDs.
 * GetExponentsPresent copies arrays across the boundary in both directions, so neither side shares
 * storage with the other.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.Field {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/field/Polynomial", "", "Org.Spongycastle.Math.Field.IPolynomialInvoker")]
	public partial interface IPolynomial : IJavaObject, IDisposable {

		//
		// Properties
		//
		int Degree { 
			// Bound to Java getDegree.
			[global::Android.Runtime.Register ("getDegree", "()I", "GetGetDegreeHandler:Org.Spongycastle.Math.Field.IPolynomialInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getExponentsPresent", "()[I", "GetGetExponentsPresentHandler:Org.Spongycastle.Math.Field.IPolynomialInvoker, Binding.Rennotro.Droid")]
		unsafe int[] GetExponentsPresent ();

	}

	/// <summary>
	/// Invoker for Java polynomial objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/math/field/Polynomial", DoNotGenerateAcw=true)]
	internal class IPolynomialInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Math.Field.IPolynomial {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/math/field/Polynomial", typeof (IPolynomialInvoker));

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

		IntPtr class_ref;

		public static new global::Org.Spongycastle.Math.Field.IPolynomial GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomial> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for objects that are not polynomials.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.math.field.Polynomial"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPolynomialInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Class reference held globally for both method lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDegree;
#pragma warning disable 0169
		static Delegate GetGetDegreeHandler ()
		{
			if (cb_getDegree == null)
				cb_getDegree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDegree);
			return cb_getDegree;
		}

		/// <summary>
		/// Returns the managed degree as a Java int.
		/// </summary>
		static int n_GetDegree (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IPolynomial __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Degree;
		}
#pragma warning restore 0169

		IntPtr id_getDegree;
		public unsafe int Degree {
			get {
				if (id_getDegree == IntPtr.Zero)
					id_getDegree = JNIEnv.GetMethodID (class_ref, "getDegree", "()I");
				// The result is an int, so nothing needs releasing afterwards.
				return JNIEnv.CallIntMethod (Handle, id_getDegree);
			}
		}

		/// <summary>
		/// Delegate for getExponentsPresent calls from Java.
		/// </summary>
		static Delegate cb_getExponentsPresent;
#pragma warning disable 0169
		static Delegate GetGetExponentsPresentHandler ()
		{
			if (cb_getExponentsPresent == null)
				cb_getExponentsPresent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExponentsPresent);
			return cb_getExponentsPresent;
		}

		static IntPtr n_GetExponentsPresent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IPolynomial __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IPolynomial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int array into a new Java int array for the caller.
			return JNIEnv.NewArray (__this.GetExponentsPresent ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call.
		/// </summary>
		IntPtr id_getExponentsPresent;
		public unsafe int[] GetExponentsPresent ()
		{
			if (id_getExponentsPresent == IntPtr.Zero)
				id_getExponentsPresent = JNIEnv.GetMethodID (class_ref, "getExponentsPresent", "()[I");
			// GetArray copies the Java int array into a new managed array and frees its local
			// reference. If Java returns three exponents, the managed result holds the same three
			// values in the same order.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getExponentsPresent), JniHandleOwnership.TransferLocalRef, typeof (int));
		}
	}
}
