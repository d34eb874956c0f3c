// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: framework types the binding
// names only as types (no members beyond the peer constructor).
using System;
using Android.Runtime;

namespace Android.Database {
	[Register ("android/database/Cursor", "", "")]
	public partial interface ICursor : Java.IO.ICloseable, IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Android.OS {
	[Register ("android/os/BaseBundle", DoNotGenerateAcw = true)]
	public partial class BaseBundle : Java.Lang.Object {
		public BaseBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : BaseBundle, Java.Lang.ICloneable, IParcelable {
		/// <summary>
		/// Mono.Android's Bundle also has a public parameterless constructor and typed get and put
		/// accessors. This one has neither, so managed code here can only wrap a Java reference it
		/// already holds.
		/// </summary>
		public Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS {
	[Register ("android/os/IBinder", "", "")]
	public partial interface IBinder : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Android.OS {
	[Register ("android/os/Parcelable", "", "")]
	public partial interface IParcelable : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.IO {
	[Register ("java/io/Closeable", "", "")]
	public partial interface ICloseable : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.IO {
	[Register ("java/io/Flushable", "", "")]
	public partial interface IFlushable : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.IO {
	[Register ("java/io/Serializable", "", "")]
	public partial interface ISerializable : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.IO {
	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object, ICloseable {
		protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.IO {
	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract partial class Writer : Java.Lang.Object, ICloseable, IFlushable {
		protected Writer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	internal partial class WriterInvoker : Writer {
		/// <summary>
		/// Mono.Android's WriterInvoker implements Writer's abstract write, flush and close by
		/// calling into Java. This one has only the peer constructor, because the abstract class
		/// here declares nothing to implement.
		/// </summary>
		public WriterInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Lang {
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object {
		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Lang {
	[Register ("java/lang/Comparable", "", "")]
	public partial interface IComparable : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Lang {
	[Register ("java/lang/Cloneable", "", "")]
	public partial interface ICloneable : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Lang {
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object, Java.IO.ISerializable {
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Lang {
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number, IComparable {
		public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Net {
	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed partial class URI : Java.Lang.Object, Java.Lang.IComparable, Java.IO.ISerializable {
		public URI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security {
	[Register ("java/security/AlgorithmParameters", DoNotGenerateAcw = true)]
	public partial class AlgorithmParameters : Java.Lang.Object {
		public AlgorithmParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security {
	[Register ("java/security/Principal", "", "")]
	public partial interface IPrincipal : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Security {
	[Register ("java/security/KeyFactory", DoNotGenerateAcw = true)]
	public partial class KeyFactory : Java.Lang.Object {
		public KeyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security {
	[Register ("java/security/Provider", DoNotGenerateAcw = true)]
	public abstract partial class Provider : Java.Util.Properties {
		protected Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/security/Provider", DoNotGenerateAcw = true)]
	internal partial class ProviderInvoker : Provider {
		public ProviderInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security {
	[Register ("java/security/SecureRandom", DoNotGenerateAcw = true)]
	public partial class SecureRandom : Java.Util.Random {
		public SecureRandom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security.Cert {
	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public abstract partial class Certificate : Java.Lang.Object, Java.IO.ISerializable {
		protected Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security.Cert {
	[Register ("java/security/cert/CRL", DoNotGenerateAcw = true)]
	public abstract partial class CRL : Java.Lang.Object {
		protected CRL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security.Cert {
	[Register ("java/security/cert/X509Extension", "", "")]
	public partial interface IX509Extension : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Security.Cert {
	[Register ("java/security/cert/CertSelector", "", "")]
	public partial interface ICertSelector : Java.Lang.ICloneable, IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Security.Spec {
	[Register ("java/security/spec/AlgorithmParameterSpec", "", "")]
	public partial interface IAlgorithmParameterSpec : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Util {
	[Register ("java/util/Dictionary", DoNotGenerateAcw = true)]
	public abstract partial class Dictionary : Java.Lang.Object {
		protected Dictionary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Map", "", "")]
	public partial interface IMap : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Util {
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public partial class Hashtable : Dictionary, IMap, Java.Lang.ICloneable, Java.IO.ISerializable {
		public Hashtable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Properties", DoNotGenerateAcw = true)]
	public partial class Properties : Hashtable {
		public Properties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Random", DoNotGenerateAcw = true)]
	public partial class Random : Java.Lang.Object, Java.IO.ISerializable {
		public Random (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Enumeration", "", "")]
	public partial interface IEnumeration : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Util {
	[Register ("java/util/Iterator", "", "")]
	public partial interface IIterator : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Util {
	[Register ("java/util/Collection", "", "")]
	public partial interface ICollection : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Util {
	[Register ("java/util/List", "", "")]
	public partial interface IList : ICollection, IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Util {
	[Register ("java/util/RandomAccess", "", "")]
	public partial interface IRandomAccess : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Java.Util {
	[Register ("java/util/AbstractCollection", DoNotGenerateAcw = true)]
	public abstract partial class AbstractCollection : Java.Lang.Object, ICollection {
		protected AbstractCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/AbstractList", DoNotGenerateAcw = true)]
	public abstract partial class AbstractList : AbstractCollection, IList {
		protected AbstractList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Vector", DoNotGenerateAcw = true)]
	public partial class Vector : AbstractList, IRandomAccess, Java.Lang.ICloneable, Java.IO.ISerializable {
		public Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable {
		/// <summary>
		/// Mono.Android's Locale also has language and country constructors and the static Default
		/// locale. Here a Locale exists only as a wrapper for a reference obtained from Java.
		/// </summary>
		public Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Javax.Crypto {
	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public partial class Cipher : Java.Lang.Object {
		public Cipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Javax.Crypto {
	[Register ("javax/crypto/KeyGenerator", DoNotGenerateAcw = true)]
	public partial class KeyGenerator : Java.Lang.Object {
		public KeyGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Javax.Crypto.Spec {
	[Register ("javax/crypto/spec/DHParameterSpec", DoNotGenerateAcw = true)]
	public partial class DHParameterSpec : Java.Lang.Object, Java.Security.Spec.IAlgorithmParameterSpec {
		public DHParameterSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Javax.Security.Auth {
	[Register ("javax/security/auth/Destroyable", "", "")]
	public partial interface IDestroyable : IJavaObject, Java.Interop.IJavaPeerable { }
}
