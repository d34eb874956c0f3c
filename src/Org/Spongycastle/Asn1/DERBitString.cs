/*
 * Binds the Java DERBitString class under the ASN1Primitive peer, declaring only its own JNI
 * registration and lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Asn1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.asn1']/class[@name='DERBitString']"
	[global::Android.Runtime.Register ("org/spongycastle/asn1/DERBitString", DoNotGenerateAcw=true)]
	public class DERBitString : global::Org.Spongycastle.Asn1.ASN1Primitive {

		/// <summary>
		/// Hides the parent's static table with new, so this class looks up DERBitString instead of
		/// ASN1Primitive.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/asn1/DERBitString", typeof (DERBitString));

		/// <summary>
		/// Hides the parent's handle as well.
		/// </summary>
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
		/// Passes through ASN1Primitive's constructor to the base object with both arguments
		/// unchanged.
		/// </summary>
		protected DERBitString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
