/*
 * Wraps a native IL2CPP object of the class PlaySoundAction from ST.Sounds.ABR.dll so managed code
 * can run its start hook and read or set its two reference fields. The static constructor resolves
 * the class, both field handles and both method handles once, and every later member depends on
 * them. The constructors either adopt an existing native pointer or allocate a new native object
 * and run its native constructor. OnStart and the properties then act on that native object
 * through the pointer.
 */
using System;
using Arbor.BehaviourTree;
using CriWare;
using CriwareExtensions;
using Il2CppInterop.Runtime;

namespace MELRERO.Sounds.Components;

public class PlaySoundAction : ActionBehaviour
{
    /// <summary>
    /// Resolved once in the static constructor and shared by every instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_criAtomSource;
    private static readonly IntPtr NativeFieldInfoPtr__serializedSoundData;
    private static readonly IntPtr NativeMethodInfoPtr_OnStart;
    private static readonly IntPtr NativeMethodInfoPtr_ctor;

    static PlaySoundAction()
    {
        Il2CppClassPointerStore<PlaySoundAction>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "PlaySoundAction");
        IntPtr classPtr = Il2CppClassPointerStore<PlaySoundAction>.NativeClassPtr;
        // Runs the native class initializer before any field or method handle is read.
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr_criAtomSource = IL2CPP.GetIl2CppField(classPtr, "criAtomSource");
        NativeFieldInfoPtr__serializedSoundData = IL2CPP.GetIl2CppField(classPtr, "_serializedSoundData");
        // These two methods are looked up by metadata token, not by name.
        NativeMethodInfoPtr_OnStart = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663314);
        NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663315);
    }

    /// <summary>
    /// Adopts an existing native object and runs no native constructor.
    /// </summary>
    public PlaySoundAction(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a new native object and runs its native constructor with no arguments; a native
    /// exception is rethrown as a managed one.
    /// </summary>
    public unsafe PlaySoundAction() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlaySoundAction>.NativeClassPtr))
    {
        IntPtr exception = default;
        IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ctor, self, (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public override unsafe void OnStart()
    {
        IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        // Looks up the override for the object's actual native class, so a subclass's OnStart runs
        // instead of this class's.
        IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStart);
        IL2CPP.il2cpp_runtime_invoke(method, self, (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public unsafe CriAtomSource criAtomSource
    {
        get
        {
            // The field's address is the object's base pointer plus its runtime offset.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource));
            IntPtr valuePtr = *(IntPtr*)fieldAddress;
            // A zero pointer is returned as null; otherwise each read builds a new wrapper around
            // the same native object.
            return valuePtr == IntPtr.Zero ? null : new CriAtomSource(valuePtr);
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the reference through the GC write barrier so the collector tracks it.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe SerializedSoundData _serializedSoundData
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__serializedSoundData));
            IntPtr valuePtr = *(IntPtr*)fieldAddress;
            return valuePtr == IntPtr.Zero ? null : new SerializedSoundData(valuePtr);
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__serializedSoundData)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
