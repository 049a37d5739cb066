/*
 * Wraps a native IL2CPP SoundPlayer object so managed code can read and write its atom source
 * field, construct it, and call its two PlaySound overloads. The static constructor runs first and
 * resolves the class pointer, the field handle and the method handles that every other member
 * relies on. Each call marshals its arguments into a stack-allocated pointer array and invokes the
 * native method through il2cpp_runtime_invoke. Any native exception from those calls is then
 * rethrown as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRERO.Sounds.Components
{
    public class SoundPlayer : Il2CppSystem.Object
    {
        // Field: _criAtomSource (CriWare.CriAtomSource)
        public unsafe CriWare.CriAtomSource _criAtomSource
        {
            get
            {
                // The field's address is this object's native pointer plus the byte offset read
                // from the cached field handle; a wrapper with no native object throws here.
                IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__criAtomSource));
                IntPtr fromIl2CppPointer = *(IntPtr*)ptr;
                // A zero pointer becomes null; otherwise each read builds a new wrapper over the
                // same native object, so two reads give distinct managed instances.
                return fromIl2CppPointer == IntPtr.Zero ? null : new CriWare.CriAtomSource(fromIl2CppPointer);
            }
            set
            {
                IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier instead of a raw pointer write, so
                // the native collector tracks the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__criAtomSource)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        // Constructor: ST.Sounds.Components.SoundPlayer..ctor(CriWare.CriAtomSource)
        [CallerCount(152)]
        [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SoundPlayer(CriWare.CriAtomSource criAtomSource) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SoundPlayer>.NativeClassPtr))
        {
            // By this point the chained this(...) call has allocated an uninitialized native
            // object; the steps below run the native constructor on it.
            IntPtr exception = default(IntPtr);
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(criAtomSource);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
            // The runtime fills exception only if the native method threw; this converts it to a
            // managed exception.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Method: ST.Sounds.Components.SoundPlayer.PlaySound(System.String, System.String)
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901593, XrefRangeEnd = 901596, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe virtual void PlaySound(string cueName, string cueSheetName)
        {
            // The result is discarded; the call only ensures a native object exists before any
            // arguments are converted.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            IntPtr* ptr = stackalloc IntPtr[2];
            // Array slots must follow the native parameter order: cue name first, then cue sheet
            // name.
            ptr[0] = IL2CPP.ManagedStringToIl2Cpp(cueName);
            ptr[1] = IL2CPP.ManagedStringToIl2Cpp(cueSheetName);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Method: ST.Sounds.Components.SoundPlayer.PlaySound(CriwareExtensions.SoundData)
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901596, XrefRangeEnd = 901599, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe virtual void PlaySound(CriwareExtensions.SoundData soundData)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            IntPtr* ptr = stackalloc IntPtr[1];
            // The native method takes the value itself, so the pointer passed is to the data
            // inside the boxed object, not to the box.
            ptr[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(soundData));
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_SoundData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        // Fields
        private static readonly IntPtr NativeFieldInfoPtr__criAtomSource;

        // Methods
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_0;

        private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_String_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_SoundData_0;

        static SoundPlayer()
        {
            Il2CppClassPointerStore<SoundPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ALDETIX.dll", "ST.Sounds.Components", "SoundPlayer");
            // Initializing the native class before the lookups below ensures its static state is
            // ready before any member is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SoundPlayer>.NativeClassPtr);
            NativeFieldInfoPtr__criAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundPlayer>.NativeClassPtr, "_criAtomSource");
            // Resolving methods by metadata token gives the two PlaySound overloads separate
            // handles even though they share a name.
            NativeMethodInfoPtr__ctor_Public_Void_CriAtomSource_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundPlayer>.NativeClassPtr, 100663322);
            NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundPlayer>.NativeClassPtr, 100663323);
            NativeMethodInfoPtr_PlaySound_Public_Virtual_Final_New_Void_SoundData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundPlayer>.NativeClassPtr, 100663324);
        }

        /// <summary>
        /// Wraps an existing native object without creating one; the public constructor also chains
        /// here with a freshly allocated pointer.
        /// </summary>
        public SoundPlayer(IntPtr pointer) : base(pointer)
        {
        }
    }
}
