/*
 * Base wrapper for Java CMS content-info parsers, used by CMSCompressedDataParser. Two protected
 * properties read and write the Java fields _contentInfo and _data by name through _members. Every
 * read wraps a fresh local reference, and every write converts the value to a Java reference,
 * stores it, and releases the temporary reference. The protected constructor builds the Java
 * parser from a .NET stream. Close forwards to the Java close method, and n_Close lets Java calls
 * reach a managed override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSContentInfoParser']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSContentInfoParser", DoNotGenerateAcw=true)]
	public class CMSContentInfoParser : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSContentInfoParser']/field[@name='_contentInfo']"
		[Register ("_contentInfo")]
		protected global::Org.Spongycastle.Asn1.Cms.ContentInfoParser ContentInfo {
			// Each read fetches the field again and wraps it with TransferLocalRef. Changes Java
			// makes to the field are therefore seen, and the returned wrapper owns its reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.ContentInfoParser> (_members.InstanceFields.GetObjectValue ("_contentInfo.Lorg/spongycastle/asn1/cms/ContentInfoParser;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a local reference only for the store. The field keeps its own
				// reference, so the temporary one is deleted afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_contentInfo.Lorg/spongycastle/asn1/cms/ContentInfoParser;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSContentInfoParser']/field[@name='_data']"
		[Register ("_data")]
		protected global::System.IO.Stream Data {
			get {
				// The Java InputStream in _data is wrapped so it can be read as a .NET Stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("_data.Ljava/io/InputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A .NET stream is adapted to a Java InputStream before being stored in the field.
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_data.Ljava/io/InputStream;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSContentInfoParser", typeof (CMSContentInfoParser));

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

		protected CMSContentInfoParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		protected unsafe CMSContentInfoParser (global::System.IO.Stream data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A handle that is already set means the Java
			// object exists, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_data = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Creates the Java parser for the actual runtime type from the adapted stream, and
				// binds the handle before running the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// No arguments, so a null args pointer is passed to the Java close method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Called by Java through the cached delegate. It finds the managed wrapper without owning
		/// the reference and calls the virtual Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.CMSContentInfoParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSContentInfoParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

	}
}
