using Android.Runtime;

namespace Org.Spongycastle.Cert.Crmf {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='EncryptedValuePadder']"
	[Register ("org/spongycastle/cert/crmf/EncryptedValuePadder", "", "Org.Spongycastle.Cert.Crmf.IEncryptedValuePadderInvoker")]
	public partial interface IEncryptedValuePadder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='EncryptedValuePadder']/method[@name='getPaddedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getPaddedData", "([B)[B", "GetGetPaddedData_arrayBHandler:Org.Spongycastle.Cert.Crmf.IEncryptedValuePadderInvoker, Binding.Rennotro.Droid")]
		byte[] GetPaddedData (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='EncryptedValuePadder']/method[@name='getUnpaddedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getUnpaddedData", "([B)[B", "GetGetUnpaddedData_arrayBHandler:Org.Spongycastle.Cert.Crmf.IEncryptedValuePadderInvoker, Binding.Rennotro.Droid")]
		byte[] GetUnpaddedData (byte[] p0);

	}
}
