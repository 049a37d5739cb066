/*
 * Checks domain proxies against native memory that the test's own native code writes: a SoundData
 * held inline in a field reads back as an equal value, and an exception thrown inside native code
 * comes out of the proxy call that caused it.
 */
using CriWare;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using MELRERO.Sounds.Components;
using MELRERO.Sounds.Domain;

namespace MELRERO.Sounds.Tests;

public class DomainTests : NativeCodeTest
{
    [Fact]
    public unsafe void DefaultBGMIsACopyOfTheSoundDataThatNativeCodeStored()
    {
        var bgm = new SoundData("bgm_field_0001_0000", AudioDefine.SoundCategory.野外BGM, true);
        // The game's constructor stores the default track inline, in the DefaultBGM field.
        Native = (self, _) =>
        {
            // The first lookup of a field name gives it a slot offset, and later lookups give the
            // same one, so the proxy's getter reads the bytes copied here.
            var field = IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Domain", "NormalBGMDataSet"), "DefaultBGM");
            var boxed = IL2CPP.Il2CppObjectBaseToPtrNotNull(bgm);
            // Sixteen bytes is one field slot, enough for the filename pointer, the category and
            // the loop flag.
            Buffer.MemoryCopy((void*)IL2CPP.il2cpp_object_unbox(boxed), (void*)(self + (int)IL2CPP.il2cpp_field_get_offset(field)), 16, 16);
        };
        var dataSet = new NormalBGMDataSet();

        Assert.Equal(bgm, dataSet.DefaultBGM);
        // Only the constructor reached native code, on the data set's own object.
        AssertCalls(dataSet.Pointer, "ST.Sounds.Domain.NormalBGMDataSet", 100663348);
    }

    [Fact]
    public void NativeExceptionSurfacesFromTheProxyCallThatCausedIt()
    {
        var player = new SoundPlayer(new CriAtomSource());
        // Native is set after the constructor, so only the PlaySound call throws. The exception
        // comes back through il2cpp_runtime_invoke's exc and is rethrown as Il2CppException, which
        // keeps its message.
        Native = (_, _) => throw new InvalidOperationException("cue sheet not loaded");

        var error = Assert.Throws<Il2CppException>(() => player.PlaySound("se_cue", "se_sheet"));
        Assert.Equal("cue sheet not loaded", error.Message);
    }
}
