// Stand-in for the game's sound data types (CriwareExtensions). A native SoundData holds its
// filename pointer, its category, then its loop flag.
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace CriwareExtensions;

public static class AudioDefine
{
    public enum SoundCategory
    {
        战斗BGM = 1,
        野外BGM = 2,
    }
}

public unsafe struct SoundData
{
    private const int CategoryOffset = 8;

    private const int LoopOffset = 12;

    private readonly bool _isLoop;

    static SoundData()
    {
        Il2CppClassPointerStore<SoundData>.NativeClassPtr = IL2CPP.GetIl2CppClass("CriwareExtensions.dll", "CriwareExtensions", "SoundData");
    }

    public SoundData(string filename, AudioDefine.SoundCategory category, bool isLoop)
    {
        Filename = filename;
        Category = category;
        _isLoop = isLoop;
    }

    /// <summary>Reads a boxed native SoundData.</summary>
    public SoundData(IntPtr pointer)
    {
        var data = (byte*)IL2CPP.il2cpp_object_unbox(pointer);
        Filename = IL2CPP.Il2CppStringToManaged(*(IntPtr*)data)!;
        Category = *(AudioDefine.SoundCategory*)(data + CategoryOffset);
        _isLoop = data[LoopOffset] != 0;
    }

    public string Filename { get; }

    public AudioDefine.SoundCategory Category { get; }

    /// <summary>Boxes the value into a new native SoundData.</summary>
    public static implicit operator Il2CppObjectBase(SoundData soundData)
    {
        var boxed = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SoundData>.NativeClassPtr);
        var data = (byte*)IL2CPP.il2cpp_object_unbox(boxed);
        *(IntPtr*)data = IL2CPP.ManagedStringToIl2Cpp(soundData.Filename);
        *(AudioDefine.SoundCategory*)(data + CategoryOffset) = soundData.Category;
        data[LoopOffset] = soundData._isLoop ? (byte)1 : (byte)0;
        return new Il2CppSystem.Object(boxed);
    }
}

public class SerializedSoundData(IntPtr pointer) : Il2CppSystem.Object(pointer);
