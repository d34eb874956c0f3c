/*
 * Binds the Java PEM writer to .NET. The constructor creates a Java writer over a given Java
 * Writer. Each WriteObject overload passes its arguments as JNI handles to the matching Java
 * writeObject method through the shared _members table. Each overload also has a cached delegate
 * and a static callback, so a Java-side call on an instance whose managed subclass overrides
 * WriteObject runs the override. Because it derives from the bound PemWriter, inherited members
 * act on the same Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Openssl.Jcajce{
		/// <summary>
		/// <para>Writer for PEM files, this extension of the standard PemWriter can deal with private keys, general keys and general objects. </para>
		/// </summary>
		/// <java-name>
		/// org/spongycastle/openssl/jcajce/JcaPEMWriter
		/// </java-name>
		[global::Android.Runtime.Register ("org/spongycastle/openssl/jcajce/JcaPEMWriter", DoNotGenerateAcw=true)]
		public partial class JcaPEMWriter : global::Org.Spongycastle.Util.IO.Pem.PemWriter {

			/// <summary>
			/// Member table for this Java class; it hides the PemWriter table so lookups here
			/// resolve against the subclass.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/openssl/jcajce/JcaPEMWriter", typeof (global::Org.Spongycastle.Openssl.Jcajce.JcaPEMWriter));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java writer without creating one; transfer controls ownership of
			/// the given reference.
			/// </summary>
			protected JcaPEMWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.openssl.jcajce']/class[@name='JcaPEMWriter']/constructor[@name='JcaPEMWriter' and count(parameter)=1 and parameter[1][@type='java.io.Writer']]"
			[Register (".ctor", "(Ljava/io/Writer;)V", "")]
			public unsafe JcaPEMWriter (global::Java.IO.Writer @out) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached to this instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null output writer is passed on as Java null.
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// Allocates, binds and then constructs the Java object with the (Writer)
				// signature, in that order, so the handle is set before the Java constructor runs.
				global::Java.Interop.JniObjectReference native___object = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/Writer;)V", ((object) this).GetType (), __args);
				SetHandle (native___object.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/Writer;)V", this, __args);
				// Keeps the output writer's wrapper alive until construction has finished.
				GC.KeepAlive (@out);
			}

			/// <summary>
			/// Cached delegate for the one-argument writeObject callback, built on first request.
			/// </summary>
			static Delegate? cb_writeObject_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetWriteObject_Ljava_lang_Object_Handler ()
			{
				if (cb_writeObject_Ljava_lang_Object_ == null)
					cb_writeObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteObject_Ljava_lang_Object_);
				return cb_writeObject_Ljava_lang_Object_;
			}

			/// <summary>
			/// Callback for writeObject(Object) from Java: wraps the raw references without owning
			/// them and calls the virtual WriteObject; there is no result to return.
			/// </summary>
			static void n_WriteObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMWriter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				__this.WriteObject (obj);
			}
#pragma warning restore 0169

			[Register ("writeObject", "(Ljava/lang/Object;)V", "GetWriteObject_Ljava_lang_Object_Handler")]
			public virtual unsafe void WriteObject (global::Java.Lang.Object? obj)
			{
				const string __id = "writeObject.(Ljava/lang/Object;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Void Java call; exceptions from the Java writer surface through this invocation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (obj);
			}

			static Delegate? cb_writeObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_;
#pragma warning disable 0169
			static Delegate GetWriteObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_Handler ()
			{
				if (cb_writeObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_ == null)
					cb_writeObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_);
				return cb_writeObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_;
			}

			/// <summary>
			/// Two-argument callback; the encryptor reference is resolved to the IPEMEncryptor
			/// interface wrapper.
			/// </summary>
			static void n_WriteObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj, IntPtr native_encryptor)
			{
				global::Org.Spongycastle.Openssl.Jcajce.JcaPEMWriter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.Jcajce.JcaPEMWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				global::Org.Spongycastle.Openssl.IPEMEncryptor? encryptor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMEncryptor> (native_encryptor, JniHandleOwnership.DoNotTransfer);
				__this.WriteObject (obj, encryptor);
			}
#pragma warning restore 0169

			[Register ("writeObject", "(Ljava/lang/Object;Lorg/spongycastle/openssl/PEMEncryptor;)V", "GetWriteObject_Ljava_lang_Object_Lorg_spongycastle_openssl_PEMEncryptor_Handler")]
			public virtual unsafe void WriteObject (global::Java.Lang.Object? obj, global::Org.Spongycastle.Openssl.IPEMEncryptor? encryptor)
			{
				const string __id = "writeObject.(Ljava/lang/Object;Lorg/spongycastle/openssl/PEMEncryptor;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// A null encryptor is sent as Java null, leaving its handling to the Java method.
				__args [1] = new JniArgumentValue ((encryptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Both wrappers stay reachable until the call has returned.
				GC.KeepAlive (obj);
				GC.KeepAlive (encryptor);
			}

		}
}
