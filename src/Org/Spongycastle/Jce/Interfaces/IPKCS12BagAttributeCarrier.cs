using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/PKCS12BagAttributeCarrier", "", "Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker")]
	public partial interface IPKCS12BagAttributeCarrier : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Util.IEnumeration BagAttributeKeys { 
			// Exposed as a Java enumeration, not a .NET sequence, so callers walk it with the Java
			// enumeration methods.
			[global::Android.Runtime.Register ("getBagAttributeKeys", "()Ljava/util/Enumeration;", "GetGetBagAttributeKeysHandler:Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getBagAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Lorg/spongycastle/asn1/ASN1Encodable;", "GetGetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Asn1.IASN1Encodable GetBagAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0);

		/// <summary>
		/// Takes an object identifier as the key and an encodable as the value; the handler name
		/// spells out both parameter types so the overload can be told apart.
		/// </summary>
		[global::Android.Runtime.Register ("setBagAttribute", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/ASN1Encodable;)V", "GetSetBagAttribute_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Lorg_spongycastle_asn1_ASN1Encodable_Handler:Org.Spongycastle.Jce.Interfaces.IPKCS12BagAttributeCarrierInvoker, Binding.Rennotro.Droid")]
		unsafe void SetBagAttribute (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0, global::Org.Spongycastle.Asn1.IASN1Encodable p1);

	}
}
