// Stand-in for Dagger on a desktop JVM (Android cannot run here), written from the
// binding's signatures in src/Dagger/Releasablereferences/TypedReleasableReferenceManager.cs
// and ../shared/reference/jvm-members.md section 3; not Dagger's source. Only the members the binding names.
package dagger.releasablereferences;

import java.lang.annotation.Annotation;

public interface TypedReleasableReferenceManager<M extends Annotation> extends ReleasableReferenceManager {
    M metadata();
}
