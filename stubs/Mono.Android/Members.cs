// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: the framework types whose members
// the binding, its tests or its example call, bound through JNI in the generator's style.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Database {
	public enum FieldType {
		Null = 0,
		Integer = 1,
		Float = 2,
		String = 3,
		Blob = 4,
	}

	public partial interface ICursor {
		int Count {
			[Register ("getCount", "()I", "")] get;
		}

		[Register ("close", "()V", "")]
		void Close ();

		[Register ("getLong", "(I)J", "")]
		long GetLong (int columnIndex);

		[Register ("getString", "(I)Ljava/lang/String;", "")]
		string? GetString (int columnIndex);

		[Register ("moveToNext", "()Z", "")]
		bool MoveToNext ();

		[Register ("requery", "()Z", "")]
		bool Requery ();
	}
}

namespace Android.OS {
	[Register ("android/os/IInterface", "", "")]
	public interface IInterface : IJavaObject, IJavaPeerable {
		[Register ("asBinder", "()Landroid/os/IBinder;", "")]
		IBinder AsBinder ();
	}
}

namespace Java.IO {
	public abstract partial class Writer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/Writer", typeof (Writer));

		/// <summary>
		/// Flush is virtual here, with a body that calls Java's flush (). In Mono.Android,
		/// Writer.Flush is abstract, as Java's Writer.flush () is.
		/// </summary>
		[Register ("flush", "()V", "")]
		public virtual unsafe void Flush () => _members.InstanceMethods.InvokeVirtualVoidMethod ("flush.()V", this, null);
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object, ICloseable, IFlushable {
		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public abstract void Write (int oneByte);
	}
}

namespace Java.Lang {
	[Register ("java/lang/Iterable", "", "")]
	public interface IIterable : IJavaObject, IJavaPeerable {
		[Register ("iterator", "()Ljava/util/Iterator;", "")]
		Java.Util.IIterator Iterator ();
	}
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "")]
	public interface IAnnotation : IJavaObject, IJavaPeerable {
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:Java.Lang.Annotation.IAnnotationInvoker, Mono.Android")]
		Java.Lang.Class AnnotationType ();

		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		bool Equals (Java.Lang.Object obj);

		[Register ("hashCode", "()I", "")]
		int GetHashCode ();

		[Register ("toString", "()Ljava/lang/String;", "")]
		string ToString ();
	}

	// Only the connector that Java's annotationType () on the proxy of a managed annotation reaches
	// (the proxy answers equals/hashCode/toString itself).
	internal static class IAnnotationInvoker {
		static Delegate cb_annotationType;
		static Delegate GetAnnotationTypeHandler () =>
			cb_annotationType ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this) =>
			JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IAnnotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnnotationType ());
	}
}

namespace Java.Math {
	[Register ("java/math/BigInteger", DoNotGenerateAcw = true)]
	public class BigInteger : Java.Lang.Number, Java.Lang.IComparable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/math/BigInteger", typeof (BigInteger));

		/// <summary>
		/// BigInteger overrides none of JniPeerMembers, ThresholdClass and ThresholdType, so it
		/// reports the java/lang/Object values it inherits from Java.Lang.Object. Generated
		/// Mono.Android classes override all three with their own class, and the same gap recurs in
		/// the classes below.
		/// </summary>
		public BigInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Unlike the constructors Mono.Android generates, this one does not return early when a
		/// handle is already set, and it does not call FinishCreateInstance after
		/// StartCreateInstance. The Date, X509CertSelector, X509CRLSelector and X500Principal
		/// constructors below share both differences.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BigInteger (string val) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_val = JNIEnv.NewString (val);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_val);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_val);
			}
		}
	}
}

namespace Java.Util {
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable, Java.Lang.IComparable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Date", typeof (Date));

		public Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(J)V", "")]
		public unsafe Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (date);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This has only a getter; Mono.Android's Date.Time also has a setter bound to setTime
		/// (J)V.
		/// </summary>
		public virtual unsafe long Time {
			[Register ("getTime", "()J", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt64Method ("getTime.()J", this, null); }
		}
	}
}

namespace Java.Security {
	[Register ("java/security/Key", "", "Java.Security.IKeyInvoker")]
	public interface IKey : Java.IO.ISerializable, IJavaObject, IJavaPeerable {
		string Algorithm {
			[Register ("getAlgorithm", "()Ljava/lang/String;", "")] get;
		}

