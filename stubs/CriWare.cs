// Stand-in for the CRI sound middleware's CriWare types that src/ uses: a source makes no sound,
// it only keeps its status and the cue it last started.
using Il2CppInterop.Runtime;
using UnityEngine;

namespace CriWare;

public class CriAtomSource : MonoBehaviour
{
    public enum Status
    {
        Stop,
        Playing,
    }

    /// <summary>Allocates a native object of its own, as adding the component does in the engine.</summary>
    public CriAtomSource() : base(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("CriWare.dll", "CriWare", "CriAtomSource")))
    {
    }

    public CriAtomSource(IntPtr pointer) : base(pointer)
    {
    }

    public Status status { get; internal set; }

    /// <summary>The cue last started.</summary>
    public string? cueName { get; private set; }

    public CriAtomExPlayback Play(string cueName)
    {
        this.cueName = cueName;
        status = Status.Playing;
        return new CriAtomExPlayback(this);
    }

    public void Stop() => status = Status.Stop;
}

/// <summary>One playback started on a source.</summary>
public readonly struct CriAtomExPlayback(CriAtomSource source)
{
    public void Resume(CriAtomEx.ResumeMode mode) => source.status = CriAtomSource.Status.Playing;
}

public static class CriAtomEx
{
    public enum ResumeMode
    {
        PausedPlayback,
    }
}
