/*
 * Exposes a native IL2CPP sound component to managed code through a thin proxy that holds only a
 * pointer to the native object. The static constructor looks up the native class, the
 * criAtomSource field and two methods once, and every member reads those cached handles. PlaySound
 * and the constructor convert their arguments, call the native method through
 * il2cpp_runtime_invoke, and rethrow any native exception as a managed one. The criAtomSource
 * property reads and writes the native field directly at its offset.
 */
using System;
using CriWare;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace MELRERO.Sounds.Components
{
    public class AnimationSoundPlayer : MonoBehaviour
    {
        /// <summary>
        /// These handles stay zero until the static constructor runs, and every member below
        /// depends on them.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_criAtomSource;
        private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901518, XrefRangeEnd = 901524, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void PlaySound(string cueSheetAndName)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // This one-slot array holds the native copy of the string and is passed as the
            // method's only argument.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.ManagedStringToIl2Cpp(cueSheetAndName);
            IL2CPP.il2cpp_runtime_invoke(AnimationSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            // il2cpp_runtime_invoke does not throw by itself, so a native exception it records is
            // only raised here.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(290)]
        [CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe AnimationSoundPlayer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimationSoundPlayer>.NativeClassPtr))
        {
            // The chained this(...) call has already created and wrapped the native object, and
            // this call then runs its native parameterless constructor.
            IntPtr exception = default;
            IL2CPP.il2cpp_runtime_invoke(AnimationSoundPlayer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static AnimationSoundPlayer()
        {
            Il2CppClassPointerStore<AnimationSoundPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "AnimationSoundPlayer");
            // The class initializer runs before the field and method lookups that follow.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimationSoundPlayer>.NativeClassPtr);
            AnimationSoundPlayer.NativeFieldInfoPtr_criAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimationSoundPlayer>.NativeClassPtr, "criAtomSource");
            AnimationSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationSoundPlayer>.NativeClassPtr, 100663301);
            AnimationSoundPlayer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimationSoundPlayer>.NativeClassPtr, 100663302);
        }

        /// <summary>
        /// Wraps a native object that already exists without running any native constructor.
        /// </summary>
        public AnimationSoundPlayer(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe CriAtomSource criAtomSource
        {
            get
            {
                IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AnimationSoundPlayer.NativeFieldInfoPtr_criAtomSource));
                IntPtr valuePtr = *(IntPtr*)fieldAddress;
                // A zero pointer maps to null, and any other value gets a new wrapper on each
                // read.
                return valuePtr == IntPtr.Zero ? null : new CriAtomSource(valuePtr);
            }
            set
            {
                IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the collector tracks the new
                // reference, instead of a raw pointer write.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(AnimationSoundPlayer.NativeFieldInfoPtr_criAtomSource)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