		string Format {
			[Register ("getFormat", "()Ljava/lang/String;", "")] get;
		}

		[Register ("getEncoded", "()[B", "")]
		byte [] GetEncoded ();
	}

	[Register ("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
	public interface IPrivateKey : IKey, Javax.Security.Auth.IDestroyable { }

	[Register ("java/security/PublicKey", "", "Java.Security.IPublicKeyInvoker")]
	public interface IPublicKey : IKey { }

	[Register ("java/security/Key", DoNotGenerateAcw = true)]
	internal class IKeyInvoker : Java.Lang.Object, IKey {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/Key", typeof (IKeyInvoker));

		/// <summary>
		/// The handle goes to Java.Lang.Object unchecked. The invoker Mono.Android generates passes
		/// it through Validate first, which throws InvalidCastException when the Java object does
		/// not implement the interface.
		/// </summary>
		public IKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe string Algorithm => JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAlgorithm.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe string Format => JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFormat.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe byte [] GetEncoded () => (byte []) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	[Register ("java/security/PrivateKey", DoNotGenerateAcw = true)]
	internal sealed class IPrivateKeyInvoker : IKeyInvoker, IPrivateKey {
		public IPrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/security/PublicKey", DoNotGenerateAcw = true)]
	internal sealed class IPublicKeyInvoker : IKeyInvoker, IPublicKey {
		public IPublicKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/security/KeyPair", DoNotGenerateAcw = true)]
	public sealed class KeyPair : Java.Lang.Object, Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/KeyPair", typeof (KeyPair));

		public KeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe IPublicKey Public {
			[Register ("getPublic", "()Ljava/security/PublicKey;", "")]
			get { return GetObject<IPublicKey> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPublic.()Ljava/security/PublicKey;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe IPrivateKey Private {
			[Register ("getPrivate", "()Ljava/security/PrivateKey;", "")]
			get { return GetObject<IPrivateKey> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPrivate.()Ljava/security/PrivateKey;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}

	[Register ("java/security/KeyPairGenerator", DoNotGenerateAcw = true)]
	public abstract class KeyPairGenerator : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/KeyPairGenerator", typeof (KeyPairGenerator));

		protected KeyPairGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("getInstance", "(Ljava/lang/String;)Ljava/security/KeyPairGenerator;", "")]
		public static unsafe KeyPairGenerator GetInstance (string algorithm)
		{
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/lang/String;)Ljava/security/KeyPairGenerator;", __args);
				return GetObject<KeyPairGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		[Register ("initialize", "(I)V", "")]
		public virtual unsafe void Initialize (int keysize)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (keysize);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(I)V", this, __args);
		}

		[Register ("generateKeyPair", "()Ljava/security/KeyPair;", "")]
		public virtual unsafe KeyPair GenerateKeyPair () =>
			GetObject<KeyPair> (_members.InstanceMethods.InvokeVirtualObjectMethod ("generateKeyPair.()Ljava/security/KeyPair;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/security/KeyPairGenerator", DoNotGenerateAcw = true)]
	internal sealed class KeyPairGeneratorInvoker : KeyPairGenerator {
		public KeyPairGeneratorInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security.Cert {
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract class X509Certificate : Certificate, IX509Extension {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/X509Certificate", typeof (X509Certificate));

		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// SerialNumber and, below, Version are concrete here and call Java virtually. Mono.Android
		/// declares both abstract, as Java declares getSerialNumber () and getVersion (), so a
		/// managed subclass there must implement them.
		/// </summary>
		public unsafe Java.Math.BigInteger SerialNumber {
			[Register ("getSerialNumber", "()Ljava/math/BigInteger;", "")]
			get { return GetObject<Java.Math.BigInteger> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSerialNumber.()Ljava/math/BigInteger;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe Javax.Security.Auth.X500.X500Principal SubjectX500Principal {
			[Register ("getSubjectX500Principal", "()Ljavax/security/auth/x500/X500Principal;", "")]
			get { return GetObject<Javax.Security.Auth.X500.X500Principal> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSubjectX500Principal.()Ljavax/security/auth/x500/X500Principal;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe Javax.Security.Auth.X500.X500Principal IssuerX500Principal {
			[Register ("getIssuerX500Principal", "()Ljavax/security/auth/x500/X500Principal;", "")]
			get { return GetObject<Javax.Security.Auth.X500.X500Principal> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIssuerX500Principal.()Ljavax/security/auth/x500/X500Principal;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe int Version {
			[Register ("getVersion", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getVersion.()I", this, null); }
		}

		[Register ("verify", "(Ljava/security/PublicKey;)V", "")]
		public unsafe void Verify (IPublicKey key)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (key);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("verify.(Ljava/security/PublicKey;)V", this, __args);
		}

		[Register ("getExtensionValue", "(Ljava/lang/String;)[B", "")]
		public unsafe byte [] GetExtensionValue (string oid)
		{
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				return (byte []) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensionValue.(Ljava/lang/String;)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}
	}

	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	internal sealed class X509CertificateInvoker : X509Certificate {
		public X509CertificateInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/security/cert/X509CRL", DoNotGenerateAcw = true)]
	public abstract class X509CRL : CRL, IX509Extension {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/X509CRL", typeof (X509CRL));

		protected X509CRL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("isRevoked", "(Ljava/security/cert/Certificate;)Z", "")]
		public unsafe bool IsRevoked (Certificate cert)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cert);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRevoked.(Ljava/security/cert/Certificate;)Z", this, __args);
		}
	}

	[Register ("java/security/cert/X509CRL", DoNotGenerateAcw = true)]
	internal sealed class X509CRLInvoker : X509CRL {
		public X509CRLInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/security/cert/CertStore", DoNotGenerateAcw = true)]
	public class CertStore : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/CertStore", typeof (CertStore));

		public CertStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("getCertificates", "(Ljava/security/cert/CertSelector;)Ljava/util/Collection;", "")]
		public unsafe System.Collections.Generic.ICollection<Certificate> GetCertificates (ICertSelector selector)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selector);
			return JavaCollection<Certificate>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCertificates.(Ljava/security/cert/CertSelector;)Ljava/util/Collection;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getCRLs", "(Ljava/security/cert/CRLSelector;)Ljava/util/Collection;", "")]
		public unsafe System.Collections.Generic.ICollection<CRL> GetCRLs (ICRLSelector selector)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selector);
			return JavaCollection<CRL>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCRLs.(Ljava/security/cert/CRLSelector;)Ljava/util/Collection;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/security/cert/X509CertSelector", DoNotGenerateAcw = true)]
	public class X509CertSelector : Java.Lang.Object, ICertSelector {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/X509CertSelector", typeof (X509CertSelector));

		public X509CertSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public unsafe X509CertSelector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/security/cert/CRLSelector", "", "")]
	public interface ICRLSelector : Java.Lang.ICloneable, IJavaObject, IJavaPeerable { }

	[Register ("java/security/cert/X509CRLSelector", DoNotGenerateAcw = true)]
	public class X509CRLSelector : Java.Lang.Object, ICRLSelector {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/X509CRLSelector", typeof (X509CRLSelector));

		public X509CRLSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public unsafe X509CRLSelector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Java.Security.Interfaces {
	[Register ("java/security/interfaces/RSAPublicKey", "", "")]
	public interface IRSAPublicKey : IPublicKey { }
}

namespace Javax.Crypto {
	[Register ("javax/crypto/SecretKey", "", "Javax.Crypto.ISecretKeyInvoker")]
	public interface ISecretKey : Java.Security.IKey, Javax.Security.Auth.IDestroyable { }

	[Register ("javax/crypto/SecretKey", DoNotGenerateAcw = true)]
	internal sealed class ISecretKeyInvoker : Java.Security.IKeyInvoker, ISecretKey {
		public ISecretKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Javax.Crypto.Interfaces {
	[Register ("javax/crypto/interfaces/DHKey", "", "")]
	public interface IDHKey : IJavaObject, IJavaPeerable {
		Javax.Crypto.Spec.DHParameterSpec Params {
			[Register ("getParams", "()Ljavax/crypto/spec/DHParameterSpec;", "")] get;
		}
	}

	[Register ("javax/crypto/interfaces/DHPublicKey", "", "")]
	public interface IDHPublicKey : IDHKey, Java.Security.IPublicKey {
		[Register ("getY", "()Ljava/math/BigInteger;", "")]
		Java.Math.BigInteger GetY ();
	}
}

namespace Javax.Security.Auth.X500 {
	[Register ("javax/security/auth/x500/X500Principal", DoNotGenerateAcw = true)]
	public sealed class X500Principal : Java.Lang.Object, Java.Security.IPrincipal, Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/security/auth/x500/X500Principal", typeof (X500Principal));

		public X500Principal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe X500Principal (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
