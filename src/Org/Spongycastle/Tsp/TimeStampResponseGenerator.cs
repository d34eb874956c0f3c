/*
 * Wraps the Java time-stamp response generator so managed code can build granted, rejected or
 * failed time-stamp responses. Constructors convert the accepted-algorithm and accepted-policy
 * collections into Java sets, create the Java object, and take ownership of its handle. Each
 * public Generate method packs its arguments into a JNI argument array, makes a virtual Java call,
 * and wraps the returned local reference as a TimeStampResponse. Each virtual method has a cached
 * delegate and a static n_ callback, and its Register attribute names the handler that returns
 * that delegate. Through these, Java can reach a managed override and get its result back as a new
 * local reference.
 */
using System;
using Android.Runtime;
using JavaInterop=Java.Interop;

namespace Org.Spongycastle.Tsp {

	[global::Android.Runtime.Register ("org/spongycastle/tsp/TimeStampResponseGenerator", DoNotGenerateAcw = true)]
	public partial class TimeStampResponseGenerator : global::Java.Lang.Object {

		/// <summary>
		/// Wrapper for the nested Java FailInfo type, a DER bit string. Only the protected handle
		/// constructor is declared, so an instance comes from wrapping an existing Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("org/spongycastle/tsp/TimeStampResponseGenerator$FailInfo", DoNotGenerateAcw = true)]
		public class FailInfo : global::Org.Spongycastle.Asn1.DERBitString {

			/// <summary>
			/// Binding data for the nested Java class, kept separate from the outer class's members
			/// so its lookups resolve against the nested type.
			/// </summary>
			internal static readonly JavaInterop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/TimeStampResponseGenerator$FailInfo", typeof (FailInfo));

			/// <summary>
			/// Handle of the Java class object, read through the cached peer type.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold members report the bound Java class and managed type, which the base
			/// object uses to resolve calls made through this wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference, and the transfer value decides whether this
			/// wrapper takes over that reference.
			/// </summary>
			protected FailInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Binding data shared by every instance. All constructors and method calls below look up
		/// their Java members through it by signature string.
		/// </summary>
		internal static readonly JavaInterop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/TimeStampResponseGenerator", typeof (TimeStampResponseGenerator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members return this type's own class and managed type, so the base object
		/// can tell a managed subclass from this wrapper itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and needs a managed wrapper. The transfer
		/// value states whether the wrapper takes ownership of the reference.
		/// </summary>
		protected TimeStampResponseGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a generator from a token generator and the set of accepted algorithms, with no
		/// policy list.
		/// </summary>
		[Register (".ctor", "(Lorg/spongycastle/tsp/TimeStampTokenGenerator;Ljava/util/Set;)V", "")]
		public unsafe TimeStampResponseGenerator (TimeStampTokenGenerator tokenGenerator, System.Collections.ICollection acceptedAlgorithms) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/spongycastle/tsp/TimeStampTokenGenerator;Ljava/util/Set;)V";

			// A nonzero handle means the instance was already bound during base construction, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed collection into a new Java set and returns a local reference that
			// this constructor must delete.
			IntPtr native_acceptedAlgorithms = JavaSet.ToLocalJniHandle (acceptedAlgorithms);
			try {
				JavaInterop.JniArgumentValue* __args = stackalloc JavaInterop.JniArgumentValue [2];
				// A null token generator is passed to Java as a null reference.
				__args [0] = new JavaInterop.JniArgumentValue ((tokenGenerator == null) ? IntPtr.Zero : tokenGenerator.Handle);
				__args [1] = new JavaInterop.JniArgumentValue (native_acceptedAlgorithms);
				// Start creates the Java object for GetType(), so a managed subclass gets its own
				// Java type. SetHandle must take the returned local reference before Finish runs
				// the constructor body.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The local set reference is released even if construction throws. KeepAlive holds
				// the managed arguments until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_acceptedAlgorithms);
				GC.KeepAlive (tokenGenerator);
				GC.KeepAlive (acceptedAlgorithms);
			}
		}

