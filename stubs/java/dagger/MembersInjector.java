// Stand-in for Dagger on a desktop JVM (Android cannot run here), written from the
// binding's signatures in src/Dagger/Dagger.IMembersInjector.cs
// and ../shared/reference/jvm-members.md section 3; not Dagger's source. Only the members the binding names.
package dagger;

public interface MembersInjector<T> {
    void injectMembers(T instance);
}
