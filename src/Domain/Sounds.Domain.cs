/*
 * Managed wrappers that let C# code call two sound interfaces living in the IL2CPP runtime. Each
 * static constructor looks up its native class by assembly, namespace and type name, then resolves
 * method handles by metadata token into static fields. Each PlaySound call packs its arguments
 * into a stack array, resolves the override on the wrapped object through virtual dispatch,
 * invokes it, and rethrows any native exception as a managed one. The static handles are filled
 * before any instance member runs, so every call can rely on them.
 */
using CriwareExtensions;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace MELRERO.Sounds.Domain
{
    // MELRERO.Sounds.Domain.ISoundPlayer
    public class ISoundPlayer : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_SoundData_0;

        static ISoundPlayer()
        {
            Il2CppClassPointerStore<ISoundPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Sounds.ABR.dll", "MELRERO.Sounds.Domain", "ISoundPlayer");
            // The two tokens select the two PlaySound overloads; swapping them would send
            // arguments in the wrong shape to the native method.
            NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISoundPlayer>.NativeClassPtr, 100663346);
            NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_SoundData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISoundPlayer>.NativeClassPtr, 100663347);
        }

        // Methods

        [CallerCount(0)]
        public virtual unsafe void PlaySound(string cueName, string cueSheetName)
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Two slots match the two string parameters, in declaration order, each converted to a
            // native string first.
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(cueName);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(cueSheetName);
            // The declared method is abstract, so the implementation is looked up on the object's
            // runtime class.
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(thisPtr, NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_String_String_0);
            IL2CPP.il2cpp_runtime_invoke(method, thisPtr, (void**)args, ref exception);
            // Native errors land in exception rather than being thrown, so they must be checked
            // and raised here.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        public virtual unsafe void PlaySound(SoundData soundData)
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* args = stackalloc IntPtr[1];
            // SoundData is passed as its unboxed value data, not as an object pointer; a null
            // soundData throws during conversion.
            args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(soundData));
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(thisPtr, NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_SoundData_0);
            IL2CPP.il2cpp_runtime_invoke(method, thisPtr, (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public ISoundPlayer(IntPtr pointer) : base(pointer) { }
    }

    // MELRERO.Sounds.Domain.ISoundPlayable
    public class ISoundPlayable : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_0;

        static ISoundPlayable()
        {
            Il2CppClassPointerStore<ISoundPlayable>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.Sounds.ABR.dll", "MELRERO.Sounds.Domain", "ISoundPlayable");
            NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISoundPlayable>.NativeClassPtr, 100663345);
        }

        // Methods

        [CallerCount(0)]
        public virtual unsafe void PlaySound()
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(thisPtr, NativeMethodInfoPtr_PlaySound_Public_Abstract_Virtual_New_Void_0);
            // This overload takes no parameters, so no argument array is passed.
            IL2CPP.il2cpp_runtime_invoke(method, thisPtr, (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object pointer; no native object is created.
        /// </summary>
        public ISoundPlayable(IntPtr pointer) : base(pointer) { }
    }
}
