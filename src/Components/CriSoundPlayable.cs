/*
 * Wraps a native object that holds a CriAtomSource plus two strings, with a constructor that sets
 * all three and a parameterless PlaySound, together with a nested Zenject factory type for it.
 * Each class's static constructor resolves its native handles once, and the nested Factory finds
 * its type inside the outer class, so the outer class pointer must already be set. Construction
 * allocates the native object, then runs the native constructor on it; the properties read and
 * write the live native fields directly, with reference writes going through the garbage
 * collector's write barrier.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRERO.Sounds.Components;

public unsafe class CriSoundPlayable : global::Il2CppSystem.Object
{
    static CriSoundPlayable()
    {
        Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "CriSoundPlayable");
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr);
            // Field lookups use the exact native names, which here carry no leading underscore.
            CriSoundPlayable.NativeFieldInfoPtr_criAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr, "criAtomSource");
            CriSoundPlayable.NativeFieldInfoPtr_cueName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr, "cueName");
            CriSoundPlayable.NativeFieldInfoPtr_cueSheetName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr, "cueSheetName");
            // The constructor and PlaySound tokens come right after AnimationSoundPlayer's; the
            // Factory constructor uses the token after these.
            CriSoundPlayable.NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr, 100663303);
            CriSoundPlayable.NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr, 100663304);
    }

    /// <summary>
    /// Converts the source to its native pointer and both strings to new native strings, then
    /// passes them in the order the native constructor declares: source, cue name, cue sheet name.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901527, XrefRangeEnd = 901546, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public CriSoundPlayable(global::CriWare.CriAtomSource criAtomSource, string cueName, string cueSheetName) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CriSoundPlayable>.NativeClassPtr))
    {
        var ___criAtomSource_ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(criAtomSource);
        var ___cueName_ptr = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(cueName);
        var ___cueSheetName_ptr = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(cueSheetName);

        var __args = stackalloc void*[3];
        __args[0] = (void*)___criAtomSource_ptr;
        __args[1] = (void*)___cueName_ptr;
        __args[2] = (void*)___cueSheetName_ptr;
        IntPtr __exception = default;
        IL2CPP.il2cpp_runtime_invoke(CriSoundPlayable.NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_String_String_0, this.Pointer, __args, ref __exception);
        // Surfaces any exception thrown by the native constructor as a managed exception after the
        // native object has already been allocated.
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Takes no arguments, so the empty stack array only satisfies the invoke call's signature.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901546, XrefRangeEnd = 901549, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual void PlaySound()
    {
        var __args = stackalloc void*[0];
        IntPtr __exception = default;
        IL2CPP.il2cpp_runtime_invoke(CriSoundPlayable.NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_0, this.Pointer, __args, ref __exception);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    private static readonly IntPtr NativeFieldInfoPtr_criAtomSource;
    private static readonly IntPtr NativeFieldInfoPtr_cueName;
    private static readonly IntPtr NativeFieldInfoPtr_cueSheetName;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_String_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_0;
    public CriSoundPlayable(IntPtr pointer) : base(pointer)
    {
    }

    public global::CriWare.CriAtomSource? criAtomSource
    {
        get
        {
            // The offset is looked up on every access and added to this object's native address.
            var ptr = (IntPtr)((byte*)this.Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource));
            var ptr_ = *(IntPtr*)ptr;
            // A zero address maps to null; any other address gets a new wrapper around the same
            // native object rather than a copy.
            return ptr_ == IntPtr.Zero ? null : new global::CriWare.CriAtomSource(ptr_);
        }
        set
        {
            var thisPtr = this.Pointer;
            var ptr = (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource));
            // The write barrier lets the garbage collector record the new reference stored in the
            // native field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public string? cueName
    {
        get
        {
            var ptr = (IntPtr)((byte*)this.Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cueName));
            // Reads the native string pointer stored in the field and converts it to a new managed
            // string on each access.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
        }
        set
        {
            var thisPtr = this.Pointer;
            var ptr = (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cueName));
            // Creates a new native string from value and stores it through the write barrier, so
            // later native reads see the new text.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, ptr, IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public string? cueSheetName
    {
        get
        {
            var ptr = (IntPtr)((byte*)this.Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cueSheetName));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
        }
        set
        {
            var thisPtr = this.Pointer;
            var ptr = (IntPtr)((byte*)thisPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cueSheetName));
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, ptr, IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Zenject placeholder factory whose type arguments are two strings followed by the product
    /// type CriSoundPlayable, matching the two strings of the constructor; it declares nothing
    /// beyond construction and wrapping, so creating instances goes through the base
    /// PlaceholderFactory.
    /// </summary>
    public unsafe class Factory : global::Zenject.PlaceholderFactory<string?, string?, global::MELRERO.Sounds.Components.CriSoundPlayable>
    {
        static Factory()
        {
            // Resolves Factory as a nested type of the outer class pointer instead of by namespace
            // and name, so that pointer must already be stored by CriSoundPlayable's static
            // constructor.
            Il2CppClassPointerStore<global::MELRERO.Sounds.Components.CriSoundPlayable.Factory>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<global::MELRERO.Sounds.Components.CriSoundPlayable>.NativeClassPtr, "Factory");
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::MELRERO.Sounds.Components.CriSoundPlayable.Factory>.NativeClassPtr);
                global::MELRERO.Sounds.Components.CriSoundPlayable.Factory.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::MELRERO.Sounds.Components.CriSoundPlayable.Factory>.NativeClassPtr, 100663305);
        }

        /// <summary>
        /// Allocates the native factory object and runs its parameterless native constructor on it,
        /// rethrowing any native exception.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901524, XrefRangeEnd = 901527, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public Factory() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::MELRERO.Sounds.Components.CriSoundPlayable.Factory>.NativeClassPtr))
        {
            var __args = stackalloc void*[0];
            IntPtr __exception = default;
            IL2CPP.il2cpp_runtime_invoke(global::MELRERO.Sounds.Components.CriSoundPlayable.Factory.NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, __args, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        /// <summary>
        /// Wraps an existing native factory object without allocating or running its constructor.
        /// </summary>
        public Factory(IntPtr pointer) : base(pointer)
        {
        }
    }
}
