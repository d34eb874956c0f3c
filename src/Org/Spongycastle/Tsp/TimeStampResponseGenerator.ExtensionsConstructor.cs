/*
 * Adds a constructor overload to the Java time-stamp response generator wrapper that takes the
 * token generator and three managed collections of accepted algorithms, policies and extensions.
 * Each collection is copied into a Java set through a local JNI reference. The Java constructor
 * with the matching four-argument signature is then run, and the references are released
 * afterward.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp
{
	public partial class TimeStampResponseGenerator
	{
		/// <summary>
		///	Regular constructor with custom extensions.
		/// </summary>
		[Register (".ctor", "(Lorg/spongycastle/tsp/TimeStampTokenGenerator;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V", "")]
		public unsafe TimeStampResponseGenerator (TimeStampTokenGenerator tokenGenerator, System.Collections.ICollection acceptedAlgorithms, System.Collections.ICollection acceptedPolicies, System.Collections.ICollection acceptedExtensions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound this instance to a Java object, return
			// early so that object is not replaced.
			if (Handle != IntPtr.Zero)
				return;

			// Each set handle is a local reference owned by this constructor, and the finally
			// block deletes all three whether construction succeeds or throws.
			var __a = Android.Runtime.JavaSet.ToLocalJniHandle (acceptedAlgorithms);
			var __b = Android.Runtime.JavaSet.ToLocalJniHandle (acceptedPolicies);
			var __c = Android.Runtime.JavaSet.ToLocalJniHandle (acceptedExtensions);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue((tokenGenerator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tokenGenerator).Handle);
				__args [1] = new JniArgumentValue(__a);
				__args [2] = new JniArgumentValue(__b);
				__args [3] = new JniArgumentValue(__c);
				// StartCreateInstance creates the Java object for the runtime type, SetHandle
				// takes over its local reference, and FinishCreateInstance runs the constructor.
				// The instance owns the handle before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/tsp/TimeStampTokenGenerator;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/tsp/TimeStampTokenGenerator;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (__a);
				Android.Runtime.JNIEnv.DeleteLocalRef (__b);
				Android.Runtime.JNIEnv.DeleteLocalRef (__c);
				GC.KeepAlive (tokenGenerator);
				GC.KeepAlive (acceptedAlgorithms);
				GC.KeepAlive (acceptedPolicies);
				GC.KeepAlive (acceptedExtensions);
		}
	}
	}
}
