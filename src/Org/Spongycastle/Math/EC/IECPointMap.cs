/*
 * Binds the Java EC point map interface, whose one method maps a point to a point. The invoker
 * sends the point handle to the wrapped Java object and wraps the returned point. n_Map serves
 * calls from Java into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/ECPointMap", "", "Org.Spongycastle.Math.EC.IECPointMapInvoker")]
	public partial interface IECPointMap : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("map", "(Lorg/spongycastle/math/ec/ECPoint;)Lorg/spongycastle/math/ec/ECPoint;", "GetMap_Lorg_spongycastle_math_ec_ECPoint_Handler:Org.Spongycastle.Math.EC.IECPointMapInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Math.EC.ECPoint Map (global::Org.Spongycastle.Math.EC.ECPoint p0);

	}

	/// <summary>
	/// Invoker for Java objects implementing the point map.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/math/ec/ECPointMap", DoNotGenerateAcw=true)]
	internal class IECPointMapInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Math.EC.IECPointMap {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/math/ec/ECPointMap", typeof (IECPointMapInvoker));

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

		public static new global::Org.Spongycastle.Math.EC.IECPointMap GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.IECPointMap> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for objects that are not point maps.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.math.ec.ECPointMap"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once; later calls see zero and skip it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IECPointMapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class is captured as a global reference for the map lookup.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for map calls from Java.
		/// </summary>
		static Delegate cb_map_Lorg_spongycastle_math_ec_ECPoint_;
#pragma warning disable 0169
		static Delegate GetMap_Lorg_spongycastle_math_ec_ECPoint_Handler ()
		{
			if (cb_map_Lorg_spongycastle_math_ec_ECPoint_ == null)
				cb_map_Lorg_spongycastle_math_ec_ECPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Map_Lorg_spongycastle_math_ec_ECPoint_);
			return cb_map_Lorg_spongycastle_math_ec_ECPoint_;
		}

		/// <summary>
		/// Converts the point argument without owning it and maps it on the managed side.
		/// </summary>
		static IntPtr n_Map_Lorg_spongycastle_math_ec_ECPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Math.EC.IECPointMap __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.IECPointMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Math.EC.ECPoint p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.ECPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The mapped point is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Map (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance map method ID, set lazily.
		/// </summary>
		IntPtr id_map_Lorg_spongycastle_math_ec_ECPoint_;
		public unsafe global::Org.Spongycastle.Math.EC.ECPoint Map (global::Org.Spongycastle.Math.EC.ECPoint p0)
		{
			if (id_map_Lorg_spongycastle_math_ec_ECPoint_ == IntPtr.Zero)
				id_map_Lorg_spongycastle_math_ec_ECPoint_ = JNIEnv.GetMethodID (class_ref, "map", "(Lorg/spongycastle/math/ec/ECPoint;)Lorg/spongycastle/math/ec/ECPoint;");
			JValue* __args = stackalloc JValue [1];
			// A null point is sent as IntPtr.Zero, so Java receives null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Wraps the mapped point, which then owns its local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.ECPoint> (JNIEnv.CallObjectMethod (Handle, id_map_Lorg_spongycastle_math_ec_ECPoint_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
