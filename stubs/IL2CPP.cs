// Stand-in for Il2CppInterop's IL2CPP class, over a small in-process stand-in of the game's IL2CPP
// runtime: classes, nested types, fields and methods are handles found by name or token (any name
// is found, and the same lookup gives the same handle); an object is zeroed native memory, a class
// pointer and then one slot for each field name looked up on its class; strings are native copies.
// The game's native code is not here: each invoked method goes to NativeCode, which the host sets.
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    private const int HeaderSize = 16;

    // Wide enough for a pointer, or for a SoundData stored inline.
    private const int SlotSize = 16;

    private sealed class Handle(string name)
    {
        public readonly string Name = name;
        public int FieldCount;
        public uint Offset;
    }

    private static readonly Dictionary<string, IntPtr> Handles = new();

    private static readonly Dictionary<IntPtr, IntPtr> StaticFields = new();

    /// <summary>
    /// The host's part: plays the game's native code for (method, object, argument array) and
    /// returns its result. Unset, an invoked method does nothing and returns zero.
    /// </summary>
    public static Func<IntPtr, IntPtr, IntPtr, IntPtr>? NativeCode;

    /// <summary>The name a handle was found by, such as "ST.Sounds.Components.PlaySound::100663310".</summary>
    public static string NameOf(IntPtr handle) => Get(handle).Name;

    private static Handle Get(IntPtr handle) => (Handle)GCHandle.FromIntPtr(handle).Target!;

    private static IntPtr Find(string name)
    {
        if (!Handles.TryGetValue(name, out var handle))
            Handles[name] = handle = GCHandle.ToIntPtr(GCHandle.Alloc(new Handle(name)));
        return handle;
    }

    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        Find($"{namespaze}.{className}");

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
        Find($"{NameOf(enclosingType)}/{nestedTypeName}");

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
    {
        var field = Find($"{NameOf(clazz)}::{fieldName}");
        var entry = Get(field);
        if (entry.Offset == 0) entry.Offset = (uint)(HeaderSize + SlotSize * Get(clazz).FieldCount++);
        return field;
    }

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => Find($"{NameOf(clazz)}::{token}");

    /// <summary>The game's static constructors are native code that is not here.</summary>
    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
    }

    public static uint il2cpp_field_get_offset(IntPtr field) => Get(field).Offset;

    public static IntPtr il2cpp_object_new(IntPtr klass)
    {
        var size = HeaderSize + SlotSize * Math.Max(1, Get(klass).FieldCount);
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        *(IntPtr*)obj = klass;
        return obj;
    }

    /// <summary>Copies a value type's data into a new object of its class.</summary>
    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
    {
        var obj = il2cpp_object_new(klass);
        Buffer.MemoryCopy((void*)data, (void*)il2cpp_object_unbox(obj), SlotSize, SlotSize);
        return obj;
    }

    /// <summary>The address of a boxed value type's data.</summary>
    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

    /// <summary>
    /// Hands the call to NativeCode. An exception it throws comes back through exc, for
    /// Il2CppException.RaiseExceptionIfNecessary.
    /// </summary>
    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
        try
        {
            return NativeCode?.Invoke(method, obj, (IntPtr)param) ?? IntPtr.Zero;
        }
        catch (Exception e)
        {
            exc = GCHandle.ToIntPtr(GCHandle.Alloc(e));
            return IntPtr.Zero;
        }
    }

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase? obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase? obj) =>
        obj?.Pointer ?? throw new NullReferenceException();

    /// <summary>A native copy of the string: its length, then its characters. Null is zero.</summary>
    public static IntPtr ManagedStringToIl2Cpp(string? str)
    {
        if (str == null) return IntPtr.Zero;
        var native = (int*)NativeMemory.Alloc((nuint)(sizeof(int) + sizeof(char) * str.Length));
        *native = str.Length;
        str.AsSpan().CopyTo(new Span<char>(native + 1, str.Length));
        return (IntPtr)native;
    }

    public static string? Il2CppStringToManaged(IntPtr il2CppString) =>
        il2CppString == IntPtr.Zero ? null : new string((char*)(il2CppString + sizeof(int)), 0, *(int*)il2CppString);

    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) =>
        *(IntPtr*)targetAddress = gcObj;

    public static void il2cpp_field_static_get_value(IntPtr field, void* value) =>
        *(IntPtr*)value = StaticFields.GetValueOrDefault(field);

    /// <summary>Stores a static reference field: value is the object pointer itself.</summary>
    public static void il2cpp_field_static_set_value(IntPtr field, void* value) => StaticFields[field] = (IntPtr)value;
}
