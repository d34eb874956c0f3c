/*
 * Binds the Java EC multiplier interface, whose one method multiplies a point by a BigInteger
 * scalar and returns a point. The invoker passes both arguments to the wrapped Java object as
 * handles and wraps the resulting point. n_Multiply converts Java arguments to managed peers when
 * Java calls a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/ECMultiplier", "", "Org.Spongycastle.Math.EC.IECMultiplierInvoker")]
	public partial interface IECMultiplier : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("multiply", "(Lorg/spongycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/spongycastle/math/ec/ECPoint;", "GetMultiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_Handler:Org.Spongycastle.Math.EC.IECMultiplierInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Math.EC.ECPoint Multiply (global::Org.Spongycastle.Math.EC.ECPoint p0, global::Java.Math.BigInteger p1);

	}

	/// <summary>
	/// Invoker for Java objects implementing the multiplier interface.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/math/ec/ECMultiplier", DoNotGenerateAcw=true)]
	internal class IECMultiplierInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Math.EC.IECMultiplier {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/math/ec/ECMultiplier", typeof (IECMultiplierInvoker));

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

		public static new global::Org.Spongycastle.Math.EC.IECMultiplier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.IECMultiplier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles to objects that are not multipliers.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.math.ec.ECMultiplier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IECMultiplierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Class reference used to resolve multiply, held globally so later calls can reuse it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for multiply calls from Java.
		/// </summary>
		static Delegate cb_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_;
#pragma warning disable 0169
		static Delegate GetMultiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_Handler ()
		{
			if (cb_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_ == null)
				cb_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_);
			return cb_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Takes four IntPtr inputs: the JNI environment, the this-handle, the point and the
		/// scalar, all borrowed.
		/// </summary>
		static IntPtr n_Multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Math.EC.IECMultiplier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.IECMultiplier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The scalar is converted without taking ownership from the Java caller.
			global::Java.Math.BigInteger p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The product point goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Multiply (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for multiply, looked up once per instance.
		/// </summary>
		IntPtr id_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_;
		public unsafe global::Org.Spongycastle.Math.EC.ECPoint Multiply (global::Org.Spongycastle.Math.EC.ECPoint p0, global::Java.Math.BigInteger p1)
		{
			if (id_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_ == IntPtr.Zero)
				id_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "multiply", "(Lorg/spongycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/spongycastle/math/ec/ECPoint;");
			// Two argument slots in Java parameter order: point, then scalar.
			JValue* __args = stackalloc JValue [2];
			// A null point or null scalar becomes IntPtr.Zero, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The result point's local reference is owned and released by its managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod (Handle, id_multiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
