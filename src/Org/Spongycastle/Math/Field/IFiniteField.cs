/*
 * Binds the Java finite field interface, exposing its characteristic as a BigInteger and its
 * dimension as an int. The invoker reads both from a wrapped Java object using method IDs cached
 * per instance. The n_ callbacks return a managed implementation's values to Java.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.Field {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/field/FiniteField", "", "Org.Spongycastle.Math.Field.IFiniteFieldInvoker")]
	public partial interface IFiniteField : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Math.BigInteger Characteristic { 
			// Bound to getCharacteristic on the Java side.
			[global::Android.Runtime.Register ("getCharacteristic", "()Ljava/math/BigInteger;", "GetGetCharacteristicHandler:Org.Spongycastle.Math.Field.IFiniteFieldInvoker, Binding.Rennotro.Droid")] get;
		}

		int Dimension { 
			[global::Android.Runtime.Register ("getDimension", "()I", "GetGetDimensionHandler:Org.Spongycastle.Math.Field.IFiniteFieldInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Invoker for Java finite field objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/math/field/FiniteField", DoNotGenerateAcw=true)]
	internal class IFiniteFieldInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Math.Field.IFiniteField {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/math/field/FiniteField", typeof (IFiniteFieldInvoker));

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

		public static new global::Org.Spongycastle.Math.Field.IFiniteField GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IFiniteField> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not a finite field.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.math.field.FiniteField"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed so a later Dispose does not delete the class reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFiniteFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Captures the concrete class globally and frees the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for getCharacteristic calls from Java.
		/// </summary>
		static Delegate cb_getCharacteristic;
#pragma warning disable 0169
		static Delegate GetGetCharacteristicHandler ()
		{
			if (cb_getCharacteristic == null)
				cb_getCharacteristic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharacteristic);
			return cb_getCharacteristic;
		}

		/// <summary>
		/// Returns the managed characteristic to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCharacteristic (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IFiniteField __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IFiniteField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Characteristic);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until Characteristic is first read.
		/// </summary>
		IntPtr id_getCharacteristic;
		public unsafe global::Java.Math.BigInteger Characteristic {
			get {
				if (id_getCharacteristic == IntPtr.Zero)
					id_getCharacteristic = JNIEnv.GetMethodID (class_ref, "getCharacteristic", "()Ljava/math/BigInteger;");
				// The BigInteger wrapper owns and frees the local reference.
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

		/// <summary>
		/// The primitive int result passes straight back to Java.
		/// </summary>
		static int n_GetDimension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.Field.IFiniteField __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.Field.IFiniteField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Dimension;
		}
#pragma warning restore 0169

		IntPtr id_getDimension;
		public unsafe int Dimension {
			get {
				if (id_getDimension == IntPtr.Zero)
					id_getDimension = JNIEnv.GetMethodID (class_ref, "getDimension", "()I");
				// CallIntMethod yields the dimension with no reference to release.
				return JNIEnv.CallIntMethod (Handle, id_getDimension);
			}
		}
	}
}
