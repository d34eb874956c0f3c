/*
 * Exposes the Java digest calculator provider to .NET. The parameterless constructor creates and
 * binds a Java instance, and Get forwards an algorithm identifier to Java and wraps the calculator
 * it returns. A cached delegate with an n_ entry point routes Java calls to get into a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDigestCalculatorProvider']"
	[Register ("org/spongycastle/operator/bc/BcDigestCalculatorProvider", DoNotGenerateAcw=true)]
	public class BcDigestCalculatorProvider : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, IDigestCalculatorProvider {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDigestCalculatorProvider']/constructor[@name='BcDigestCalculatorProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BcDigestCalculatorProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound by another construction path means no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// With no parameters, the signature is ()V and the argument pointer is null.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before construction is finished, and the wrapper takes over the
			// local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the get callback, built on the first request and reused.
		/// </summary>
		static Delegate? cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java-to-managed entry: borrows the receiver and algorithm references, calls the virtual
		/// Get, and returns the calculator as a new local reference.
		/// </summary>
		static IntPtr n_Get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcDigestCalculatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (algorithm));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcDigestCalculatorProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/DigestCalculator;", "GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		public virtual unsafe IDigestCalculator Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? algorithm)
		{
			// The Java get returns a DigestCalculator for the given AlgorithmIdentifier.
			const string __id = "get.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/DigestCalculator;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
			// The Java call runs on the bound object; its local reference is owned by the
			// IDigestCalculator wrapper made next.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<IDigestCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Holds the identifier wrapper reachable until the Java call that used its handle is
			// done.
			GC.KeepAlive (algorithm);
			return __r;
		}

		/// <summary>
		/// Binding table shared by the constructor, Get and the properties below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcDigestCalculatorProvider", typeof (BcDigestCalculatorProvider));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer decides who
		/// owns it.
		/// </summary>
		protected BcDigestCalculatorProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
