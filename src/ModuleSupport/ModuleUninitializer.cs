/*
 * Keeps a single process-wide stack of cleanup handlers and runs them when the application domain
 * unloads or the process exits. AddHandler pushes each handler under a shared static lock, and the
 * unload callback walks the stack under that same lock. The constructor wires the callback to both
 * events, so callers only ever add handlers to the shared instance.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace ModuleSupport
{
    internal class ModuleUninitializer : Stack
    {
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            var lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // Passing lockTaken by reference lets the finally block release the lock only if
                // Enter actually acquired it.
                Monitor.Enter(@lock, ref lockTaken);
                // Preparing the delegate now lets it run later during unload without needing
                // preparation at that point.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        internal static ModuleUninitializer _ModuleUninitializer;
        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance, so AddHandler on the shared instance always
            // finds it set.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }
        
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            var eventHandler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += eventHandler;
            // Handlers are never popped, so if both events fire, every handler runs once per
            // event.
            AppDomain.CurrentDomain.ProcessExit += eventHandler;
        }
        
        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            var lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                var enumerator = GetEnumerator();
                try
                {
                    // A Stack enumerates newest first, so handlers run in reverse order of
                    // registration; a throwing handler stops the rest.
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler)enumerator.Current).Invoke(source, arguments);
                    }
                }
                finally
                {
                    var disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
        
        private static object @lock;
    }
}
