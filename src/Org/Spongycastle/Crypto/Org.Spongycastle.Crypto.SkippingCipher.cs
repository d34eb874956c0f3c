using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']"
	[Register ("org/spongycastle/crypto/SkippingCipher", "", "Org.Spongycastle.Crypto.ISkippingCipherInvoker")]
	public interface ISkippingCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']/method[@name='getPosition' and count(parameter)=0]"
		long Position {
			// The "()J" signature makes Position a 64-bit Java long, mapped to C# long, so offsets
			// past int range are representable. SeekTo and Skip also take and return long.
			// Narrowing any of these to int would truncate positions above 2,147,483,647.
			[Register ("getPosition", "()J", "GetGetPositionHandler:Org.Spongycastle.Crypto.ISkippingCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: long

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)J", "GetSeekTo_JHandler:Org.Spongycastle.Crypto.ISkippingCipherInvoker, Binding.Rennotro.Droid")]
		long SeekTo (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SkippingCipher']/method[@name='skip' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("skip", "(J)J", "GetSkip_JHandler:Org.Spongycastle.Crypto.ISkippingCipherInvoker, Binding.Rennotro.Droid")]
		long Skip (long p0);

	}
}
