/*
 * Exposes seven Spongycastle Java interfaces to C#: a stream parser, test and test result, PEM
 * object generator and parser, and two byte encoders. Each comes as a public interface plus an
 * internal invoker that wraps a Java object handle. Each invoker's constructor first checks the
 * handle against the Java interface, then keeps a global reference to the object's runtime class
 * in class_ref. Managed calls resolve a JNI method ID from class_ref on first use, call through
 * JNIEnv and convert the result. The static n_ callbacks, created on demand by the handler methods
 * named in the Register attributes, carry calls from Java into a managed implementation.
 */
using System;
using Android.Runtime;
using System.IO;
using System.Collections;

namespace Org.Spongycastle.X509.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.x509.util']/interface[@name='StreamParser']"
	[Register ("org/spongycastle/x509/util/StreamParser", "", "Org.Spongycastle.X509.Util.IStreamParserInvoker")]
	public interface IStreamParser : IJavaObject, IDisposable {

		/* methods */
		[Register ("read", "()Ljava/lang/Object;", "GetReadHandler:Org.Spongycastle.X509.Util.IStreamParserInvoker, Binding.Rennotro.Droid")]
		Java.Lang.Object Read ();

		/// <summary>
		/// The third Register argument is a connector: it names GetReadAllHandler on
		/// IStreamParserInvoker. That string must match the static handler method's name, or the
		/// native callback for readAll cannot be found.
		/// </summary>
		[Register ("readAll", "()Ljava/util/Collection;", "GetReadAllHandler:Org.Spongycastle.X509.Util.IStreamParserInvoker, Binding.Rennotro.Droid")]
		ICollection ReadAll ();

	}

	/// <summary>
	/// Wraps an existing Java object that implements StreamParser. DoNotGenerateAcw=true means no
	/// Android callable wrapper is produced for this class, so it only ever fronts objects created
	/// on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/x509/util/StreamParser", DoNotGenerateAcw=true)]
	internal class IStreamParserInvoker : global::Java.Lang.Object, global::Org.Spongycastle.X509.Util.IStreamParser {

		/// <summary>
		/// Shared by every instance of this invoker and keyed by the Java interface name. It
		/// supplies both the interface class handle used by Validate and the managed peer type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/x509/util/StreamParser", typeof (IStreamParserInvoker));

		/// <summary>
		/// Returns the class handle of the StreamParser interface itself. Validate uses it for the
		/// instance check before class_ref exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared _members to the Java.Lang.Object base so its member lookups use the
		/// StreamParser class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object, not the interface class held
		/// by java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports IStreamParserInvoker, the type _members was built with, as the managed threshold
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose releases it. Both method IDs are resolved against it, so it must be non-zero
		/// before Read or ReadAll runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the handle back typed as IStreamParser. The
		/// transfer argument decides whether the returned wrapper takes ownership of the handle.
		/// </summary>
		public static new global::Org.Spongycastle.X509.Util.IStreamParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.X509.Util.IStreamParser> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any field is set. A handle whose object is
		/// not a StreamParser is rejected there, and the exception message names the object's real
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.x509.util.StreamParser"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref before the base releases the object handle. Zeroing the field means a
		/// second Dispose skips DeleteGlobalRef rather than deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The ownership given in transfer is passed to the base together with the validated
		/// handle. The body then reads the class of that same object through Handle.
		/// </summary>
		public IStreamParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which JNI frees when the current native
			// frame ends. It is promoted to a global reference so the class stays usable for later
			// calls, and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, built the first time Java asks for the read handler and reused
		/// after that.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register connector on IStreamParser.Read. It wraps n_Read with
		/// JNINativeWrapper.CreateDelegate, which routes managed exceptions thrown in the callback
		/// back to Java.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Entry point when Java calls read on a managed implementation. The managed peer is looked
		/// up with DoNotTransfer because the caller still owns native__this. The result is returned
		/// as a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.X509.Util.IStreamParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.X509.Util.IStreamParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Read ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for read, looked up once per invoker instance. Zero means it has not been
		/// resolved yet.
		/// </summary>
		IntPtr id_read;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef lets the returned wrapper
		/// take it over, so no separate DeleteLocalRef is needed here.
		/// </summary>
		public unsafe Java.Lang.Object Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_read), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the readAll callback, filled on first request like cb_read.
		/// </summary>
		static Delegate cb_readAll;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector on IStreamParser.ReadAll. It wraps n_ReadAll once and
		/// returns the same delegate after that.
		/// </summary>
		static Delegate GetReadAllHandler ()
		{
			if (cb_readAll == null)
				cb_readAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadAll);
			return cb_readAll;
		}

		/// <summary>
		/// JavaCollection.ToLocalJniHandle turns the managed ICollection returned by ReadAll into a
		/// Java collection reference that can be returned to the Java caller.
		/// </summary>
		static IntPtr n_ReadAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.X509.Util.IStreamParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.X509.Util.IStreamParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.ReadAll ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readAll, per instance, zero until the first ReadAll call.
		/// </summary>
		IntPtr id_readAll;
		/// <summary>
		/// The returned Java collection handle is wrapped by JavaList.FromJniHandle.
		/// TransferLocalRef hands ownership of the local reference to that wrapper.
		/// </summary>
		public unsafe ICollection ReadAll ()
		{
			if (id_readAll == IntPtr.Zero)
				id_readAll = JNIEnv.GetMethodID (class_ref, "readAll", "()Ljava/util/Collection;");
			return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_readAll), JniHandleOwnership.TransferLocalRef);
		}
	}
}


