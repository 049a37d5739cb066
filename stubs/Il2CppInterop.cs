// Stand-in for Il2CppInterop (no registry serves it): the attributes, the proxy base class, the
// class pointer store and the exception that the proxies in src/ use. The IL2CPP class beside it
// stands in for the rest.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public long RefRangeStart { get; set; }
        public long RefRangeEnd { get; set; }
        public long XrefRangeStart { get; set; }
        public long XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed wrapper around one native object.</summary>
    public class Il2CppObjectBase(IntPtr pointer)
    {
        public IntPtr Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// The native class of the proxy type T. Reading it first runs T's static constructor, which
    /// looks the class up and stores it here.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    /// <summary>An exception that native code raised, rethrown in managed code.</summary>
    public class Il2CppException(Exception nativeException) : Exception(nativeException.Message, nativeException)
    {
        /// <summary>Rethrows the exception that a native call reported through its pointer.</summary>
        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException == IntPtr.Zero) return;
            var handle = GCHandle.FromIntPtr(returnedException);
            var nativeException = (Exception)handle.Target!;
            handle.Free();
            throw new Il2CppException(nativeException);
        }
    }
}

namespace Il2CppSystem
{
    /// <summary>Proxy of the native System.Object, the base of the game's proxies.</summary>
    public class Object(IntPtr pointer) : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase(pointer);
}
