// Stand-in for EventBus on a desktop JVM (Android cannot run here), written from the
// binding's signatures in src/DE/Greenrobot/Event/Util/DE.Greenrobot.Event.Util.IHasExecutionScope.cs
// and ../shared/reference/jvm-members.md section 3; not EventBus's source. Only the members the binding names.
package de.greenrobot.event.util;

public interface HasExecutionScope {
    Object getExecutionScope();

    void setExecutionScope(Object executionScope);
}
