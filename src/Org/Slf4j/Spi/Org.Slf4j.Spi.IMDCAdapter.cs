using System;
using Android.Runtime;

namespace Org.Slf4j.Spi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']"
	[Register ("org/slf4j/spi/MDCAdapter", "", "Org.Slf4j.Spi.IMDCAdapterInvoker")]
	public partial interface IMDCAdapter : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		string? Get (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='getCopyOfContextMap' and count(parameter)=0]"
		global::System.Collections.Generic.IDictionary<string, string>? CopyOfContextMap {
			// Binds this getter to the Java method getCopyOfContextMap with JNI signature
			// ()Ljava/util/Map;. The property drops the Java get prefix, but the Register name and
			// signature must match Java exactly, or the method lookup fails at run time. The
			// connector names the handler on IMDCAdapterInvoker in Binding.Rennotro.Droid, and
			// renaming either one breaks the binding. The Java map comes back as
			// IDictionary<string, string> and may be null.
			[Register ("getCopyOfContextMap", "()Ljava/util/Map;", "GetGetCopyOfContextMapHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void Put (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void Remove (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']/method[@name='setContextMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setContextMap", "(Ljava/util/Map;)V", "GetSetContextMap_Ljava_util_Map_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, Binding.Rennotro.Droid")]
		void SetContextMap (global::System.Collections.Generic.IDictionary<string, string>? p0);

	}
}
