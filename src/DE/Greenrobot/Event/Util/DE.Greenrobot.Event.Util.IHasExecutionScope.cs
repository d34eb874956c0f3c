using Android.Runtime;

namespace DE.Greenrobot.Event.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='de.greenrobot.event.util']/interface[@name='HasExecutionScope']"
	[Register ("de/greenrobot/event/util/HasExecutionScope", "", "DE.Greenrobot.Event.Util.IHasExecutionScopeInvoker")]
	public partial interface IHasExecutionScope : IJavaObject, System.IDisposable {
		
		/// <summary>
		/// Both accessors map to the Java getExecutionScope and setExecutionScope methods. The
		/// Register signatures and handler names must match IHasExecutionScopeInvoker in
		/// Binding.Rennotro.Droid, or Java calls will not reach .NET implementations.
		/// </summary>
		unsafe Java.Lang.Object ExecutionScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='de.greenrobot.event.util']/interface[@name='HasExecutionScope']/method[@name='getExecutionScope' and count(parameter)=0]"
			[Register ("getExecutionScope", "()Ljava/lang/Object;", "GetGetExecutionScopeHandler:DE.Greenrobot.Event.Util.IHasExecutionScopeInvoker, Binding.Rennotro.Droid")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='de.greenrobot.event.util']/interface[@name='HasExecutionScope']/method[@name='setExecutionScope' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setExecutionScope", "(Ljava/lang/Object;)V", "GetSetExecutionScope_Ljava_lang_Object_Handler:DE.Greenrobot.Event.Util.IHasExecutionScopeInvoker, Binding.Rennotro.Droid")]
			set;
		}
		
	}
} // Javadoc: de.greenrobot.event.util.HasExecutionScope
