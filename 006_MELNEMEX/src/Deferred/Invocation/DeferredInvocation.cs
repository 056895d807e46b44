/*
 * Pairs a delegate with the arguments for a later call.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Deferred.Invocation
{
    class DeferredInvocation
    {
        public readonly Delegate Callback;

        public readonly object[ ] Arguments;
        
        [MethodImpl( MethodImplOptions.NoInlining )]
        public DeferredInvocation(
            Delegate callback,
            params object[ ] args )
        {
            Callback = callback;

            // Stores the caller's array itself, not a copy; passing a lone null leaves it null.
            Arguments = args;
        }
    }
}
