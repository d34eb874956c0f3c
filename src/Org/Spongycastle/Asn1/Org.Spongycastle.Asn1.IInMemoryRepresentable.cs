using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='InMemoryRepresentable']"
	[Register ("org/spongycastle/asn1/InMemoryRepresentable", "", "Org.Spongycastle.Asn1.IInMemoryRepresentableInvoker")]
	public partial interface IInMemoryRepresentable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='InMemoryRepresentable']/method[@name='getLoadedObject' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.ASN1Primitive LoadedObject {
			// The result is declared non-nullable. Every parser interface here inherits this
			// member, and its handler is on IInMemoryRepresentableInvoker.
			[Register ("getLoadedObject", "()Lorg/spongycastle/asn1/ASN1Primitive;", "GetGetLoadedObjectHandler:Org.Spongycastle.Asn1.IInMemoryRepresentableInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
