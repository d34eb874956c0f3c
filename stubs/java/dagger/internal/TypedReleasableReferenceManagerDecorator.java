// Stand-in for Dagger on a desktop JVM (Android cannot run here), written from the
// binding's signatures in src/Dagger/Internal/TypedReleasableReferenceManagerDecorator.cs
// and ../shared/reference/jvm-members.md section 3; not Dagger's source. Only the members the binding names.
package dagger.internal;

import dagger.releasablereferences.ReleasableReferenceManager;
import dagger.releasablereferences.TypedReleasableReferenceManager;
import java.lang.annotation.Annotation;

// Wraps a manager: releaseStrongReferences/restoreStrongReferences/scope go to it,
// metadata() returns the annotation given to the constructor. Final because the C# class is sealed.
public final class TypedReleasableReferenceManagerDecorator<M extends Annotation>
        implements TypedReleasableReferenceManager<M> {
    private final ReleasableReferenceManager delegate;
    private final M metadata;

    public TypedReleasableReferenceManagerDecorator(ReleasableReferenceManager delegate, M metadata) {
        this.delegate = delegate;
        this.metadata = metadata;
    }

    @Override
    public void releaseStrongReferences() {
        delegate.releaseStrongReferences();
    }

    @Override
    public void restoreStrongReferences() {
        delegate.restoreStrongReferences();
    }

    @Override
    public Class<?> scope() {
        return delegate.scope();
    }

    @Override
    public M metadata() {
        return metadata;
    }
}
