/*
 * Binds the Java EC endomorphism interface: a flag telling whether an efficient point map exists,
 * and the point map itself. The invoker reads both from the wrapped Java object and caches each
 * method ID after the first lookup against the object's class. The n_ callbacks serve the reverse
 * direction.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC.Endo {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/endo/ECEndomorphism", "", "Org.Spongycastle.Math.EC.Endo.IECEndomorphismInvoker")]
	public partial interface IECEndomorphism : IJavaObject, IDisposable {

		//
		// Properties
		//
		bool HasEfficientPointMap { 
			// Bound to hasEfficientPointMap, a Java boolean getter.
			[global::Android.Runtime.Register ("hasEfficientPointMap", "()Z", "GetHasEfficientPointMapHandler:Org.Spongycastle.Math.EC.Endo.IECEndomorphismInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Org.Spongycastle.Math.EC.IECPointMap PointMap { 
			[global::Android.Runtime.Register ("getPointMap", "()Lorg/spongycastle/math/ec/ECPointMap;", "GetGetPointMapHandler:Org.Spongycastle.Math.EC.Endo.IECEndomorphismInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Invoker for Java endomorphism objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/math/ec/endo/ECEndomorphism", DoNotGenerateAcw=true)]
	internal class IECEndomorphismInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/math/ec/endo/ECEndomorphism", typeof (IECEndomorphismInvoker));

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

		public static new global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the object is not an endomorphism.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.math.ec.endo.ECEndomorphism"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IECEndomorphismInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The two lookups below resolve against the global class reference taken here.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for calls from Java to hasEfficientPointMap.
		/// </summary>
		static Delegate cb_hasEfficientPointMap;
#pragma warning disable 0169
		static Delegate GetHasEfficientPointMapHandler ()
		{
			if (cb_hasEfficientPointMap == null)
				cb_hasEfficientPointMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasEfficientPointMap);
			return cb_hasEfficientPointMap;
		}

		/// <summary>
		/// The delegate returns bool directly, since a primitive result needs no reference
		/// conversion.
		/// </summary>
		static bool n_HasEfficientPointMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasEfficientPointMap;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the flag is first read.
		/// </summary>
		IntPtr id_hasEfficientPointMap;
		public unsafe bool HasEfficientPointMap {
			get {
				if (id_hasEfficientPointMap == IntPtr.Zero)
					id_hasEfficientPointMap = JNIEnv.GetMethodID (class_ref, "hasEfficientPointMap", "()Z");
				// CallBooleanMethod returns the Java boolean as a managed bool. No local reference
				// is created, so nothing needs freeing.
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
			global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed point map to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PointMap);
		}
#pragma warning restore 0169

		IntPtr id_getPointMap;
		public unsafe global::Org.Spongycastle.Math.EC.IECPointMap PointMap {
			get {
				if (id_getPointMap == IntPtr.Zero)
					id_getPointMap = JNIEnv.GetMethodID (class_ref, "getPointMap", "()Lorg/spongycastle/math/ec/ECPointMap;");
				// The point map is wrapped as IECPointMap, taking over the local reference Java
				// returned.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Math.EC.IECPointMap> (JNIEnv.CallObjectMethod (Handle, id_getPointMap), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
