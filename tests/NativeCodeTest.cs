using System.Runtime.InteropServices;
using CriwareExtensions;
using Il2CppInterop.Runtime;

// The runtime's NativeCode hook and GameObject.Find are global.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELRERO.Sounds.Tests;

/// <summary>
/// Plays the game's native code for a test: records each native call by its method's name, with
/// its object, and runs the test's own native code (given the object and the argument array).
/// </summary>
public abstract class NativeCodeTest : IDisposable
{
    protected readonly List<(string Method, IntPtr Self)> Calls = new();

    protected Action<IntPtr, IntPtr>? Native;

    protected NativeCodeTest() => IL2CPP.NativeCode = (method, self, args) =>
    {
        Calls.Add((IL2CPP.NameOf(method), self));
        Native?.Invoke(self, args);
        return IntPtr.Zero;
    };

    public void Dispose() => IL2CPP.NativeCode = null;

    protected static IntPtr Arg(IntPtr args, int index) => Marshal.ReadIntPtr(args, index * IntPtr.Size);

    protected static string? StringArg(IntPtr args, int index) => IL2CPP.Il2CppStringToManaged(Arg(args, index));

    /// <summary>Reads back a SoundData that native code was handed as unboxed data.</summary>
    protected static SoundData SoundDataArg(IntPtr args, int index) =>
        new(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<SoundData>.NativeClassPtr, Arg(args, index)));

    protected static IntPtr NewObject(string className) =>
        IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Test.dll", "Test", className));

    /// <summary>
    /// Both PlaySound forms hand native code the two names in order, and data that reads back as
    /// the same SoundData.
    /// </summary>
    protected void AssertPlaySoundHandsNamesAndData(Action<string, string> playByNames, Action<SoundData> playByData)
    {
        var footstep = new SoundData("se_foot_0001", AudioDefine.SoundCategory.野外BGM, true);
        string?[] names = [];
        Native = (_, args) => names = [StringArg(args, 0), StringArg(args, 1)];
        playByNames("se_cue", "se_sheet");
        SoundData data = default;
        Native = (_, args) => data = SoundDataArg(args, 0);
        playByData(footstep);
        Native = null;
        Assert.Equal(["se_cue", "se_sheet"], names);
        Assert.Equal(footstep, data);
    }

    /// <summary>The calls so far went, in order, to these methods of the class, each on self.</summary>
    protected void AssertCalls(IntPtr self, string className, params int[] tokens)
    {
        Assert.Equal(tokens.Select(token => $"{className}::{token}"), Calls.Select(call => call.Method));
        Assert.All(Calls, call => Assert.Equal(self, call.Self));
    }
}
