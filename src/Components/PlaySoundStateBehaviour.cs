/*
 * Wraps a native IL2CPP object of the class PlaySoundStateBehaviour from ST.Sounds.ABR.dll and
 * exposes its state-begin and per-update hooks along with six fields. Three fields are references
 * (criAtomSource, soundData, timeMagnification) and three are plain values (DelaySeconds, curTime,
 * isPlayed). The static constructor resolves the class, all six field handles and three method
 * handles once, and every instance member relies on them. The value fields are read and written
 * directly in native memory. The reference fields go through the GC write barrier, and the hooks
 * dispatch to the native virtual override.
 */
using System;
using Arbor;
using CriWare;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using ST.Times.Domain;

namespace MELRERO.Sounds.Components;

public class PlaySoundStateBehaviour : StateBehaviour
{
    private static readonly IntPtr NativeFieldInfoPtr_criAtomSource;
    private static readonly IntPtr NativeFieldInfoPtr_soundData;
    private static readonly IntPtr NativeFieldInfoPtr_DelaySeconds;
    private static readonly IntPtr NativeFieldInfoPtr_curTime;
    private static readonly IntPtr NativeFieldInfoPtr_isPlayed;
    private static readonly IntPtr NativeFieldInfoPtr_timeMagnification;
    private static readonly IntPtr NativeMethodInfoPtr_OnStateBegin;
    private static readonly IntPtr NativeMethodInfoPtr_OnStateUpdate;
    private static readonly IntPtr NativeMethodInfoPtr_ctor;

    /// <summary>
    /// Runs once, before the first use of the type, and fills every handle that the members below
    /// read.
    /// </summary>
    static PlaySoundStateBehaviour()
    {
        Il2CppClassPointerStore<PlaySoundStateBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "PlaySoundStateBehaviour");
        IntPtr classPtr = Il2CppClassPointerStore<PlaySoundStateBehaviour>.NativeClassPtr;
        // The native class must be initialized before its field and method handles are resolved.
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr_criAtomSource = IL2CPP.GetIl2CppField(classPtr, "criAtomSource");
        NativeFieldInfoPtr_soundData = IL2CPP.GetIl2CppField(classPtr, "soundData");
        NativeFieldInfoPtr_DelaySeconds = IL2CPP.GetIl2CppField(classPtr, "DelaySeconds");
        NativeFieldInfoPtr_curTime = IL2CPP.GetIl2CppField(classPtr, "curTime");
        NativeFieldInfoPtr_isPlayed = IL2CPP.GetIl2CppField(classPtr, "isPlayed");
        NativeFieldInfoPtr_timeMagnification = IL2CPP.GetIl2CppField(classPtr, "timeMagnification");
        // These three methods are found by metadata token, not by name.
        NativeMethodInfoPtr_OnStateBegin = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663316);
        NativeMethodInfoPtr_OnStateUpdate = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663317);
        NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663318);
    }

    /// <summary>
    /// Adopts an existing native object without running its native constructor.
    /// </summary>
    public PlaySoundStateBehaviour(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a new native object and then calls its native constructor with no arguments; any
    /// native exception is raised here as a managed exception.
    /// </summary>
    public unsafe PlaySoundStateBehaviour() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlaySoundStateBehaviour>.NativeClassPtr))
    {
        IntPtr exception = default;
        IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ctor, self, (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Resolves the override for the object's real native class and invokes it with no arguments.
    /// </summary>
    public override unsafe void OnStateBegin()
    {
        IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStateBegin);
        IL2CPP.il2cpp_runtime_invoke(method, self, (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Uses the same virtual lookup as OnStateBegin. The lookup and the native call run again on
    /// every call, because the method pointer is not cached per instance.
    /// </summary>
    public override unsafe void OnStateUpdate()
    {
        IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default;
        IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStateUpdate);
        IL2CPP.il2cpp_runtime_invoke(method, self, (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public unsafe CriAtomSource criAtomSource
    {
        get
        {
            // The address is the object's base pointer plus the field offset fetched from the
            // runtime.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource));
            IntPtr valuePtr = *(IntPtr*)fieldAddress;
            // A zero pointer is returned as null; otherwise a new wrapper is built on every read.
            return valuePtr == IntPtr.Zero ? null : new CriAtomSource(valuePtr);
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes the reference through the GC write barrier so the native collector sees the
            // new value.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe SerializedSoundData soundData
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundData));
            IntPtr valuePtr = *(IntPtr*)fieldAddress;
            // A zero pointer is returned as null; otherwise a new wrapper is built on each read.
            return valuePtr == IntPtr.Zero ? null : new SerializedSoundData(valuePtr);
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the write barrier, as the other reference fields do.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundData)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe float DelaySeconds
    {
        get
        {
            // A plain float value lives inline in the object, so it is read directly at its offset
            // with no barrier.
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DelaySeconds));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DelaySeconds)) = value;
        }
    }

    public unsafe float curTime
    {
        get
        {
            // Like DelaySeconds, it is a raw float read or written at its runtime offset, so
            // writes need no barrier.
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curTime));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curTime)) = value;
        }
    }

    public unsafe bool isPlayed
    {
        get
        {
            // Read and written as a one-byte C# bool directly in native memory.
            return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isPlayed));
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isPlayed)) = value;
        }
    }

    public unsafe ITimeMagnificationGetter timeMagnification
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeMagnification));
            IntPtr valuePtr = *(IntPtr*)fieldAddress;
            // A zero pointer is returned as null; otherwise the pointer is wrapped in the
            // ITimeMagnificationGetter type.
            return valuePtr == IntPtr.Zero ? null : new ITimeMagnificationGetter(valuePtr);
        }
        set
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through the GC write barrier, like the other reference-typed fields.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeMagnification)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
