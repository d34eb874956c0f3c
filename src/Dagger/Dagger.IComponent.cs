/*
 * Exposes the Dagger component annotation to .NET: its two class-array members, dependencies and
 * modules, plus the members that come from java.lang.annotation.Annotation. IComponentInvoker
 * wraps a Java annotation instance and forwards .NET calls through JNI, using method IDs resolved
 * on the object's own class and cached per instance. The static n_ handlers carry calls the other
 * way, from Java into a .NET implementation, and turn managed results into Java arrays, strings or
 * references. The wrapper's class global reference is created in the constructor and released only
 * by Dispose.
 */
using Android.Runtime;

namespace Dagger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='Component']"
	[Register ("dagger/Component", "", "Dagger.IComponentInvoker")]
	public partial interface IComponent : global::Java.Lang.Annotation.IAnnotation {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Component']/method[@name='dependencies' and count(parameter)=0]"
		[Register ("dependencies", "()[Ljava/lang/Class;", "GetDependenciesHandler:Dagger.IComponentInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Class[] Dependencies ();

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Component']/method[@name='modules' and count(parameter)=0]"
		[Register ("modules", "()[Ljava/lang/Class;", "GetModulesHandler:Dagger.IComponentInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Class[] Modules ();

	}

	/// <summary>
	/// No Java-side class is produced for this wrapper; it exists only to stand in for annotation
	/// objects that Java already holds.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Component", DoNotGenerateAcw=true)]
	internal class IComponentInvoker : global::Java.Lang.Object, global::Dagger.IComponent {

		/// <summary>
		/// Metadata for the dagger/Component interface type; its class handle is used only for the
		/// instance test in Validate, while method lookups use class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/Component", typeof (IComponentInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped annotation object's concrete class rather than the interface, so the
		/// base type's class checks compare against the real Java type.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper. It is valid from the end of the constructor
		/// until Dispose, and every method ID lookup in this class depends on it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Typed entry point for turning a raw handle into an IComponent; the transfer value
		/// decides whether the caller's reference is adopted, copied or left alone.
		/// </summary>
		public static new global::Dagger.IComponent GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.IComponent> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs, so a mismatched handle never becomes a peer.
		/// For instance, a handle to a java.lang.Integer throws InvalidCastException with "Unable
		/// to convert instance of type 'java.lang.Integer' to type 'dagger.Component'."
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.Component"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted first and then zeroed, so a repeated Dispose skips the
		/// delete; base.Dispose then deals with the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is the base constructor's argument, so the instance check happens before Handle
		/// is set and before the constructor body asks for the object's class.
		/// </summary>
		public IComponentInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it outlives this native frame, then
			// freed so that constructing many wrappers does not fill the local reference table.
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache, built the first time GetDependenciesHandler is called and then
		/// shared.
		/// </summary>
		static global::System.Delegate cb_dependencies;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by the name written in the dependencies Register attribute on IComponent;
		/// renaming either the method or that string stops .NET implementations from being bound to
		/// Java.
		/// </summary>
		static global::System.Delegate GetDependenciesHandler ()
		{
			if (cb_dependencies == null)
				cb_dependencies = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Dependencies);
			return cb_dependencies;
		}

		/// <summary>
		/// Java-to-.NET path: it finds the managed object for native__this without taking Java's
		/// reference, calls Dependencies, and copies the managed Class array into a new Java array
		/// that goes back to the caller.
		/// </summary>
		static global::System.IntPtr n_Dependencies (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IComponent __this = global::Java.Lang.Object.GetObject<global::Dagger.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Dependencies ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because the ID is looked up on this object's concrete class.
		/// </summary>
		global::System.IntPtr id_dependencies;
		public unsafe global::Java.Lang.Class[] Dependencies ()
		{
			if (id_dependencies == global::System.IntPtr.Zero)
				id_dependencies = JNIEnv.GetMethodID (class_ref, "dependencies", "()[Ljava/lang/Class;");
			// GetArray builds a managed Class array from the Java Class[] that was returned;
			// TransferLocalRef means the local array reference is released during the conversion.
			return (global::Java.Lang.Class[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_dependencies), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
		}

		static global::System.Delegate cb_modules;
#pragma warning disable 0169
		static global::System.Delegate GetModulesHandler ()
		{
			if (cb_modules == null)
				cb_modules = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Modules);
			return cb_modules;
		}

		/// <summary>
		/// Same shape as n_Dependencies: the managed Modules result is copied into a fresh Java
		/// array before it is returned.
		/// </summary>
		static global::System.IntPtr n_Modules (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IComponent __this = global::Java.Lang.Object.GetObject<global::Dagger.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Modules ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_modules;
		public unsafe global::Java.Lang.Class[] Modules ()
		{
			// The descriptor ()[Ljava/lang/Class; must match the Java method exactly, or
			// GetMethodID cannot find it on class_ref.
			if (id_modules == global::System.IntPtr.Zero)
				id_modules = JNIEnv.GetMethodID (class_ref, "modules", "()[Ljava/lang/Class;");
			return (global::Java.Lang.Class[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_modules), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
		}

		/// <summary>
		/// From here on the members come from java.lang.annotation.Annotation. IComponent extends
		/// IAnnotation, so the invoker has to provide them as well.
		/// </summary>
		static global::System.Delegate cb_annotationType;
#pragma warning disable 0169
		static global::System.Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static global::System.IntPtr n_AnnotationType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IComponent __this = global::Java.Lang.Object.GetObject<global::Dagger.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class that the .NET implementation returns goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == global::System.IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached wrapper for the equals handler; its delegate type carries a third argument for
		/// the compared object and a bool result.
		/// </summary>
		static global::System.Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_obj)
		{
			global::Dagger.IComponent __this = global::Java.Lang.Object.GetObject<global::Dagger.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The compared object is converted without taking Java's reference; a Java null
			// arrives as a zero handle.
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		global::System.IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Asks the wrapped Java object's own equals, so two wrappers over equal annotations
		/// compare equal. A null argument is passed as Java null.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// hashCode and toString have only Java-to-.NET handlers here; .NET callers reach them
		/// through the GetHashCode and ToString that this class inherits.
		/// </summary>
		static global::System.Delegate cb_hashCode;
#pragma warning disable 0169
		static global::System.Delegate GetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_HashCode);
			return cb_hashCode;
		}

		static int n_HashCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IComponent __this = global::Java.Lang.Object.GetObject<global::Dagger.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		static global::System.Delegate cb_toString;
#pragma warning disable 0169
		static global::System.Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ToString);
			return cb_toString;
		}

		static global::System.IntPtr n_ToString (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IComponent __this = global::Java.Lang.Object.GetObject<global::Dagger.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, which is returned as a local
			// reference.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169
	}
} // Javadoc: dagger.Component
