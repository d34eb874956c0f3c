// Stand-in for Dagger on a desktop JVM (Android cannot run here), written from the
// binding's signatures in src/Dagger/Dagger.IMapKey.cs
// and ../shared/reference/jvm-members.md section 3; not Dagger's source. Only the members the binding names.
package dagger;

import java.lang.annotation.Retention;
import java.lang.annotation.RetentionPolicy;

// RUNTIME retention so a Java caller can read it through reflection.
@Retention(RetentionPolicy.RUNTIME)
public @interface MapKey {
    boolean unwrapValue();
}
