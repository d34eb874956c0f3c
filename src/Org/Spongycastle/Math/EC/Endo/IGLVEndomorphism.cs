/*
 * Binds the Java GLV endomorphism interface, which extends the EC endomorphism interface with
 * DecomposeScalar. The invoker bridges DecomposeScalar and the inherited HasEfficientPointMap and
 * PointMap to the wrapped Java object, each with a per-instance cached method ID. DecomposeScalar
 * is the one member returning an array of Java objects, so its result is copied element by element
 * into a managed BigInteger array.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC.Endo {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/endo/GLVEndomorphism", "", "Org.Spongycastle.Math.EC.Endo.IGLVEndomorphismInvoker")]
	public partial interface IGLVEndomorphism : global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism, IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("decomposeScalar", "(Ljava/math/BigInteger;)[Ljava/math/BigInteger;", "GetDecomposeScalar_Ljava_math_BigInteger_Handler:Org.Spongycastle.Math.EC.Endo.IGLVEndomorphismInvoker, Binding.Rennotro.Droid")]
		unsafe global::Java.Math.BigInteger[] DecomposeScalar (global::Java.Math.BigInteger p0);

	}

	/// <summary>
	/// Invoker for Java objects seen through IGLVEndomorphism.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/math/ec/endo/GLVEndomorphism", DoNotGenerateAcw=true)]
	internal class IGLVEndomorphismInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/math/ec/endo/GLVEndomorphism", typeof (IGLVEndomorphismInvoker));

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

		public static new global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails for objects that do not implement the GLV interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.math.ec.endo.GLVEndomorphism"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGLVEndomorphismInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Captures the object's concrete class as a global reference for the instance lifetime
			// and frees the local copy.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for decomposeScalar calls arriving from Java.
		/// </summary>
		static Delegate cb_decomposeScalar_Ljava_math_BigInteger_;
#pragma warning disable 0169
		static Delegate GetDecomposeScalar_Ljava_math_BigInteger_Handler ()
		{
			if (cb_decomposeScalar_Ljava_math_BigInteger_ == null)
				cb_decomposeScalar_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DecomposeScalar_Ljava_math_BigInteger_);
			return cb_decomposeScalar_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Converts the scalar argument without owning it, calls the managed DecomposeScalar, and
		/// turns the managed array into a new Java array.
		/// </summary>
		static IntPtr n_DecomposeScalar_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference: the Java caller keeps ownership of the scalar.
			global::Java.Math.BigInteger p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java BigInteger array from the managed elements, and Java receives
			// its local reference.
			return JNIEnv.NewArray (__this.DecomposeScalar (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for decomposeScalar, zero until first use.
		/// </summary>
		IntPtr id_decomposeScalar_Ljava_math_BigInteger_;
		public unsafe global::Java.Math.BigInteger[] DecomposeScalar (global::Java.Math.BigInteger p0)
		{
			if (id_decomposeScalar_Ljava_math_BigInteger_ == IntPtr.Zero)
				id_decomposeScalar_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "decomposeScalar", "(Ljava/math/BigInteger;)[Ljava/math/BigInteger;");
			JValue* __args = stackalloc JValue [1];
			// A null scalar is passed as a Java null; otherwise the BigInteger's handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetArray with element type BigInteger copies the Java array into a new managed array
			// of wrappers and frees the array's local reference. A Java result of length 2 gives a
			// managed array of length 2.
			return (global::Java.Math.BigInteger[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_decomposeScalar_Ljava_math_BigInteger_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Math.BigInteger));
		}

		static Delegate cb_hasEfficientPointMap;
#pragma warning disable 0169
		static Delegate GetHasEfficientPointMapHandler ()
		{
			if (cb_hasEfficientPointMap == null)
				cb_hasEfficientPointMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasEfficientPointMap);
			return cb_hasEfficientPointMap;
		}

		static bool n_HasEfficientPointMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed flag to Java unchanged.
			return __this.HasEfficientPointMap;
		}
#pragma warning restore 0169

		IntPtr id_hasEfficientPointMap;
		public unsafe bool HasEfficientPointMap {
			get {
				if (id_hasEfficientPointMap == IntPtr.Zero)
					id_hasEfficientPointMap = JNIEnv.GetMethodID (class_ref, "hasEfficientPointMap", "()Z");
				// The result is a primitive boolean, so no reference handling follows the call.
				return JNIEnv.CallBooleanMethod (Handle, id_hasEfficientPointMap);
			}
		}

		static Delegate cb_getPointMap;
#pragma warning disable 0169
		static Delegate GetGetPointMapHandler ()
		{
			if (cb_getPointMap == null)
				cb_getPointMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointMap);
			return cb_getPointMap;
		}

		static IntPtr n_GetPointMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.Endo.IGLVEndomorphism> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PointMap);
		}
#pragma warning restore 0169

		IntPtr id_getPointMap;
		public unsafe global::Org.Spongycastle.Math.EC.IECPointMap PointMap {
			get {
				if (id_getPointMap == IntPtr.Zero)
					id_getPointMap = JNIEnv.GetMethodID (class_ref, "getPointMap", "()Lorg/spongycastle/math/ec/ECPointMap;");
				// Wraps the Java point map and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.IECPointMap> (JNIEnv.CallObjectMethod (Handle, id_getPointMap), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
