/*
 * Wraps a Java generator class so .NET code can call it and subclass it through JNI. Each public
 * virtual method packs its arguments into JNI argument values and calls the Java method with the
 * same signature through the shared _members table. It then releases any local references it
 * created. The matching static Get…Handler method builds and caches a delegate to an n_ method.
 * Java calls that delegate, which turns raw handles back into managed objects and calls the
 * virtual method, so a managed override runs when Java invokes it. DataUri and MetaData read and
 * write the protected Java fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp.Cms {
	[global::Android.Runtime.Register ("org/spongycastle/tsp/cms/CMSTimeStampedGenerator", DoNotGenerateAcw=true)]
	public class CMSTimeStampedGenerator : global::Java.Lang.Object {
		/// <summary>
		/// Cached native callback delegates, one per overridable Java method; each starts null, is
		/// filled the first time its Get…Handler method runs, and is reused after that.
		/// </summary>
		static Delegate cb_initialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_;
		static Delegate cb_setDataUri_Ljava_net_URI_;
		static Delegate cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_;
		static Delegate cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_;
		[global::Android.Runtime.Register ("dataUri")]
		protected global::Java.Net.URI DataUri {
			get {
				// The field is looked up by name and JNI type on every get, so no managed copy
				// goes stale; TransferLocalRef hands the returned local reference to the wrapper
				// to release.
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (_members.InstanceFields.GetObjectValue ("dataUri.Ljava/net/URI;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made for the value and deleted in finally after
				// SetValue; the Java field holds its own reference, so only the temporary one is
				// freed.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("dataUri.Ljava/net/URI;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::Android.Runtime.Register ("metaData")]
		protected global::Org.Spongycastle.Asn1.Cms.MetaData MetaData {
			get {
				// Same pattern as DataUri: the MetaData-typed field is read by name and signature,
				// and the wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.MetaData> (_members.InstanceFields.GetObjectValue ("metaData.Lorg/spongycastle/asn1/cms/MetaData;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// As in the DataUri setter, the temporary local reference is released in finally
				// even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("metaData.Lorg/spongycastle/asn1/cms/MetaData;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name; every field access, constructor call and
		/// method call below resolves its JNI IDs through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/cms/CMSTimeStampedGenerator", typeof (CMSTimeStampedGenerator));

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

		protected CMSTimeStampedGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CMSTimeStampedGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, return without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance gets the runtime type, so a managed subclass gets an object of
			// its own Java class; the handle is bound with SetHandle before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetInitialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_Handler ()
		{
			// The first call wraps n_InitialiseMessageImprintDigestCalculator… through
			// JNINativeWrapper and stores it; later calls return the same delegate, and the static
			// field keeps it from being collected.
			if (cb_initialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_ == null)
				cb_initialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_);
			return cb_initialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_;
		}

		static void n_InitialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calculator)
		{
			// Both handles are borrowed from the JNI call (DoNotTransfer), so the wrappers must
			// not delete them; the call goes through the virtual method and so reaches any managed
			// override.
			global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IDigestCalculator calculator = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (native_calculator, JniHandleOwnership.DoNotTransfer);
			__this.InitialiseMessageImprintDigestCalculator (calculator);
		}

		[global::Android.Runtime.Register ("initialiseMessageImprintDigestCalculator", "(Lorg/spongycastle/operator/DigestCalculator;)V", "GetInitialiseMessageImprintDigestCalculator_Lorg_spongycastle_operator_DigestCalculator_Handler")]
		public virtual unsafe void InitialiseMessageImprintDigestCalculator (global::Org.Spongycastle.Operator.IDigestCalculator calculator)
		{
			const string __id = "initialiseMessageImprintDigestCalculator.(Lorg/spongycastle/operator/DigestCalculator;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The handle is read through a Java.Lang.Object cast of the interface; a null
			// calculator is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((calculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calculator).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the calculator wrapper reachable until the Java call returns, so its handle is
			// not released mid-call.
			global::System.GC.KeepAlive (calculator);
		}

		static Delegate GetSetDataUri_Ljava_net_URI_Handler ()
		{
			if (cb_setDataUri_Ljava_net_URI_ == null)
				cb_setDataUri_Ljava_net_URI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataUri_Ljava_net_URI_);
			return cb_setDataUri_Ljava_net_URI_;
		}

		static void n_SetDataUri_Ljava_net_URI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataUri)
		{
			global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URI handle is borrowed from Java; GetObject wraps it without taking ownership.
			global::Java.Net.URI dataUri = global::Java.Lang.Object.GetObject<global::Java.Net.URI> (native_dataUri, JniHandleOwnership.DoNotTransfer);
			__this.SetDataUri (dataUri);
		}

		[global::Android.Runtime.Register ("setDataUri", "(Ljava/net/URI;)V", "GetSetDataUri_Ljava_net_URI_Handler")]
		public virtual unsafe void SetDataUri (global::Java.Net.URI dataUri)
		{
			const string __id = "setDataUri.(Ljava/net/URI;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The wrapper's existing handle is passed as is, so, unlike the strings in
			// SetMetaData, there is no local reference to free afterwards.
			__args [0] = new JniArgumentValue ((dataUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataUri).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (dataUri);
		}

		static Delegate GetSetMetaData_ZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_ == null)
				cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SetMetaData_ZLjava_lang_String_Ljava_lang_String_);
			return cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_;
		}

		static void n_SetMetaData_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool hashProtected, IntPtr native_fileName, IntPtr native_mediaType)
		{
			global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings arrive as handles and are copied into managed strings before the
			// virtual call; the handles stay owned by the caller.
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string mediaType = JNIEnv.GetString (native_mediaType, JniHandleOwnership.DoNotTransfer);
			__this.SetMetaData (hashProtected, fileName, mediaType);
		}

		[global::Android.Runtime.Register ("setMetaData", "(ZLjava/lang/String;Ljava/lang/String;)V", "GetSetMetaData_ZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMetaData (bool hashProtected, string fileName, string mediaType)
		{
			const string __id = "setMetaData.(ZLjava/lang/String;Ljava/lang/String;)V";
			// Each managed string is copied into a new Java string local reference; both are
			// deleted in finally, even if the Java method throws.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_mediaType = JNIEnv.NewString (mediaType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The argument order must match the Java signature (Z, String, String): the
				// boolean first, then the file name, then the media type.
				__args [0] = new JniArgumentValue (hashProtected);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (native_mediaType);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_mediaType);
			}
		}

		static Delegate GetSetMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_Handler ()
		{
			if (cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_ == null)
				cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_SetMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_);
			return cb_setMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_;
		}

		static void n_SetMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_ (IntPtr jnienv, IntPtr native__this, bool hashProtected, IntPtr native_fileName, IntPtr native_mediaType, IntPtr native_attributes)
		{
			global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.CMSTimeStampedGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string mediaType = JNIEnv.GetString (native_mediaType, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.Cms.Attributes attributes = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.Attributes> (native_attributes, JniHandleOwnership.DoNotTransfer);
			__this.SetMetaData (hashProtected, fileName, mediaType, attributes);
		}

		[global::Android.Runtime.Register ("setMetaData", "(ZLjava/lang/String;Ljava/lang/String;Lorg/spongycastle/asn1/cms/Attributes;)V", "GetSetMetaData_ZLjava_lang_String_Ljava_lang_String_Lorg_spongycastle_asn1_cms_Attributes_Handler")]
		public virtual unsafe void SetMetaData (bool hashProtected, string fileName, string mediaType, global::Org.Spongycastle.Asn1.Cms.Attributes attributes)
		{
			const string __id = "setMetaData.(ZLjava/lang/String;Ljava/lang/String;Lorg/spongycastle/asn1/cms/Attributes;)V";
			// String handling is the same as in the three-argument overload; only the Attributes
			// argument is added.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_mediaType = JNIEnv.NewString (mediaType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (hashProtected);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (native_mediaType);
				// attributes is passed by its existing handle, so it needs no deletion, only the
				// KeepAlive in finally.
				__args [3] = new JniArgumentValue (attributes == null ? IntPtr.Zero : attributes.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_mediaType);
				global::System.GC.KeepAlive (attributes);
			}
		}

	}
}
