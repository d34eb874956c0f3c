/*
 * Wraps a Java OutputStream subclass so managed code can write single bytes to it through JNI.
 * There is no public constructor, so managed instances come only from wrapping an existing Java
 * object. Write forwards its int argument to the Java write method. The cached delegate and
 * n_Write_I route the call back into managed code when a managed subclass overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator.BC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSignerOutputStream']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/bc/BcSignerOutputStream", DoNotGenerateAcw=true)]
	public class BcSignerOutputStream : global::Java.IO.OutputStream {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/bc/BcSignerOutputStream", typeof (BcSignerOutputStream));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// The only constructor. It wraps a Java stream that already exists, and transfer sets who
		/// owns the given reference.
		/// </summary>
		protected BcSignerOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static Delegate cb_write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
			return cb_write_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides write. It wraps the receiver without
		/// taking over its reference and passes the int on unchanged.
		/// </summary>
		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int b)
		{
			global::Org.Spongycastle.Operator.BC.BcSignerOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.BC.BcSignerOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Write (b);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator.bc']/class[@name='BcSignerOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int b)
		{
			const string __id = "write.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value. Under the OutputStream contract only its low eight bits
			// form the written byte. No KeepAlive is needed because no object reference is passed.
			__args [0] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
