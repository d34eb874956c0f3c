/*
 * Checks two routes to Java's SHA-256 through bound interfaces against AbcSha256, the known digest
 * of "abc": an IExtendedDigest from BcDefaultDigestProvider and a digest calculator from the JCA
 * provider builder.
 */
using System;
using System.Linq;
using System.Text;
using Org.Spongycastle.Crypto;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Operator.BC;
using Org.Spongycastle.Operator.Jcajce;
using Xunit;

namespace Binding.Rennotro.Droid.Tests {

	public class InvokerTests {
		static readonly byte [] Abc = Encoding.ASCII.GetBytes ("abc");
		static readonly byte [] AbcSha256 = Convert.FromHexString ("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad");

		[Fact]
		public void JavaDigestThroughExtendedDigestInvoker ()
		{
			IExtendedDigest digest = BcDefaultDigestProvider.Instance.Get (new DefaultDigestAlgorithmIdentifierFinder ().Find ("SHA-256"));
			digest.Update (Abc, 0, Abc.Length);
			var output = new byte [40];
			// The 32-byte digest lands at offset 8 of the 40-byte buffer, filling bytes 8 to 39,
			// and DoFinal returns its length.
			Assert.Equal (32, digest.DoFinal (output, 8));
			Assert.Equal (AbcSha256, output.Skip (8).ToArray ());
			Assert.Equal (32, digest.DigestSize);
			Assert.Equal ("SHA-256", digest.AlgorithmName);
		}

		[Fact]
		public void DigestCalculatorFromJcaProvider ()
		{
			IDigestCalculatorProvider provider = new JcaDigestCalculatorProviderBuilder ().Build ();
			IDigestCalculator calculator = provider.Get (new DefaultDigestAlgorithmIdentifierFinder ().Find ("SHA-256"));
			// The stream is disposed before GetDigest reads the result.
			using (var stream = calculator.OutputStream)
				stream.Write (Abc, 0, Abc.Length);
			Assert.Equal (AbcSha256, calculator.GetDigest ());
		}
	}
}
