/*
 * Lets .NET create the Java PKCS8 generator from a private key and an encryptor whose parameter is
 * marked nullable. It adds only this constructor and the JNI plumbing; all other behaviour comes
 * from the bound PKCS8Generator base, acting on the Java object created here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Openssl.Jcajce{
		/// <summary>
		/// <para>JCA version of the PKCS8 utility class. </para>
		/// </summary>
		/// <java-name>
		/// org/spongycastle/openssl/jcajce/JcaPKCS8Generator
		/// </java-name>
		[global::Android.Runtime.Register ("org/spongycastle/openssl/jcajce/JcaPKCS8Generator", DoNotGenerateAcw=true)]
		public partial class JcaPKCS8Generator : global::Org.Spongycastle.Openssl.PKCS8Generator {

			/// <summary>
			/// Member table for this subclass; the constructor signature below is looked up through
			/// it.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/openssl/jcajce/JcaPKCS8Generator", typeof (global::Org.Spongycastle.Openssl.Jcajce.JcaPKCS8Generator));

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
			/// Wraps an existing Java generator without creating a new one.
			/// </summary>
			protected JcaPKCS8Generator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.openssl.jcajce']/class[@name='JcaPKCS8Generator']/constructor[@name='JcaPKCS8Generator' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='org.spongycastle.operator.OutputEncryptor']]"
			[Register (".ctor", "(Ljava/security/PrivateKey;Lorg/spongycastle/operator/OutputEncryptor;)V", "")]
			public unsafe JcaPKCS8Generator (global::Java.Security.IPrivateKey key, global::Org.Spongycastle.Operator.IOutputEncryptor? encryptor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument maps null to a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue ((encryptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptor).Handle);
				global::Java.Interop.JniObjectReference native___object = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/PrivateKey;Lorg/spongycastle/operator/OutputEncryptor;)V", ((object) this).GetType (), __args);
				// The handle is bound before the two-argument Java constructor runs on it.
				SetHandle (native___object.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/PrivateKey;Lorg/spongycastle/operator/OutputEncryptor;)V", this, __args);
				// Key and encryptor wrappers stay alive until construction completes.
				GC.KeepAlive (key);
				GC.KeepAlive (encryptor);
			}

		}
}
