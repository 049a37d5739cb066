/*
 * Checks the sound-player proxies against the recording native hook from NativeCodeTest. Each
 * constructor and method must reach native code in the expected order, on the proxy's own object,
 * under the expected class and token. Arguments are read back out of the argument array: object
 * pointers, strings and unboxed SoundData. Where the test's native constructor writes fields, the
 * proxy's getters must read the same values back.
 */
using System.Runtime.InteropServices;
using CriWare;
using Il2CppInterop.Runtime;
using MELRERO.Sounds.ApplicationBusinessRules.Components;
using MELRERO.Sounds.Components;
using MELRERO.Sounds.Domain;
using UnityEngine;

namespace MELRERO.Sounds.Tests;

public class PlayerTests : NativeCodeTest
{
    [Fact]
    public void SoundPlayerHandsItsSourceAndBothPlaySoundFormsToNativeCode()
    {
        var source = new CriAtomSource();
        var received = IntPtr.Zero;
        Native = (_, args) => received = Arg(args, 0);
        var player = new SoundPlayer(source);
        // The constructor's native call receives the source's object pointer as its first
        // argument.
        Assert.Equal(source.Pointer, received);

        // The same method group is passed twice; the delegate type picks the names overload or the
        // SoundData overload.
        AssertPlaySoundHandsNamesAndData(player.PlaySound, player.PlaySound);
        // Constructor first, then the names form, then the SoundData form.
        AssertCalls(player.Pointer, "ST.Sounds.Components.SoundPlayer", 100663322, 100663323, 100663324);
    }

    [Fact]
    public void WalkSoundPlayerForwardsEachCallAndKeepsItsSelectorNameNatively()
    {
        var source = new CriAtomSource();
        var transform = new Transform(NewObject("Transform"));
        IntPtr[] references = [];
        Native = (_, args) => references = [Arg(args, 0), Arg(args, 1)];
        var player = new WalkSoundPlayer(source, transform);
        // The source and the transform arrive in constructor order.
        Assert.Equal([source.Pointer, transform.Pointer], references);

        AssertPlaySoundHandsNamesAndData(player.PlaySound, player.PlaySound);
        player.UpdateStandingState();
        AssertCalls(player.Pointer, "ST.Sounds.ApplicationBusinessRules.Components.WalkSoundPlayer",
            100663297, 100663298, 100663299, 100663300);

        WalkSoundPlayer.SELECTOR_NAME = "Grass";
        // A static field is stored in the runtime as the object pointer itself, so the string
        // written here is read back from the same native copy.
        Assert.Equal("Grass", WalkSoundPlayer.SELECTOR_NAME);
    }

    [Fact]
    public void CriSoundPlayableReadsBackWhatItsNativeConstructorStored()
    {
        var source = new CriAtomSource();
        // The game's constructor stores its three arguments in the fields of the same names.
        Native = (self, args) =>
        {
            // The index walks the argument array in constructor order: source, cue name, cue sheet
            // name.
            var index = 0;
            foreach (var name in new[] { "criAtomSource", "cueName", "cueSheetName" })
            {
                var field = IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "CriSoundPlayable"), name);
                // The offsets come from the same field lookups the proxy's getters use, so each
                // getter sees the pointer written here.
                Marshal.WriteIntPtr(self, (int)IL2CPP.il2cpp_field_get_offset(field), Arg(args, index++));
            }
        };
        var playable = new CriSoundPlayable(source, "se_door", "se_sheet");
        // With Native cleared, PlaySound's call is only recorded.
        Native = null;
        playable.PlaySound();

        AssertCalls(playable.Pointer, "ST.Sounds.Components.CriSoundPlayable", 100663303, 100663304);
        Assert.Equal(source.Pointer, playable.criAtomSource!.Pointer);
        Assert.Equal(("se_door", "se_sheet"), (playable.cueName, playable.cueSheetName));
    }

    [Fact]
    public void FactoryIsConstructedThroughItsNestedNativeClass()
    {
        var factory = new CriSoundPlayable.Factory();

        // A nested class is named enclosing/nested, so the Factory's constructor is recorded under
        // "CriSoundPlayable/Factory".
        AssertCalls(factory.Pointer, "ST.Sounds.Components.CriSoundPlayable/Factory", 100663305);
    }

    [Fact]
    public void InterfaceProxiesForwardPlaySoundToTheObjectTheyWrap()
    {
        // Wrapping an existing native object makes no native call, so Calls begins with the
        // interface calls below.
        var playable = new CriSoundPlayable(NewObject("CriSoundPlayable"));
        var player = new SoundPlayer(NewObject("SoundPlayer"));
        new ISoundPlayable(playable.Pointer).PlaySound();
        var soundPlayer = new ISoundPlayer(player.Pointer);
        AssertPlaySoundHandsNamesAndData(soundPlayer.PlaySound, soundPlayer.PlaySound);

        // The virtual method lookup returns the interface method unchanged, so the calls are
        // recorded under the interface's class name, on the wrapped object.
        Assert.Equal([
            ("MELRERO.Sounds.Domain.ISoundPlayable::100663345", playable.Pointer),
            ("MELRERO.Sounds.Domain.ISoundPlayer::100663346", player.Pointer),
            ("MELRERO.Sounds.Domain.ISoundPlayer::100663347", player.Pointer),
        ], Calls);
    }

    [Fact]
    public void ComponentPlaySoundReachesItsNativeMethod()
    {
        // The parameterless constructor makes a native call, so 100663307 is recorded before
        // PlaySound's 100663306.
        var criSoundPlayer = new CriSoundPlayer();
        criSoundPlayer.PlaySound();
        var animationSoundPlayer = new AnimationSoundPlayer(NewObject("AnimationSoundPlayer"));
        string? cueSheetAndName = null;
        Native = (_, args) => cueSheetAndName = StringArg(args, 0);
        animationSoundPlayer.PlaySound("se_sheet/se_swing");

        Assert.Equal([
            ("ST.Sounds.Components.CriSoundPlayer::100663307", criSoundPlayer.Pointer),
            ("ST.Sounds.Components.CriSoundPlayer::100663306", criSoundPlayer.Pointer),
            ("ST.Sounds.Components.AnimationSoundPlayer::100663301", animationSoundPlayer.Pointer),
        ], Calls);
        // The whole "sheet/name" string reaches native code as a single argument.
        Assert.Equal("se_sheet/se_swing", cueSheetAndName);
    }
}
