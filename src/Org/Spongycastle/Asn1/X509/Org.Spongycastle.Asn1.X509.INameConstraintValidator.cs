using Android.Runtime;

namespace Org.Spongycastle.Asn1.X509 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']"
	[Register ("org/spongycastle/asn1/x509/NameConstraintValidator", "", "Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker")]
	public partial interface INameConstraintValidator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='addExcludedSubtree' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralSubtree']]"
		[Register ("addExcludedSubtree", "(Lorg/spongycastle/asn1/x509/GeneralSubtree;)V", "GetAddExcludedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void AddExcludedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='checkExcluded' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralName']]"
		[Register ("checkExcluded", "(Lorg/spongycastle/asn1/x509/GeneralName;)V", "GetCheckExcluded_Lorg_spongycastle_asn1_x509_GeneralName_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void CheckExcluded (global::Org.Spongycastle.Asn1.X509.GeneralName? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='checkPermitted' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralName']]"
		[Register ("checkPermitted", "(Lorg/spongycastle/asn1/x509/GeneralName;)V", "GetCheckPermitted_Lorg_spongycastle_asn1_x509_GeneralName_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void CheckPermitted (global::Org.Spongycastle.Asn1.X509.GeneralName? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='intersectEmptyPermittedSubtree' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intersectEmptyPermittedSubtree", "(I)V", "GetIntersectEmptyPermittedSubtree_IHandler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void IntersectEmptyPermittedSubtree (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='intersectPermittedSubtree' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralSubtree[]']]"
		[Register ("intersectPermittedSubtree", "([Lorg/spongycastle/asn1/x509/GeneralSubtree;)V", "GetIntersectPermittedSubtree_arrayLorg_spongycastle_asn1_x509_GeneralSubtree_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void IntersectPermittedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1.x509']/interface[@name='NameConstraintValidator']/method[@name='intersectPermittedSubtree' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.GeneralSubtree']]"
		[Register ("intersectPermittedSubtree", "(Lorg/spongycastle/asn1/x509/GeneralSubtree;)V", "GetIntersectPermittedSubtree_Lorg_spongycastle_asn1_x509_GeneralSubtree_Handler:Org.Spongycastle.Asn1.X509.INameConstraintValidatorInvoker, Binding.Rennotro.Droid")]
		void IntersectPermittedSubtree (global::Org.Spongycastle.Asn1.X509.GeneralSubtree? p0);

	}
}