		/// <summary>
		/// Creates a generator that also restricts the accepted policies. It follows the same steps
		/// as the two-argument overload, with one more set.
		/// </summary>
		[Register (".ctor", "(Lorg/spongycastle/tsp/TimeStampTokenGenerator;Ljava/util/Set;Ljava/util/Set;)V", "")]
		public unsafe TimeStampResponseGenerator (TimeStampTokenGenerator tokenGenerator, System.Collections.ICollection acceptedAlgorithms, System.Collections.ICollection acceptedPolicies) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/spongycastle/tsp/TimeStampTokenGenerator;Ljava/util/Set;Ljava/util/Set;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Both sets are converted before the try block and are deleted together in finally.
			IntPtr native_acceptedAlgorithms = JavaSet.ToLocalJniHandle (acceptedAlgorithms);
			IntPtr native_acceptedPolicies = JavaSet.ToLocalJniHandle (acceptedPolicies);
			try {
				JavaInterop.JniArgumentValue* __args = stackalloc JavaInterop.JniArgumentValue [3];
				__args [0] = new JavaInterop.JniArgumentValue ((tokenGenerator == null) ? IntPtr.Zero : tokenGenerator.Handle);
				__args [1] = new JavaInterop.JniArgumentValue (native_acceptedAlgorithms);
				__args [2] = new JavaInterop.JniArgumentValue (native_acceptedPolicies);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_acceptedAlgorithms);
				JNIEnv.DeleteLocalRef (native_acceptedPolicies);
				GC.KeepAlive (tokenGenerator);
				GC.KeepAlive (acceptedAlgorithms);
				GC.KeepAlive (acceptedPolicies);
			}
		}

		/// <summary>
		/// Delegate cached on first use and shared by all instances. It lets Java call back into a
		/// managed override of Generate.
		/// </summary>
		static Delegate cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_;

		/// <summary>
		/// Handler method named in the Register attribute of Generate. It builds the delegate on
		/// the first call and returns the cached one afterward.
		/// </summary>
		static Delegate GetGenerate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Handler ()
		{
			if (cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ == null)
				cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_));
			return cb_generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_;
		}

		/// <summary>
		/// Callback entered from Java. It wraps the receiver and each argument without taking
		/// ownership, since the references belong to the Java caller.
		/// </summary>
		static IntPtr n_Generate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_serialNumber, IntPtr native_genTime)
		{
			// Returns the existing managed peer for the Java object, so a managed override of
			// Generate is the one that runs.
			var __this = global::Java.Lang.Object.GetObject<TimeStampResponseGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<TimeStampRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var serialNumber = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_serialNumber, JniHandleOwnership.DoNotTransfer);
			var genTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_genTime, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__this.Generate (request, serialNumber, genTime));
		}

		/// <summary>
		/// Asks the Java generator for a response to the request, using the given serial number and
		/// generation time.
		/// </summary>
		[Register ("generate", "(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;)Lorg/spongycastle/tsp/TimeStampResponse;", "GetGenerate_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Handler")]
		public virtual unsafe TimeStampResponse Generate (TimeStampRequest request, global::Java.Math.BigInteger serialNumber, global::Java.Util.Date genTime)
		{
			const string __id = "generate.(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;)Lorg/spongycastle/tsp/TimeStampResponse;";
			try {
				JavaInterop.JniArgumentValue* __args = stackalloc JavaInterop.JniArgumentValue [3];
				// Each null managed argument becomes a Java null, and the Java method decides how
				// to handle it.
				__args [0] = new JavaInterop.JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JavaInterop.JniArgumentValue ((serialNumber == null) ? IntPtr.Zero : serialNumber.Handle);
				__args [2] = new JavaInterop.JniArgumentValue ((genTime == null) ? IntPtr.Zero : genTime.Handle);
				// The call is dispatched virtually, so a Java subclass override of generate takes
				// effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper, which takes ownership of
				// it.
				return global::Java.Lang.Object.GetObject<TimeStampResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has returned, so their
				// handles stay valid during the call.
				GC.KeepAlive (request);
				GC.KeepAlive (serialNumber);
				GC.KeepAlive (genTime);
			}
		}

		/// <summary>
		/// Cached delegate for Java callbacks into GenerateFailResponse. It is built on first use
		/// by the handler below.
		/// </summary>
		static Delegate cb_generateFailResponse_IILjava_lang_String_;

		static Delegate GetGenerateFailResponse_IILjava_lang_String_Handler ()
		{
			if (cb_generateFailResponse_IILjava_lang_String_ == null)
				cb_generateFailResponse_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr> (n_GenerateFailResponse_IILjava_lang_String_));
			return cb_generateFailResponse_IILjava_lang_String_;
		}

		/// <summary>
		/// The two ints arrive as plain values, so only the receiver and the status string need
		/// converting from JNI references.
		/// </summary>
		static IntPtr n_GenerateFailResponse_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int status, int failInfoField, IntPtr native_statusString)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeStampResponseGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string and leaves the caller's reference alone.
			var statusString = JNIEnv.GetString (native_statusString, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateFailResponse (status, failInfoField, statusString));
		}

		/// <summary>
		/// Builds a failure response from a status code, a failure-info field value and a status
		/// text, all passed unchanged to Java.
		/// </summary>
		[Register ("generateFailResponse", "(IILjava/lang/String;)Lorg/spongycastle/tsp/TimeStampResponse;", "GetGenerateFailResponse_IILjava_lang_String_Handler")]
		public virtual unsafe TimeStampResponse GenerateFailResponse (int status, int failInfoField, string statusString)
		{
			const string __id = "generateFailResponse.(IILjava/lang/String;)Lorg/spongycastle/tsp/TimeStampResponse;";
			// Creates a local Java string reference that this method owns and deletes in finally.
			IntPtr native_statusString = JNIEnv.NewString (statusString);
			try {
				JavaInterop.JniArgumentValue* __args = stackalloc JavaInterop.JniArgumentValue [3];
				__args [0] = new JavaInterop.JniArgumentValue (status);
				__args [1] = new JavaInterop.JniArgumentValue (failInfoField);
				__args [2] = new JavaInterop.JniArgumentValue (native_statusString);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<TimeStampResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference needs releasing here, because the int arguments are
				// passed by value.
				JNIEnv.DeleteLocalRef (native_statusString);
			}
		}

		/// <summary>
		/// Cached delegate for Java callbacks into the three-argument GenerateGrantedResponse
		/// overload.
		/// </summary>
		static Delegate cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_;

		static Delegate GetGenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Handler ()
		{
			if (cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ == null)
				cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_));
			return cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the caller's references without taking ownership and calls the virtual managed
		/// method, so overrides are honoured.
		/// </summary>
		static IntPtr n_GenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_serialNumber, IntPtr native_genTime)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeStampResponseGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<TimeStampRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var serialNumber = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_serialNumber, JniHandleOwnership.DoNotTransfer);
			var genTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_genTime, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateGrantedResponse (request, serialNumber, genTime));
		}

		/// <summary>
		/// Requests a granted response for the request, using the given serial number and
		/// generation time, with no status text.
		/// </summary>
		[Register ("generateGrantedResponse", "(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;)Lorg/spongycastle/tsp/TimeStampResponse;", "GetGenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Handler")]
		public virtual unsafe TimeStampResponse GenerateGrantedResponse (TimeStampRequest request, global::Java.Math.BigInteger serialNumber, global::Java.Util.Date genTime)
		{
			const string __id = "generateGrantedResponse.(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;)Lorg/spongycastle/tsp/TimeStampResponse;";
			try {
				JavaInterop.JniArgumentValue* __args = stackalloc JavaInterop.JniArgumentValue [3];
				__args [0] = new JavaInterop.JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JavaInterop.JniArgumentValue ((serialNumber == null) ? IntPtr.Zero : serialNumber.Handle);
				__args [2] = new JavaInterop.JniArgumentValue ((genTime == null) ? IntPtr.Zero : genTime.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<TimeStampResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (request);
				GC.KeepAlive (serialNumber);
				GC.KeepAlive (genTime);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that also carries a status string. It is kept separate
		/// because the JNI signature differs.
		/// </summary>
		static Delegate cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_;

		static Delegate GetGenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_Handler ()
		{
			if (cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_ == null)
				cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_));
			return cb_generateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_;
		}

		/// <summary>
		/// Has the same steps as the three-argument callback, plus reading the status string from
		/// its JNI reference.
		/// </summary>
		static IntPtr n_GenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_serialNumber, IntPtr native_genTime, IntPtr native_statusString)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeStampResponseGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<TimeStampRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var serialNumber = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_serialNumber, JniHandleOwnership.DoNotTransfer);
			var genTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_genTime, JniHandleOwnership.DoNotTransfer);
			var statusString = JNIEnv.GetString (native_statusString, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateGrantedResponse (request, serialNumber, genTime, statusString));
		}

		/// <summary>
		/// Has the same steps as the three-argument granted overload, but also creates a Java
		/// string for the status text and releases it afterward.
		/// </summary>
		[Register ("generateGrantedResponse", "(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;Ljava/lang/String;)Lorg/spongycastle/tsp/TimeStampResponse;", "GetGenerateGrantedResponse_Lorg_spongycastle_tsp_TimeStampRequest_Ljava_math_BigInteger_Ljava_util_Date_Ljava_lang_String_Handler")]
		public virtual unsafe TimeStampResponse GenerateGrantedResponse (TimeStampRequest request, global::Java.Math.BigInteger serialNumber, global::Java.Util.Date genTime, string statusString)
		{
			const string __id = "generateGrantedResponse.(Lorg/spongycastle/tsp/TimeStampRequest;Ljava/math/BigInteger;Ljava/util/Date;Ljava/lang/String;)Lorg/spongycastle/tsp/TimeStampResponse;";
			// This local string reference is deleted in finally, alongside the KeepAlive calls for
			// the object arguments.
			IntPtr native_statusString = JNIEnv.NewString (statusString);
			try {
				JavaInterop.JniArgumentValue* __args = stackalloc JavaInterop.JniArgumentValue [4];
				__args [0] = new JavaInterop.JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JavaInterop.JniArgumentValue ((serialNumber == null) ? IntPtr.Zero : serialNumber.Handle);
				__args [2] = new JavaInterop.JniArgumentValue ((genTime == null) ? IntPtr.Zero : genTime.Handle);
				__args [3] = new JavaInterop.JniArgumentValue (native_statusString);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<TimeStampResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_statusString);
				GC.KeepAlive (request);
				GC.KeepAlive (serialNumber);
				GC.KeepAlive (genTime);
			}
		}

		/// <summary>
		/// Cached delegate for Java callbacks into GenerateRejectedResponse.
		/// </summary>
		static Delegate cb_generateRejectedResponse_Ljava_lang_Exception_;

		static Delegate GetGenerateRejectedResponse_Ljava_lang_Exception_Handler ()
		{
			if (cb_generateRejectedResponse_Ljava_lang_Exception_ == null)
				cb_generateRejectedResponse_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GenerateRejectedResponse_Ljava_lang_Exception_));
			return cb_generateRejectedResponse_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Wraps the Java exception as a managed Java.Lang.Exception so an override receives a
		/// typed argument.
		/// </summary>
		static IntPtr n_GenerateRejectedResponse_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			var __this = global::Java.Lang.Object.GetObject<TimeStampResponseGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateRejectedResponse (exception));
		}

		/// <summary>
		/// Builds a rejected response from the given exception, which is passed to Java as is.
		/// </summary>
		[Register ("generateRejectedResponse", "(Ljava/lang/Exception;)Lorg/spongycastle/tsp/TimeStampResponse;", "GetGenerateRejectedResponse_Ljava_lang_Exception_Handler")]
		public virtual unsafe TimeStampResponse GenerateRejectedResponse (global::Java.Lang.Exception exception)
		{
			const string __id = "generateRejectedResponse.(Ljava/lang/Exception;)Lorg/spongycastle/tsp/TimeStampResponse;";
			try {
				JavaInterop.JniArgumentValue* __args = stackalloc JavaInterop.JniArgumentValue [1];
				// A null exception is passed to Java as a null reference, and what happens then
				// depends on the Java method.
				__args [0] = new JavaInterop.JniArgumentValue ((exception == null) ? IntPtr.Zero : exception.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<TimeStampResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (exception);
			}
		}
	}
}
