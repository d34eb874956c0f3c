/*
 * Hands C# implementations of Java interfaces to Dagger's
 * TypedReleasableReferenceManagerDecorator, and drives SLF4J helper classes that are made or
 * fetched by raw JNI. ClassOf and NameOf look Java classes up and read back their names, so the
 * assertions compare plain strings. Manager counts the release and restore calls it receives, and
 * ForSingleton answers as an annotation instance whose value and annotationType are fixed classes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Dagger.Internal;
using Dagger.Releasablereferences;
using Org.Slf4j;
using Org.Slf4j.Spi;
using Xunit;

namespace Binding.Rennotro.Droid.Tests {

	public class InjectionTests {
		/// <summary>
		/// FindClass yields a local reference, and TransferLocalRef makes the returned wrapper its
		/// owner.
		/// </summary>
		static Java.Lang.Class ClassOf (string name) => Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.FindClass (name), JniHandleOwnership.TransferLocalRef);

		static string NameOf (Java.Lang.Class c) => Jni.CallString (c, "getName");

		class Manager : Java.Lang.Object, IReleasableReferenceManager {
			public int Released, Restored;
			public void ReleaseStrongReferences () => Released++;
			public void RestoreStrongReferences () => Restored++;
			public Java.Lang.Class Scope () => ClassOf ("javax/inject/Singleton");
		}

		class ForSingleton : Java.Lang.Object, IForReleasableReferences {
			public Java.Lang.Class Value () => ClassOf ("javax/inject/Singleton");
			public Java.Lang.Class AnnotationType () => ClassOf ("dagger/releasablereferences/ForReleasableReferences");
			/// <summary>
			/// Reference equality makes only this same instance equal to itself.
			/// </summary>
			public bool Equals (Java.Lang.Object obj) => ReferenceEquals (this, obj);
		}

		[Fact]
		public void DecoratorReachesManagedManagerAndKeepsMetadata ()
		{
			var manager = new Manager ();
			var metadata = new ForSingleton ();
			var decorator = new TypedReleasableReferenceManagerDecorator (manager, metadata);
			decorator.ReleaseStrongReferences ();
			decorator.RestoreStrongReferences ();
			decorator.RestoreStrongReferences ();
			// One release and two restores on the decorator must arrive as exactly (1, 2) on the
			// managed manager.
			Assert.Equal ((1, 2), (manager.Released, manager.Restored));
			Assert.Equal ("javax.inject.Singleton", NameOf (decorator.Scope ()));
			var back = decorator.Metadata ();
			// Same proves that Java returned the very managed peer it was given rather than a new
			// wrapper.
			Assert.Same (metadata, back);
			Assert.Equal ("javax.inject.Singleton", NameOf (Jni.Call<Java.Lang.Class> (back, "value", "()Ljava/lang/Class;")));
			Assert.Equal ("dagger.releasablereferences.ForReleasableReferences", NameOf (Jni.Call<Java.Lang.Class> (back, "annotationType", "()Ljava/lang/Class;")));
		}

		[Fact]
		public void MdcAdapterOfSlf4j ()
		{
			var mdc = Jni.New<IMDCAdapter> ("org/slf4j/helpers/BasicMDCAdapter", "()V");
			mdc.Put ("user", "alice");
			mdc.Put ("request", "42");
			mdc.Remove ("user");
			Assert.Null (mdc.Get ("user"));
			// Removing user leaves only request in the copied map.
			Assert.Equal (new Dictionary<string, string> { ["request"] = "42" }, mdc.CopyOfContextMap);
			mdc.SetContextMap (new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" });
			Assert.Equal ("2", mdc.Get ("b"));
			Assert.Equal (2, mdc.CopyOfContextMap.Count);
			mdc.Clear ();
			// After Clear the adapter's copy is null, not an empty map.
			Assert.Null (mdc.CopyOfContextMap);
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => mdc.Put (null, "x"));
		}

		[Fact]
		public void MarkerFactoryBinderOfSlf4jNop ()
		{
			var binder = Jni.CallStatic<IMarkerFactoryBinder> ("org/slf4j/impl/StaticMarkerBinder", "getSingleton", "()Lorg/slf4j/impl/StaticMarkerBinder;");
			IMarkerFactory factory = binder.MarkerFactory;
			Assert.Equal ("org.slf4j.helpers.BasicMarkerFactory", binder.MarkerFactoryClassStr);
			// The factory's actual Java class name must match the name the binder reports.
			Assert.Equal (binder.MarkerFactoryClassStr, JNIEnv.GetClassNameFromInstance (factory.Handle));
			var marker = Jni.Call<Java.Lang.Object> (factory, "getMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;", Jni.Str ("AUDIT"));
			Assert.Equal ("AUDIT", Jni.CallString (marker, "getName"));
		}
	}
}
