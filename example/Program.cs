// Does the host's part: plays the game's native code by printing what each native call receives,
// then runs the library's jobs.
using System.Runtime.InteropServices;
using CriWare;
using CriwareExtensions;
using Il2CppInterop.Runtime;
using MELRERO.Sounds.Components;
using MELRERO.Sounds.Domain;
using UnityEngine;

var playSoundByNames = IL2CPP.GetIl2CppMethodByToken(IL2CPP.GetIl2CppClass("ST.Sounds.ALDETIX.dll", "ST.Sounds.Components", "SoundPlayer"), 100663323);
// Every native call made by the proxies lands here with the method handle, the object pointer and
// the address of the argument array; every call gets zero back as its result.
IL2CPP.NativeCode = (method, self, args) =>
{
    // The names form's argument array holds two string pointers, one pointer size apart. For
    // PlaySound("se_system_0001", "se_system") this prints " with se_system_0001, se_system".
    var names = method == playSoundByNames
        ? $" with {IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(args))}, {IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(args, IntPtr.Size))}"
        : "";
    Console.WriteLine($"native call {IL2CPP.NameOf(method)} on 0x{self:x}{names}");
    return IntPtr.Zero;
};

var combatSource = new CriAtomSource();
var manager = new BackGroundMusicManager(combatSource);
// The manager's constructor leaves a GameObject of this name holding the field source; Find takes
// the newest one of that name.
var fieldSource = GameObject.Find(nameof(BackGroundMusicManager.FieldSoundManager))!.GetComponent<CriAtomSource>()!;
manager.InitializeBGM();
// InitializeBGM has already started the first field track, so this first frame prints the field
// source as Playing.
Frame("initialized");
Frame("next frame");
var forest = new SoundData("bgm_field_0001_0000", AudioDefine.SoundCategory.野外BGM, true);
manager.SubscribeFieldBGM(forest);
// The new track only starts on the next UpdateBGM, which is the Frame just below.
manager.UpdateFieldBGM(forest);
Frame("field music changed");
manager.SwitchEventBGM(true);
Frame("event on");
manager.SwitchEventBGM(false);
Frame("event off");

var player = new SoundPlayer(combatSource);
player.PlaySound("se_system_0001", "se_system");
// The SoundData form is a different method, so its line prints without names.
player.PlaySound(forest);

var step = new PlaySound { SoundName = "se_door_0001", DelaySeconds = 0.5f };
Console.WriteLine($"PlaySound step: {step.SoundName} after {step.DelaySeconds} s");
// OnUpdate is forwarded to native code, so it prints a line such as "native call
// ST.Sounds.Components.PlaySound::100663310 on 0x…".
step.OnUpdate();

// Runs one manager frame, then prints each source's status and last cue, with "-" for a source
// that has not started a cue.
void Frame(string when)
{
    manager.UpdateBGM();
    Console.WriteLine($"{when}: combat source {combatSource.status} {combatSource.cueName ?? "-"}, field source {fieldSource.status} {fieldSource.cueName ?? "-"}");
}
