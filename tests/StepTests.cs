/*
 * Checks the Arbor step proxies. Creating a step makes one native constructor call, and each
 * lifecycle or state method then makes one native call, in the order the test calls them. Each
 * step's fields are kept in its native object. Value fields round-trip as values, reference fields
 * are compared by object pointer, and a cleared reference reads back as null.
 */
using CriWare;
using CriwareExtensions;
using MELRERO.Sounds.Components;
using MELRERO.Sounds.Domain;
using ST.Times.Domain;
using Zenject;

namespace MELRERO.Sounds.Tests;

/// <summary>The behaviour-tree and state steps: lifecycle calls and fields kept in native memory.</summary>
public class StepTests : NativeCodeTest
{
    /// <summary>
    /// None of these shared fixtures makes a native call, so Calls is still empty when each test
    /// starts.
    /// </summary>
    private readonly CriAtomSource _source = new();

    private readonly SerializedSoundData _soundData = new(NewObject("SerializedSoundData"));

    private readonly ITimeMagnificationGetter _timeMagnification = new(NewObject("TimeMagnification"));

    [Fact]
    public void PlaySoundServiceForwardsItsLifecycleAndKeepsItsFields()
    {
        var step = new PlaySound();
        step.OnAwake();
        step.OnStart();
        step.OnUpdate();
        step.OnEnd();
        step.Validate();
        // The constructor's token, 100663313, comes first, followed by OnAwake through Validate.
        AssertCalls(step.Pointer, "ST.Sounds.Components.PlaySound",
            100663313, 100663308, 100663309, 100663310, 100663311, 100663312);

        var playable = new ISoundPlayable(NewObject("CriSoundPlayable"));
        var container = new DiContainer(NewObject("DiContainer"));
        step.SoundName = "se_0001";
        step.DelaySeconds = 1.5f;
        step.isPlayed = true;
        step.curTime = 0.25f;
        step.soundPlayable = playable;
        step.diContainer = container;
        step.timeMagnification = _timeMagnification;
        // Value fields come back as the values written: a string, a float and a bool.
        Assert.Equal(("se_0001", 1.5f, true, 0.25f), (step.SoundName, step.DelaySeconds, step.isPlayed, step.curTime));
        // Reference fields are compared by the native object they wrap.
        Assert.Equal((playable.Pointer, container.Pointer, _timeMagnification.Pointer),
            (step.soundPlayable.Pointer, step.diContainer.Pointer, step.timeMagnification.Pointer));

        // Null is stored as a zero pointer, and the getters turn zero back into null.
        step.SoundName = null!;
        step.soundPlayable = null!;
        Assert.Null(step.SoundName);
        Assert.Null(step.soundPlayable);
    }

    [Fact]
    public void PlaySoundActionForwardsOnStartAndKeepsItsFields()
    {
        var step = new PlaySoundAction();
        step.OnStart();
        // The constructor's 100663315 is recorded before OnStart's 100663314.
        AssertCalls(step.Pointer, "ST.Sounds.Components.PlaySoundAction", 100663315, 100663314);

        step.criAtomSource = _source;
        step._serializedSoundData = _soundData;
        // The serialized sound data field is compared by pointer like the other references.
        Assert.Equal((_source.Pointer, _soundData.Pointer), (step.criAtomSource.Pointer, step._serializedSoundData.Pointer));

        step.criAtomSource = null!;
        Assert.Null(step.criAtomSource);
    }

    [Fact]
    public void PlaySoundStateBehaviourForwardsItsStateCallsAndKeepsItsFields()
    {
        var step = new PlaySoundStateBehaviour();
        step.OnStateBegin();
        step.OnStateUpdate();
        // Constructor 100663318, then OnStateBegin 100663316, then OnStateUpdate 100663317.
        AssertCalls(step.Pointer, "ST.Sounds.Components.PlaySoundStateBehaviour", 100663318, 100663316, 100663317);

        step.criAtomSource = _source;
        step.soundData = _soundData;
        step.DelaySeconds = 2f;
        step.curTime = 0.5f;
        step.isPlayed = true;
        step.timeMagnification = _timeMagnification;
        // DelaySeconds, curTime and isPlayed each keep their own slot, so the three writes do not
        // overwrite one another.
        Assert.Equal((2f, 0.5f, true), (step.DelaySeconds, step.curTime, step.isPlayed));
        Assert.Equal((_source.Pointer, _soundData.Pointer, _timeMagnification.Pointer),
            (step.criAtomSource.Pointer, step.soundData.Pointer, step.timeMagnification.Pointer));

        step.soundData = null!;
        Assert.Null(step.soundData);
    }

    [Fact]
    public void PlaySoundWithCriAtomForwardsItsLifecycleAndKeepsItsFields()
    {
        var step = new PlaySoundWithCriAtom();
        step.OnStart();
        step.OnUpdate();
        // Constructor 100663321, then OnStart 100663319, then OnUpdate 100663320.
        AssertCalls(step.Pointer, "ST.Sounds.Components.PlaySoundWithCriAtom", 100663321, 100663319, 100663320);

        step.criAtomSource = _source;
        step._serializedSoundData = _soundData;
        step.DelaySeconds = 3f;
        step.curTime = 0.75f;
        step.isPlayed = true;
        step.timeMagnification = _timeMagnification;
        Assert.Equal((3f, 0.75f, true), (step.DelaySeconds, step.curTime, step.isPlayed));
        Assert.Equal((_source.Pointer, _soundData.Pointer, _timeMagnification.Pointer),
            (step.criAtomSource.Pointer, step._serializedSoundData.Pointer, step.timeMagnification.Pointer));

        step.timeMagnification = null!;
        // Clearing timeMagnification reads back as null, the same as the other reference fields.
        Assert.Null(step.timeMagnification);
    }
}
