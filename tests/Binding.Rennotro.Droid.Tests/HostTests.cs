/*
 * Checks Java results coming back through the binding: digest identifiers found by name and turned
 * back into names, null for an unknown digest, and a Java exception from a constructor arriving as
 * the bound CMSException.
 */
using System;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Operator;
using Xunit;

namespace Binding.Rennotro.Droid.Tests {

	public class HostTests {
		[Fact]
		public void DigestNamesComeBackFromJava ()
		{
			var finder = new DefaultDigestAlgorithmIdentifierFinder ();
			var names = new DefaultAlgorithmNameFinder ();
			Assert.Equal ("SHA256", names.GetAlgorithmName (finder.Find ("SHA-256")));
			Assert.Equal ("SHA512", names.GetAlgorithmName (finder.Find ("SHA-512")));
			Assert.Null (finder.Find ("NO-SUCH-DIGEST"));
		}

		[Fact]
		public void JavaExceptionSurfacesAsBoundException ()
		{
			var e = Assert.Throws<CMSException> (() => new CMSCompressedDataParser (new byte [] { 1, 2, 3 }));
			Assert.Equal ("IOException reading content.", e.Message);
		}
	}
}
