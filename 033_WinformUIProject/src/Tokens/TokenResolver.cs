using System;
using System.Runtime.CompilerServices;

namespace Tokens
{
    internal partial class TokenResolver
    {
        /// <summary>
        /// Set once by the static constructor; tokens only resolve against this module's metadata.
        /// </summary>
        internal static ModuleHandle CurrentModuleHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
        {
            // The token must name a type in CurrentModuleHandle's module; one from another module
            // will not resolve.
            return CurrentModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle GetFieldHandleFromToken(int token)
        {
            return CurrentModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TokenResolver()
        {
            // Each new instance is passed to InitializeInstance as soon as it is constructed.
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static TokenResolver()
        {
            InitializeBootstrap();
            // The static constructor runs the embedded-assembly bootstrap first, so assemblies it
            // loads are available before any token lookup. Element [0] is taken as this assembly's
            // own module, whose handle every token lookup then uses.
            CurrentModuleHandle = GetModuleHandle(((object[]) GetAssemblyModules(GetTypeFromHandle(typeof (TokenResolver).TypeHandle).Assembly))[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeBootstrap()
        {
            EmbeddedResources.EmbeddedAssemblyLoader.EnsureInitialized();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle o)
        {
            return Type.GetTypeFromHandle(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyModules(object o)
        {
            return ((System.Reflection.Assembly) o).GetModules();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ModuleHandle GetModuleHandle(object o)
        {
            return ((System.Reflection.Module) o).ModuleHandle;
        }
    }
}
