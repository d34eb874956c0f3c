using System;
using Android.Runtime;

namespace Org.Slf4j.Spi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']"
	[Register ("org/slf4j/spi/MarkerFactoryBinder", "", "Org.Slf4j.Spi.IMarkerFactoryBinderInvoker")]
	public partial interface IMarkerFactoryBinder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']/method[@name='getMarkerFactory' and count(parameter)=0]"
		global::Org.Slf4j.IMarkerFactory MarkerFactory {
			// Binds getMarkerFactory with signature ()Lorg/slf4j/IMarkerFactory;. The result is
			// declared non-nullable.
			[Register ("getMarkerFactory", "()Lorg/slf4j/IMarkerFactory;", "GetGetMarkerFactoryHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']/method[@name='getMarkerFactoryClassStr' and count(parameter)=0]"
		string? MarkerFactoryClassStr {
			// The result may be null. The getter keeps the Java name getMarkerFactoryClassStr for
			// the JNI lookup.
			[Register ("getMarkerFactoryClassStr", "()Ljava/lang/String;", "GetGetMarkerFactoryClassStrHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