namespace Org.Spongycastle.Util.Test {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.test']/interface[@name='TestResult']"
	[Register ("org/spongycastle/util/test/TestResult", "", "Org.Spongycastle.Util.Test.ITestResultInvoker")]
	public interface ITestResult : IJavaObject, IDisposable {

		/* methods */
		Java.Lang.Throwable Exception { [Register ("getException", "()Ljava/lang/Throwable;", "GetGetExceptionHandler:Org.Spongycastle.Util.Test.ITestResultInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// The getter maps to the Java boolean method isSuccessful, whose "()Z" signature returns a
		/// primitive boolean with no object reference to manage.
		/// </summary>
		bool IsSuccessful { [Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler:Org.Spongycastle.Util.Test.ITestResultInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// Declared on the interface so the Register connector can bind Java's toString to a
		/// managed override through GetToStringHandler.
		/// </summary>
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Spongycastle.Util.Test.ITestResultInvoker, Binding.Rennotro.Droid")]
		string ToString ();

	}

	/// <summary>
	/// Wraps a Java TestResult object, in the same shape as IStreamParserInvoker: interface check
	/// first, then a global reference to the runtime class.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/util/test/TestResult", DoNotGenerateAcw=true)]
	internal class ITestResultInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Util.Test.ITestResult {

		/// <summary>
		/// Per-type peer data keyed by the TestResult interface name. It is shared by all
		/// ITestResultInvoker instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/util/test/TestResult", typeof (ITestResultInvoker));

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
		/// Global reference to the wrapped object's runtime class. It is released in Dispose, and
		/// all three method IDs of this invoker are resolved from it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for a raw handle typed as ITestResult, with ownership set by
		/// transfer.
		/// </summary>
		public static new global::Org.Spongycastle.Util.Test.ITestResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Test.ITestResult> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual class when the handle's object does not
		/// implement TestResult. It runs before the base constructor stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.util.test.TestResult"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference first and zeroes it, so repeated disposal deletes it only
		/// once, then lets the base release the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the local class reference from GetObjectClass into a global one held in class_ref,
		/// and deletes the local one right away.
		/// </summary>
		public ITestResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the getException callback, created lazily on first request.
		/// </summary>
		static Delegate cb_getException;
#pragma warning disable 0169
		static Delegate GetGetExceptionHandler ()
		{
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetException);
			return cb_getException;
		}

		/// <summary>
		/// Java-to-managed path for getException. It reads the managed Exception property and
		/// returns it as a new local reference. A managed null goes back to Java as a null handle.
		/// </summary>
		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.Test.ITestResult __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Test.ITestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Exception);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getException method ID.
		/// </summary>
		IntPtr id_getException;
		/// <summary>
		/// The Java Throwable returned by getException is wrapped with TransferLocalRef, so the
		/// wrapper owns the local reference.
		/// </summary>
		public unsafe Java.Lang.Throwable Exception {
			get {
				if (id_getException == IntPtr.Zero)
					id_getException = JNIEnv.GetMethodID (class_ref, "getException", "()Ljava/lang/Throwable;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (JNIEnv.CallObjectMethod (Handle, id_getException), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for isSuccessful. Its Func returns bool, matching the primitive "()Z"
		/// signature.
		/// </summary>
		static Delegate cb_isSuccessful;
#pragma warning disable 0169
		static Delegate GetIsSuccessfulHandler ()
		{
			if (cb_isSuccessful == null)
				cb_isSuccessful = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccessful);
			return cb_isSuccessful;
		}

		/// <summary>
		/// Returns the managed IsSuccessful value directly as the JNI boolean, with no reference
		/// conversion.
		/// </summary>
		static bool n_IsSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.Test.ITestResult __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Test.ITestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSuccessful;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the isSuccessful method ID, zero until first use.
		/// </summary>
		IntPtr id_isSuccessful;
		public unsafe bool IsSuccessful {
			get {
				if (id_isSuccessful == IntPtr.Zero)
					id_isSuccessful = JNIEnv.GetMethodID (class_ref, "isSuccessful", "()Z");
				// CallBooleanMethod returns a primitive value, so nothing needs freeing
				// afterwards.
				return JNIEnv.CallBooleanMethod (Handle, id_isSuccessful);
			}
		}

		/// <summary>
		/// Delegate for the toString callback, built once on first request.
		/// </summary>
		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// JNIEnv.NewString creates a Java string local reference from the managed ToString result,
		/// for the Java caller to own.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.Test.ITestResult __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Test.ITestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the toString method ID.
		/// </summary>
		IntPtr id_toString;
		/// <summary>
		/// Overrides object.ToString, so it can be reached on a wrapper that has already been
		/// disposed or has no handle.
		/// </summary>
		public override unsafe string ToString ()
		{
			// With a zero Handle there is no Java object to call. It falls back to the base string
			// instead of resolving a method ID and calling through JNI on a null handle.
			if (Handle == IntPtr.Zero)
				return base.ToString ();
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString takes ownership of the returned local reference with TransferLocalRef and
			// converts it to a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.test']/interface[@name='Test']"
	[Register ("org/spongycastle/util/test/Test", "", "Org.Spongycastle.Util.Test.ITestInvoker")]
	public interface ITest : IJavaObject, IDisposable {

		/* methods */
		string Name { [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Spongycastle.Util.Test.ITestInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// perform returns a TestResult, so the managed signature returns ITestResult, which is
		/// wrapped by ITestResultInvoker when Java supplies the object.
		/// </summary>
		[Register ("perform", "()Lorg/spongycastle/util/test/TestResult;", "GetPerformHandler:Org.Spongycastle.Util.Test.ITestInvoker, Binding.Rennotro.Droid")]
		ITestResult Perform ();

	}

	/// <summary>
	/// Wraps a Java Test object with the same validate-then-cache-class construction as the other
	/// invokers.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/util/test/Test", DoNotGenerateAcw=true)]
	internal class ITestInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Util.Test.ITest {

		/// <summary>
		/// Peer data shared by every ITestInvoker, keyed by the Test interface name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/util/test/Test", typeof (ITestInvoker));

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
		/// Runtime class of the wrapped Test object, held as a global reference until Dispose. The
		/// getName and perform IDs are resolved from it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Util.Test.ITest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Test.ITest> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose objects are not instances of org.spongycastle.util.test.Test,
		/// before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.util.test.Test"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same construction as the other invokers: validate in the base call, then keep a global
		/// reference to the object's class.
		/// </summary>
		public ITestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for getName, created on the first request and reused after that.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Reads the managed Name property and returns it to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.Test.ITest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Test.ITest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getName, cached per instance.
		/// </summary>
		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Converts the returned Java string to a managed string and releases the local
				// reference through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the perform callback, built lazily.
		/// </summary>
		static Delegate cb_perform;
#pragma warning disable 0169
		static Delegate GetPerformHandler ()
		{
			if (cb_perform == null)
				cb_perform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Perform);
			return cb_perform;
		}

		/// <summary>
		/// Returns the managed ITestResult from Perform as a local JNI reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_Perform (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.Test.ITest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Test.ITest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Perform ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for perform, looked up once per instance.
		/// </summary>
		IntPtr id_perform;
		public unsafe ITestResult Perform ()
		{
			if (id_perform == IntPtr.Zero)
				id_perform = JNIEnv.GetMethodID (class_ref, "perform", "()Lorg/spongycastle/util/test/TestResult;");
			// The returned TestResult handle is wrapped as ITestResult, and the wrapper owns the
			// local reference.
			return global::Java.Lang.Object.GetObject<ITestResult> (JNIEnv.CallObjectMethod (Handle, id_perform), JniHandleOwnership.TransferLocalRef);
		}
	}
}


namespace Org.Spongycastle.Util.IO.Pem {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.io.pem']/interface[@name='PemObjectGenerator']"
	[Register ("org/spongycastle/util/io/pem/PemObjectGenerator", "", "Org.Spongycastle.Util.IO.Pem.IPemObjectGeneratorInvoker")]
	public interface IPemObjectGenerator : IJavaObject, IDisposable {

		/* methods */
		[Register ("generate", "()Lorg/spongycastle/util/io/pem/PemObject;", "GetGenerateHandler:Org.Spongycastle.Util.IO.Pem.IPemObjectGeneratorInvoker, Binding.Rennotro.Droid")]
		PemObject Generate ();

	}

	/// <summary>
	/// Fronts a Java PemObjectGenerator. The generated value comes back as the bound PemObject
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/util/io/pem/PemObjectGenerator", DoNotGenerateAcw=true)]
	internal class IPemObjectGeneratorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Util.IO.Pem.IPemObjectGenerator {

		/// <summary>
		/// Peer data for the PemObjectGenerator interface, shared across all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/util/io/pem/PemObjectGenerator", typeof (IPemObjectGeneratorInvoker));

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
		/// Global reference to the wrapped object's runtime class, used to look up generate and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for a handle typed as IPemObjectGenerator, honouring the ownership
		/// in transfer.
		/// </summary>
		public static new global::Org.Spongycastle.Util.IO.Pem.IPemObjectGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IO.Pem.IPemObjectGenerator> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the object behind the handle is not a
		/// PemObjectGenerator.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.util.io.pem.PemObjectGenerator"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once, guarded by the zero check, before the base disposes the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, then promotes the object's class to a global reference and frees
		/// the temporary local one.
		/// </summary>
		public IPemObjectGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the generate callback, created on first request.
		/// </summary>
		static Delegate cb_generate;
#pragma warning disable 0169
		static Delegate GetGenerateHandler ()
		{
			if (cb_generate == null)
				cb_generate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Generate);
			return cb_generate;
		}

		/// <summary>
		/// Calls the managed Generate and returns the resulting PemObject as a new local reference.
		/// </summary>
		static IntPtr n_Generate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.IO.Pem.IPemObjectGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IO.Pem.IPemObjectGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Generate ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the generate method ID.
		/// </summary>
		IntPtr id_generate;
		public unsafe PemObject Generate ()
		{
			if (id_generate == IntPtr.Zero)
				id_generate = JNIEnv.GetMethodID (class_ref, "generate", "()Lorg/spongycastle/util/io/pem/PemObject;");
			// Wraps the returned PemObject handle with TransferLocalRef, so it is not freed
			// separately.
			return global::Java.Lang.Object.GetObject<PemObject> (JNIEnv.CallObjectMethod (Handle, id_generate), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.io.pem']/interface[@name='PemObjectParser']"
	[Register ("org/spongycastle/util/io/pem/PemObjectParser", "", "Org.Spongycastle.Util.IO.Pem.IPemObjectParserInvoker")]
	public interface IPemObjectParser : IJavaObject, IDisposable {

		/* methods */
		[Register ("parseObject", "(Lorg/spongycastle/util/io/pem/PemObject;)Ljava/lang/Object;", "GetParseObject_Lorg_spongycastle_util_io_pem_PemObject_Handler:Org.Spongycastle.Util.IO.Pem.IPemObjectParserInvoker, Binding.Rennotro.Droid")]
		Java.Lang.Object ParseObject (PemObject p0);

	}

	/// <summary>
	/// Fronts a Java PemObjectParser whose parseObject takes one PemObject and returns an arbitrary
	/// Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/util/io/pem/PemObjectParser", DoNotGenerateAcw=true)]
	internal class IPemObjectParserInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Util.IO.Pem.IPemObjectParser {

		/// <summary>
		/// Peer data for the PemObjectParser interface, shared by every instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/util/io/pem/PemObjectParser", typeof (IPemObjectParserInvoker));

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
		/// Global reference to the wrapped object's runtime class, from which the parseObject ID is
		/// resolved.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for a handle typed as IPemObjectParser, with ownership per transfer.
		/// </summary>
		public static new global::Org.Spongycastle.Util.IO.Pem.IPemObjectParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IO.Pem.IPemObjectParser> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object is not a PemObjectParser, naming its actual class in the
		/// exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.util.io.pem.PemObjectParser"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference exactly once and then disposes the base object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle and keeps the runtime class as a global reference for method
		/// lookup.
		/// </summary>
		public IPemObjectParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the parseObject callback, whose signature carries one extra IntPtr
		/// for the PemObject argument.
		/// </summary>
		static Delegate cb_parseObject_Lorg_spongycastle_util_io_pem_PemObject_;
#pragma warning disable 0169
		static Delegate GetParseObject_Lorg_spongycastle_util_io_pem_PemObject_Handler ()
		{
			if (cb_parseObject_Lorg_spongycastle_util_io_pem_PemObject_ == null)
				cb_parseObject_Lorg_spongycastle_util_io_pem_PemObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseObject_Lorg_spongycastle_util_io_pem_PemObject_);
			return cb_parseObject_Lorg_spongycastle_util_io_pem_PemObject_;
		}

		/// <summary>
		/// Java-to-managed entry for parseObject. Both this and the PemObject argument are wrapped
		/// with DoNotTransfer, because the Java caller keeps ownership of those references.
		/// </summary>
		static IntPtr n_ParseObject_Lorg_spongycastle_util_io_pem_PemObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Util.IO.Pem.IPemObjectParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.IO.Pem.IPemObjectParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PemObject p0 = global::Java.Lang.Object.GetObject<PemObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseObject (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parseObject, resolved on first call and cached per instance.
		/// </summary>
		IntPtr id_parseObject_Lorg_spongycastle_util_io_pem_PemObject_;
		public unsafe Java.Lang.Object ParseObject (PemObject p0)
		{
			if (id_parseObject_Lorg_spongycastle_util_io_pem_PemObject_ == IntPtr.Zero)
				id_parseObject_Lorg_spongycastle_util_io_pem_PemObject_ = JNIEnv.GetMethodID (class_ref, "parseObject", "(Lorg/spongycastle/util/io/pem/PemObject;)Ljava/lang/Object;");
			// One stack-allocated JValue holds the single argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			// A null PemObject is passed to Java as a zero handle. Otherwise the existing handle
			// of the managed wrapper is passed, with no new reference created.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_parseObject_Lorg_spongycastle_util_io_pem_PemObject_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Org.Spongycastle.Util.Encoders {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.encoders']/interface[@name='Translator']"
	[Register ("org/spongycastle/util/encoders/Translator", "", "Org.Spongycastle.Util.Encoders.ITranslatorInvoker")]
	public interface ITranslator : IJavaObject, IDisposable {

		/* properties */
		int DecodedBlockSize { [Register ("getDecodedBlockSize", "()I", "GetGetDecodedBlockSizeHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")] get; }

		/// <summary>
		/// Maps getEncodedBlockSize, a primitive int getter like DecodedBlockSize.
		/// </summary>
		int EncodedBlockSize { [Register ("getEncodedBlockSize", "()I", "GetGetEncodedBlockSizeHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")] get; }

		/* methods */
		[Register ("decode", "([BII[BI)I", "GetDecode_arrayBIIarrayBIHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")]
		int Decode (byte[] p0, int p1, int p2, byte[] p3, int p4);

		/// <summary>
		/// encode shares decode's "([BII[BI)I" signature: a source array with two ints, a
		/// destination array with one int, and an int result.
		/// </summary>
		[Register ("encode", "([BII[BI)I", "GetEncode_arrayBIIarrayBIHandler:Org.Spongycastle.Util.Encoders.ITranslatorInvoker, Binding.Rennotro.Droid")]
		int Encode (byte[] p0, int p1, int p2, byte[] p3, int p4);

	}

	/// <summary>
	/// Fronts a Java Translator. Its decode and encode take byte arrays, so each call copies the
	/// arrays between managed and Java memory.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/util/encoders/Translator", DoNotGenerateAcw=true)]
	internal class ITranslatorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Util.Encoders.ITranslator {

		/// <summary>
		/// Peer data for the Translator interface, shared across instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/util/encoders/Translator", typeof (ITranslatorInvoker));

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
		/// Global reference to the wrapped object's runtime class. All four method IDs of this
		/// invoker are resolved from it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for a handle typed as ITranslator, with ownership set by transfer.
		/// </summary>
		public static new global::Org.Spongycastle.Util.Encoders.ITranslator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.ITranslator> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle's object does not implement Translator.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.util.encoders.Translator"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once, then lets the base release the wrapped object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle and promotes the object's class to a global reference, freeing the
		/// local one.
		/// </summary>
		public ITranslatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for getDecodedBlockSize, built on first request. It returns int directly.
		/// </summary>
		static Delegate cb_getDecodedBlockSize;
#pragma warning disable 0169
		static Delegate GetGetDecodedBlockSizeHandler ()
		{
			if (cb_getDecodedBlockSize == null)
				cb_getDecodedBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDecodedBlockSize);
			return cb_getDecodedBlockSize;
		}

		/// <summary>
		/// Returns the managed DecodedBlockSize as a plain JNI int.
		/// </summary>
		static int n_GetDecodedBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.Encoders.ITranslator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.ITranslator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodedBlockSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getDecodedBlockSize method ID.
		/// </summary>
		IntPtr id_getDecodedBlockSize;
		public unsafe int DecodedBlockSize {
			get {
				if (id_getDecodedBlockSize == IntPtr.Zero)
					id_getDecodedBlockSize = JNIEnv.GetMethodID (class_ref, "getDecodedBlockSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDecodedBlockSize);
			}
		}

		/// <summary>
		/// Delegate for getEncodedBlockSize, created lazily like the decoded-size one.
		/// </summary>
		static Delegate cb_getEncodedBlockSize;
#pragma warning disable 0169
		static Delegate GetGetEncodedBlockSizeHandler ()
		{
			if (cb_getEncodedBlockSize == null)
				cb_getEncodedBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncodedBlockSize);
			return cb_getEncodedBlockSize;
		}

		/// <summary>
		/// Returns the managed EncodedBlockSize to Java as an int.
		/// </summary>
		static int n_GetEncodedBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Util.Encoders.ITranslator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.ITranslator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EncodedBlockSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getEncodedBlockSize method ID.
		/// </summary>
		IntPtr id_getEncodedBlockSize;
		public unsafe int EncodedBlockSize {
			get {
				if (id_getEncodedBlockSize == IntPtr.Zero)
					id_getEncodedBlockSize = JNIEnv.GetMethodID (class_ref, "getEncodedBlockSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getEncodedBlockSize);
			}
		}

		/// <summary>
		/// Delegate for the decode callback. Its Func lists env, this, array, int, int, array, int,
		/// and the int result.
		/// </summary>
		static Delegate cb_decode_arrayBIIarrayBI;
#pragma warning disable 0169
		static Delegate GetDecode_arrayBIIarrayBIHandler ()
		{
			if (cb_decode_arrayBIIarrayBI == null)
				cb_decode_arrayBIIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int>) n_Decode_arrayBIIarrayBI);
			return cb_decode_arrayBIIarrayBI;
		}

		/// <summary>
		/// Java-to-managed decode. Both Java arrays are copied into new managed arrays, the managed
		/// Decode runs, and then both arrays are copied back. Writes into p3 therefore reach the
		/// Java caller's array.
		/// </summary>
		static int n_Decode_arrayBIIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4)
		{
			global::Org.Spongycastle.Util.Encoders.ITranslator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.ITranslator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Decode (p0, p1, p2, p3, p4);
			// A null Java array yields a null managed array, so there is nothing to copy back for
			// it.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decode, cached per instance.
		/// </summary>
		IntPtr id_decode_arrayBIIarrayBI;
		/// <summary>
		/// Copies both managed arrays into fresh Java arrays, calls decode, then copies both back.
		/// Each array is checked for null on its own.
		/// </summary>
		public unsafe int Decode (byte[] p0, int p1, int p2, byte[] p3, int p4)
		{
			if (id_decode_arrayBIIarrayBI == IntPtr.Zero)
				id_decode_arrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "decode", "([BII[BI)I");
			// NewArray copies the managed bytes into a new Java array. From here on, Java sees
			// only that copy, not the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				return JNIEnv.CallIntMethod (Handle, id_decode_arrayBIIarrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Delegate for the encode callback, with the same shape as the decode one.
		/// </summary>
		static Delegate cb_encode_arrayBIIarrayBI;
#pragma warning disable 0169
		static Delegate GetEncode_arrayBIIarrayBIHandler ()
		{
			if (cb_encode_arrayBIIarrayBI == null)
				cb_encode_arrayBIIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int>) n_Encode_arrayBIIarrayBI);
			return cb_encode_arrayBIIarrayBI;
		}

		/// <summary>
		/// Java-to-managed encode. Arrays are copied in, managed Encode runs, and both arrays are
		/// copied back so output in p3 is visible to Java.
		/// </summary>
		static int n_Encode_arrayBIIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4)
		{
			global::Org.Spongycastle.Util.Encoders.ITranslator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.ITranslator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Encode (p0, p1, p2, p3, p4);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode, cached per instance.
		/// </summary>
		IntPtr id_encode_arrayBIIarrayBI;
		/// <summary>
		/// Same array handling as Decode: copy in, call, copy back in finally, with null arrays
		/// skipped.
		/// </summary>
		public unsafe int Encode (byte[] p0, int p1, int p2, byte[] p3, int p4)
		{
			if (id_encode_arrayBIIarrayBI == IntPtr.Zero)
				id_encode_arrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "encode", "([BII[BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				return JNIEnv.CallIntMethod (Handle, id_encode_arrayBIIarrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util.encoders']/interface[@name='Encoder']"
	[Register ("org/spongycastle/util/encoders/Encoder", "", "Org.Spongycastle.Util.Encoders.IEncoderInvoker")]
	public interface IEncoder : IJavaObject, IDisposable {

		/* methods */
		[Register ("decode", "([BIILjava/io/OutputStream;)I", "GetDecode_arrayBIILjava_io_OutputStream_Handler:Org.Spongycastle.Util.Encoders.IEncoderInvoker, Binding.Rennotro.Droid")]
		int Decode (byte[] p0, int p1, int p2, Stream p3);

		/// <summary>
		/// The string overload of decode takes its input as a Java String instead of a byte range.
		/// </summary>
		[Register ("decode", "(Ljava/lang/String;Ljava/io/OutputStream;)I", "GetDecode_Ljava_lang_String_Ljava_io_OutputStream_Handler:Org.Spongycastle.Util.Encoders.IEncoderInvoker, Binding.Rennotro.Droid")]
		int Decode (string p0, Stream p1);

		/// <summary>
		/// encode writes its output to a Java OutputStream, which the managed signature presents as
		/// a System.IO.Stream.
		/// </summary>
		[Register ("encode", "([BIILjava/io/OutputStream;)I", "GetEncode_arrayBIILjava_io_OutputStream_Handler:Org.Spongycastle.Util.Encoders.IEncoderInvoker, Binding.Rennotro.Droid")]
		int Encode (byte[] p0, int p1, int p2, Stream p3);

	}

	/// <summary>
	/// Fronts a Java Encoder, whose methods write output to an OutputStream bridged from a managed
	/// Stream.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/util/encoders/Encoder", DoNotGenerateAcw=true)]
	internal class IEncoderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Util.Encoders.IEncoder {

		/// <summary>
		/// Peer data for the Encoder interface, shared by every instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/util/encoders/Encoder", typeof (IEncoderInvoker));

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
		/// Global reference to the wrapped object's runtime class. All three method IDs of this
		/// invoker come from it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper for a handle typed as IEncoder, with ownership per transfer.
		/// </summary>
		public static new global::Org.Spongycastle.Util.Encoders.IEncoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.IEncoder> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the object behind the handle is not an Encoder.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.util.encoders.Encoder"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once and then the base object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle and caches the object's class as a global reference.
		/// </summary>
		public IEncoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the byte-array decode callback, created on first request.
		/// </summary>
		static Delegate cb_decode_arrayBIILjava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetDecode_arrayBIILjava_io_OutputStream_Handler ()
		{
			if (cb_decode_arrayBIILjava_io_OutputStream_ == null)
				cb_decode_arrayBIILjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_Decode_arrayBIILjava_io_OutputStream_);
			return cb_decode_arrayBIILjava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed decode. The Java OutputStream is wrapped as a managed Stream without
		/// taking ownership, and only the input array is copied back after the call.
		/// </summary>
		static int n_Decode_arrayBIILjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Spongycastle.Util.Encoders.IEncoder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			Stream p3 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Decode (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the byte-array decode overload, cached per instance.
		/// </summary>
		IntPtr id_decode_arrayBIILjava_io_OutputStream_;
		public unsafe int Decode (byte[] p0, int p1, int p2, Stream p3)
		{
			if (id_decode_arrayBIILjava_io_OutputStream_ == IntPtr.Zero)
				id_decode_arrayBIILjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "([BIILjava/io/OutputStream;)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// OutputStreamAdapter.ToLocalJniHandle presents the managed Stream to Java as an
			// OutputStream local reference, so bytes Java writes go to p3.
			IntPtr native_p3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				return JNIEnv.CallIntMethod (Handle, id_decode_arrayBIILjava_io_OutputStream_, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate for the string decode callback, built lazily.
		/// </summary>
		static Delegate cb_decode_Ljava_lang_String_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetDecode_Ljava_lang_String_Ljava_io_OutputStream_Handler ()
		{
			if (cb_decode_Ljava_lang_String_Ljava_io_OutputStream_ == null)
				cb_decode_Ljava_lang_String_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Decode_Ljava_lang_String_Ljava_io_OutputStream_);
			return cb_decode_Ljava_lang_String_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Converts the Java string and stream without taking ownership. No copy-back is needed,
		/// because the output goes only to the stream.
		/// </summary>
		static int n_Decode_Ljava_lang_String_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Util.Encoders.IEncoder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Decode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the string decode overload, cached per instance.
		/// </summary>
		IntPtr id_decode_Ljava_lang_String_Ljava_io_OutputStream_;
		public unsafe int Decode (string p0, Stream p1)
		{
			if (id_decode_Ljava_lang_String_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_decode_Ljava_lang_String_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljava/lang/String;Ljava/io/OutputStream;)I");
			// The managed string is copied into a new Java string local reference, deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.CallIntMethod (Handle, id_decode_Ljava_lang_String_Ljava_io_OutputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the encode callback, created on first request.
		/// </summary>
		static Delegate cb_encode_arrayBIILjava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetEncode_arrayBIILjava_io_OutputStream_Handler ()
		{
			if (cb_encode_arrayBIILjava_io_OutputStream_ == null)
				cb_encode_arrayBIILjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_Encode_arrayBIILjava_io_OutputStream_);
			return cb_encode_arrayBIILjava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed encode. The Java stream is wrapped as a managed Stream, and the input
		/// array is copied back after the managed Encode returns.
		/// </summary>
		static int n_Encode_arrayBIILjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Spongycastle.Util.Encoders.IEncoder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Util.Encoders.IEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			Stream p3 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Encode (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encode, cached per instance.
		/// </summary>
		IntPtr id_encode_arrayBIILjava_io_OutputStream_;
		/// <summary>
		/// Copies p0 into a Java array, bridges p3 to a Java OutputStream, calls encode, then
		/// copies the array back and frees both references in finally.
		/// </summary>
		public unsafe int Encode (byte[] p0, int p1, int p2, Stream p3)
		{
			if (id_encode_arrayBIILjava_io_OutputStream_ == IntPtr.Zero)
				id_encode_arrayBIILjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "encode", "([BIILjava/io/OutputStream;)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				return JNIEnv.CallIntMethod (Handle, id_encode_arrayBIILjava_io_OutputStream_, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// The stream reference is freed on every path, including when encode throws.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
