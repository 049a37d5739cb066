/*
 * Wraps a native IL2CPP object of the class NormalBGMDataSet from "ST.Sounds.ABR.dll" and exposes
 * its DefaultBGM field as a SoundData. The static constructor finds the native class, initializes
 * it, and looks up the field and constructor handles that the instance members use. The
 * parameterless constructor allocates a new native object and runs its native constructor, while
 * the pointer constructor wraps an object that already exists.
 */
using CriwareExtensions;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRERO.Sounds.Domain
{
    public class NormalBGMDataSet : Il2CppSystem.Object
    {
        
        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NormalBGMDataSet() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NormalBGMDataSet>.NativeClassPtr))
        {
            System.IntPtr exception = default;
            // Runs the native constructor with no arguments and puts any native exception into
            // exception, which the next line rethrows.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        public NormalBGMDataSet(System.IntPtr pointer) : base(pointer)
        {
        }

        private static readonly System.IntPtr NativeFieldInfoPtr_DefaultBGM;
        
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        static NormalBGMDataSet()
        {
            Il2CppClassPointerStore<NormalBGMDataSet>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Domain", "NormalBGMDataSet");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NormalBGMDataSet>.NativeClassPtr);
            NativeFieldInfoPtr_DefaultBGM = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NormalBGMDataSet>.NativeClassPtr, "DefaultBGM");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NormalBGMDataSet>.NativeClassPtr, 100663348);
        }
        
        public unsafe SoundData DefaultBGM
        {
            get
            {
                // The field's address is the object's base pointer plus the field's native offset.
                var fieldAddress = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DefaultBGM));
                // Boxes the value at that address into a new object that SoundData wraps.
                return new SoundData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<SoundData>.NativeClassPtr, fieldAddress));
            }
        }
    }
}
