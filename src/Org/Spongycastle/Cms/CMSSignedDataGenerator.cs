/*
 * Exposes a Java CMS signed-data generator to .NET code through JNI. The public constructor
 * creates the Java object and attaches its handle to this wrapper. Each Generate or
 * GenerateCounterSigners call turns its arguments into JNI values, calls the Java method by its
 * signature string, and wraps the returned Java object. The static n_ methods handle the reverse
 * direction: Java calls them, and they find the managed wrapper, run its virtual method and hand
 * back a local JNI reference. The Register attributes name the handler getters that supply those
 * callbacks as delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Spongycastle.Cms {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper for this
	/// type, because the Java class already exists in the library.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSSignedDataGenerator", DoNotGenerateAcw=true)]
	public class CMSSignedDataGenerator : global::Org.Spongycastle.Cms.CMSSignedGenerator {
		/// <summary>
		/// Member cache shared by every call in this class; it looks up Java method IDs by
		/// signature string and binds them to the Java class named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSSignedDataGenerator", typeof (CMSSignedDataGenerator));

		/// <summary>
		/// JNI class handle taken from the shared member cache; 'new' hides the base class's own
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this handle and ThresholdType with the object's actual type to tell
		/// whether a virtual call must go through Java or can stay in managed code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or only borrows it.
		/// </summary>
		protected CMSSignedDataGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataGenerator']/constructor[@name='CMSSignedDataGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CMSSignedDataGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached, for example when Java created the object first;
			// returning here stops a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass be built through its own Java
				// type instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef makes the wrapper take ownership of the local reference from
				// construction, so it is not leaked or released twice.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cached so Java's native-method registration reuses a single instance, which
		/// also keeps it from being garbage-collected.
		/// </summary>
		static Delegate cb_generate_Lorg_spongycastle_cms_CMSTypedData_;
#pragma warning disable 0169
		static Delegate GetGenerate_Lorg_spongycastle_cms_CMSTypedData_Handler ()
		{
			if (cb_generate_Lorg_spongycastle_cms_CMSTypedData_ == null)
				cb_generate_Lorg_spongycastle_cms_CMSTypedData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Lorg_spongycastle_cms_CMSTypedData_);
			return cb_generate_Lorg_spongycastle_cms_CMSTypedData_;
		}

		/// <summary>
		/// Runs when Java calls generate(CMSTypedData). Both handles are borrowed, so neither is
		/// released here; the managed Generate result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_Generate_Lorg_spongycastle_cms_CMSTypedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSSignedDataGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var content = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.ICMSTypedData> (native_content, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Generate (content));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataGenerator']/method[@name='generate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.CMSTypedData']]"
		[Register ("generate", "(Lorg/spongycastle/cms/CMSTypedData;)Lorg/spongycastle/cms/CMSSignedData;", "GetGenerate_Lorg_spongycastle_cms_CMSTypedData_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.CMSSignedData Generate (global::Org.Spongycastle.Cms.ICMSTypedData content)
		{
			// Signature string used as the key for the Java method ID; it must match the Java
			// method exactly, or the lookup fails.
			const string __id = "generate.(Lorg/spongycastle/cms/CMSTypedData;)Lorg/spongycastle/cms/CMSSignedData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null content is passed as a null Java reference, so Java decides how to handle
				// missing data.
				__args [0] = new JniArgumentValue (content == null ? IntPtr.Zero : ((Java.Lang.Object) content).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned by the new wrapper, or the wrapper already
				// tied to that Java object.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSSignedData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps content reachable until the Java call has returned, so its handle cannot
				// be finalized while Java is using it.
				GC.KeepAlive (content);
			}
		}

		static Delegate cb_generate_Lorg_spongycastle_cms_CMSTypedData_Z;
#pragma warning disable 0169
		static Delegate GetGenerate_Lorg_spongycastle_cms_CMSTypedData_ZHandler ()
		{
			if (cb_generate_Lorg_spongycastle_cms_CMSTypedData_Z == null)
				cb_generate_Lorg_spongycastle_cms_CMSTypedData_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Generate_Lorg_spongycastle_cms_CMSTypedData_Z);
			return cb_generate_Lorg_spongycastle_cms_CMSTypedData_Z;
		}

		/// <summary>
		/// Counterpart of the two-argument Generate. JNI passes the Java boolean directly, and it
		/// is forwarded to the managed override without change.
		/// </summary>
		static IntPtr n_Generate_Lorg_spongycastle_cms_CMSTypedData_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_content, bool encapsulate)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSSignedDataGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var content = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.ICMSTypedData> (native_content, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Generate (content, encapsulate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataGenerator']/method[@name='generate' and count(parameter)=2 and parameter[1][@type='org.spongycastle.cms.CMSTypedData'] and parameter[2][@type='boolean']]"
		[Register ("generate", "(Lorg/spongycastle/cms/CMSTypedData;Z)Lorg/spongycastle/cms/CMSSignedData;", "GetGenerate_Lorg_spongycastle_cms_CMSTypedData_ZHandler")]
		public virtual unsafe global::Org.Spongycastle.Cms.CMSSignedData Generate (global::Org.Spongycastle.Cms.ICMSTypedData content, bool encapsulate)
		{
			const string __id = "generate.(Lorg/spongycastle/cms/CMSTypedData;Z)Lorg/spongycastle/cms/CMSSignedData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (content == null ? IntPtr.Zero : ((Java.Lang.Object) content).Handle);
				// Second JNI argument is the boolean encapsulate flag, which matches the 'Z' in
				// the signature above.
				__args [1] = new JniArgumentValue (encapsulate);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSSignedData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (content);
			}
		}

		/// <summary>
		/// Cached callback delegate for generateCounterSigners; it is built the first time the
		/// handler getter runs.
		/// </summary>
		static Delegate cb_generateCounterSigners_Lorg_spongycastle_cms_SignerInformation_;
#pragma warning disable 0169
		static Delegate GetGenerateCounterSigners_Lorg_spongycastle_cms_SignerInformation_Handler ()
		{
			if (cb_generateCounterSigners_Lorg_spongycastle_cms_SignerInformation_ == null)
				cb_generateCounterSigners_Lorg_spongycastle_cms_SignerInformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateCounterSigners_Lorg_spongycastle_cms_SignerInformation_);
			return cb_generateCounterSigners_Lorg_spongycastle_cms_SignerInformation_;
		}

		/// <summary>
		/// Runs when Java calls generateCounterSigners. It resolves the generator and the
		/// SignerInformation wrappers and returns the resulting store as a local reference.
		/// </summary>
		static IntPtr n_GenerateCounterSigners_Lorg_spongycastle_cms_SignerInformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signer)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSSignedDataGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var signer = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.SignerInformation> (native_signer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateCounterSigners (signer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataGenerator']/method[@name='generateCounterSigners' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.SignerInformation']]"
		[Register ("generateCounterSigners", "(Lorg/spongycastle/cms/SignerInformation;)Lorg/spongycastle/cms/SignerInformationStore;", "GetGenerateCounterSigners_Lorg_spongycastle_cms_SignerInformation_Handler")]
		public virtual unsafe global::Org.Spongycastle.Cms.SignerInformationStore GenerateCounterSigners (global::Org.Spongycastle.Cms.SignerInformation signer)
		{
			const string __id = "generateCounterSigners.(Lorg/spongycastle/cms/SignerInformation;)Lorg/spongycastle/cms/SignerInformationStore;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null signer becomes IntPtr.Zero. Otherwise its existing Java handle is passed
				// without being copied.
				__args [0] = new JniArgumentValue ((signer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.SignerInformationStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the signer wrapper alive until the Java call has finished, so its handle
				// stays valid throughout the call.
				GC.KeepAlive (signer);
			}
		}

	}
}
