/*
 * Wraps a native runtime object that holds a CriAtomSource, a Transform and an int layer mask, and
 * lets managed code build it, call its two PlaySound overloads and UpdateStandingState, and read
 * or write its fields. The static constructor resolves the native class, field and method handles
 * once, and every later member reads those handles instead of looking them up again. Each call
 * packs its arguments into a stack array of pointers, invokes the native method on this.Pointer,
 * and rethrows any native exception in managed code. The properties read and write the live native
 * object, so their values are shared with native code.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRERO.Sounds.ApplicationBusinessRules.Components;

public unsafe class WalkSoundPlayer : global::Il2CppSystem.Object
{
    static WalkSoundPlayer()
    {
        // The class pointer must be stored before the lookups below, since each field and method
        // lookup takes it as input.
        Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.ApplicationBusinessRules.Components", "WalkSoundPlayer");
            // Runs the native class's static initialization so static fields such as SELECTOR_NAME
            // hold their values before first use.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr);
            // Fields are found by their exact native names, so each string here must match the
            // native field name.
            WalkSoundPlayer.NativeFieldInfoPtr__criAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, "_criAtomSource");
            WalkSoundPlayer.NativeFieldInfoPtr__playerPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, "_playerPosition");
            WalkSoundPlayer.NativeFieldInfoPtr_SELECTOR_NAME = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, "SELECTOR_NAME");
            WalkSoundPlayer.NativeFieldInfoPtr__layerMask = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, "_layerMask");
            // Methods are found by metadata token rather than by name, which keeps the two
            // PlaySound overloads apart even though they share a name.
            WalkSoundPlayer.NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, 100663297);
            WalkSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, 100663298);
            WalkSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_SoundData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, 100663299);
            WalkSoundPlayer.NativeMethodInfoPtr_UpdateStandingState_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr, 100663300);
    }

    /// <summary>
    /// Allocates a new native object through the chained this(IntPtr) constructor, then runs the
    /// native constructor on it with both references; until that call returns, the native fields
    /// are still unset.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901484, XrefRangeEnd = 901496, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public WalkSoundPlayer(global::CriWare.CriAtomSource criAtomSource, global::UnityEngine.Transform playerPosition) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WalkSoundPlayer>.NativeClassPtr))
    {
        var ___criAtomSource_ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(criAtomSource);
        var ___playerPosition_ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(playerPosition);

        // Arguments travel as a stack array of pointers, one per parameter in declaration order;
        // swapping the entries would hand the native code values of the wrong type.
        var __args = stackalloc void*[2];
        __args[0] = (void*)___criAtomSource_ptr;
        __args[1] = (void*)___playerPosition_ptr;
        IntPtr __exception = default;
        IL2CPP.il2cpp_runtime_invoke(WalkSoundPlayer.NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_Transform_0, this.Pointer, __args, ref __exception);
        // Turns an exception caught on the native side into a managed throw, so a failed native
        // call does not pass unnoticed.
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901496, XrefRangeEnd = 901500, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual void PlaySound(string cueName, string cueSheetName)
    {
        // Each managed string is copied into a new native string, since native code cannot read a
        // managed string directly.
        var ___cueName_ptr = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(cueName);
        var ___cueSheetName_ptr = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(cueSheetName);

        var __args = stackalloc void*[2];
        __args[0] = (void*)___cueName_ptr;
        __args[1] = (void*)___cueSheetName_ptr;
        IntPtr __exception = default;
        IL2CPP.il2cpp_runtime_invoke(WalkSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_String_String_0, this.Pointer, __args, ref __exception);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901500, XrefRangeEnd = 901504, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual void PlaySound(global::CriwareExtensions.SoundData soundData)
    {
        // SoundData is held here as a boxed native object; unboxing gives a pointer to its raw
        // field data, which is the form il2cpp_runtime_invoke expects for a value-type argument.
        var ___soundData_ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)soundData);

        var __args = stackalloc void*[1];
        __args[0] = (void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___soundData_ptr);
        IntPtr __exception = default;
        IL2CPP.il2cpp_runtime_invoke(WalkSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_SoundData_0, this.Pointer, __args, ref __exception);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 901516, RefRangeEnd = 901518, XrefRangeStart = 901504, XrefRangeEnd = 901516, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public void UpdateStandingState()
    {
        // A zero-length array still yields a pointer to pass to the invoke call of a method that
        // takes no parameters.
        var __args = stackalloc void*[0];
        IntPtr __exception = default;
        IL2CPP.il2cpp_runtime_invoke(WalkSoundPlayer.NativeMethodInfoPtr_UpdateStandingState_Private_Void_0, this.Pointer, __args, ref __exception);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Handles set once by the static constructor and only read afterwards by every wrapper member.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__criAtomSource;
    private static readonly IntPtr NativeFieldInfoPtr__playerPosition;
    private static readonly IntPtr NativeFieldInfoPtr_SELECTOR_NAME;
    private static readonly IntPtr NativeFieldInfoPtr__layerMask;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_Transform_0;
    private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_String_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_SoundData_0;
    private static readonly IntPtr NativeMethodInfoPtr_UpdateStandingState_Private_Void_0;
    /// <summary>
    /// Wraps an existing native object at pointer without allocating or running any native
    /// constructor; the public constructor chains here after allocating.
    /// </summary>
    public WalkSoundPlayer(IntPtr pointer) : base(pointer)
    {
    }

    public global::CriWare.CriAtomSource? _criAtomSource
    {
        get
        {
            // The field offset is fetched from the runtime on each access and added to the
            // object's native address.
            var ptr = (IntPtr)((byte*)this.Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__criAtomSource));
            var ptr_ = *(IntPtr*)ptr;
            // A zero address means the native field is null; otherwise a new wrapper is made
            // around the same native object, so two reads give two wrapper instances for one
            // object.
            return ptr_ == IntPtr.Zero ? null : new global::CriWare.CriAtomSource(ptr_);
        }
        set
        {
            var thisPtr = this.Pointer;
            var ptr = (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__criAtomSource));
            // Stores through the garbage collector's write barrier so the collector records the
            // new reference; a plain pointer write could let it miss the referenced object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public global::UnityEngine.Transform? _playerPosition
    {
        get
        {
            var ptr = (IntPtr)((byte*)this.Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playerPosition));
            var ptr_ = *(IntPtr*)ptr;
            return ptr_ == IntPtr.Zero ? null : new global::UnityEngine.Transform(ptr_);
        }
        set
        {
            var thisPtr = this.Pointer;
            var ptr = (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playerPosition));
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public static string SELECTOR_NAME
    {
        get
        {
            IntPtr value;
            // A static field has no instance offset, so the runtime copies its value into a local
            // first; each read then builds a new managed string.
            IL2CPP.il2cpp_field_static_get_value(WalkSoundPlayer.NativeFieldInfoPtr_SELECTOR_NAME, &value);
            return IL2CPP.Il2CppStringToManaged(value);
        }
        set
        {
            // Stores a fresh native copy of value, which native code then reads as the class-wide
            // field.
            IL2CPP.il2cpp_field_static_set_value(WalkSoundPlayer.NativeFieldInfoPtr_SELECTOR_NAME, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public int _layerMask
    {
        get
        {
            var ptr = (IntPtr)((byte*)this.Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__layerMask));
            // An int holds no reference, so it is read and written in place with no write barrier.
            return *(int*)ptr;
        }
        set
        {
            var ptr = (IntPtr)((byte*)this.Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__layerMask));
            *(int*)ptr = value;
        }
    }
}
