/*
 * Drives the background music manager against stub sources that only record their status and last
 * cue. Each test gets a new instance, so each test has a new manager and a new combat source. The
 * manager's constructor creates the field source under a named GameObject, and the test finds it
 * there. The tests then check that field, event and loss-scene music end up on the right source,
 * starting only when UpdateBGM runs a frame.
 */
using CriWare;
using CriwareExtensions;
using MELRERO.Sounds.Domain;
using UnityEngine;

namespace MELRERO.Sounds.Tests;

public class BackGroundMusicManagerTests
{
    /// <summary>
    /// The same filename is used twice in one test to show that repeating a track does not restart
    /// it.
    /// </summary>
    private static readonly SoundData Forest = new("bgm_field_0001_0000", AudioDefine.SoundCategory.野外BGM, true);

    private readonly CriAtomSource _combatSource = new();

    private readonly BackGroundMusicManager _manager;

    private readonly CriAtomSource _fieldSource;

    public BackGroundMusicManagerTests()
    {
        _manager = new BackGroundMusicManager(_combatSource);
        // Find returns the newest GameObject of this name, which is the one made by this test's
        // manager and not by an earlier test's.
        _fieldSource = GameObject.Find(nameof(BackGroundMusicManager.FieldSoundManager))!.GetComponent<CriAtomSource>()!;
        _manager.InitializeBGM();
    }

    [Fact]
    public void InitializeBGMPlaysTheFirstFieldTrackOnTheFieldSource()
    {
        // InitializeBGM starts the first field track by itself, with no UpdateBGM, and leaves the
        // combat source stopped.
        Assert.Equal((CriAtomSource.Status.Playing, "bgm_field_0000_0000"), (_fieldSource.status, _fieldSource.cueName));
        Assert.Equal(CriAtomSource.Status.Stop, _combatSource.status);

        // A frame before the field source reports playing keeps the track it started.
        _fieldSource.Stop();
        _manager.UpdateBGM();
        Assert.Equal("bgm_field_0000_0000", _fieldSource.cueName);
    }

    [Fact]
    public void NewFieldTrackPlaysOnTheNextFrameAndTheSameFilenameDoesNotRestartIt()
    {
        _manager.SubscribeFieldBGM(Forest);
        _manager.UpdateFieldBGM(Forest);
        _manager.UpdateBGM();
        // SubscribeFieldBGM and UpdateFieldBGM only set the new track; the field source switches
        // to it on this frame.
        Assert.Equal("bgm_field_0001_0000", _fieldSource.cueName);

        // Whatever the manager starts from here on would replace this cue.
        _fieldSource.Play("cue started elsewhere");
        _manager.SubscribeFieldBGM(Forest);
        _manager.UpdateFieldBGM(Forest);
        _manager.UpdateBGM();
        // The same filename again is treated as no change, so the manager leaves the outside cue
        // playing.
        Assert.Equal("cue started elsewhere", _fieldSource.cueName);

        // UpdateFieldBGM alone is enough for a new track.
        _manager.UpdateFieldBGM(new SoundData("bgm_field_0002_0000", AudioDefine.SoundCategory.野外BGM, true));
        _manager.UpdateBGM();
        Assert.Equal("bgm_field_0002_0000", _fieldSource.cueName);
    }

    [Fact]
    public void EventMusicReplacesFieldMusicUntilItIsSwitchedOff()
    {
        _manager.SwitchEventBGM(true);
        _manager.UpdateBGM();
        // With event music on, one frame stops the field source and starts the event cue on the
        // combat source.
        Assert.Equal(CriAtomSource.Status.Stop, _fieldSource.status);
        Assert.Equal((CriAtomSource.Status.Playing, "bgm_event_system_0000"), (_combatSource.status, _combatSource.cueName));

        _manager.SwitchEventBGM(false);
        _manager.UpdateBGM();
        Assert.Equal(CriAtomSource.Status.Stop, _combatSource.status);
        // Switching the event off stops the combat source and brings the field source back to its
        // earlier track.
        Assert.Equal((CriAtomSource.Status.Playing, "bgm_field_0000_0000"), (_fieldSource.status, _fieldSource.cueName));
    }

    [Fact]
    public void LossSceneMusicWinsOverEventMusic()
    {
        _manager.SwitchEventBGM(true);
        _manager.SwitchLossSceneBGM(true);
        _manager.UpdateBGM();

        // With both switches on, the loss-scene cue plays on the combat source instead of the
        // event cue.
        Assert.Equal((CriAtomSource.Status.Playing, "se_movie_0000"), (_combatSource.status, _combatSource.cueName));
    }

    [Fact]
    public void FieldSoundManagerStartsOnceThenResumesTheStoredPlayback()
    {
        var source = new CriAtomSource();
        var fieldSoundManager = new BackGroundMusicManager.FieldSoundManager(source);
        fieldSoundManager.SubscribeSound(new SoundData("bgm_field_0000_0000", AudioDefine.SoundCategory.野外BGM, true));
        // The first Resume has no stored playback yet, so it starts the subscribed sound with
        // Play.
        fieldSoundManager.Resume();
        Assert.True(fieldSoundManager.IsPlaying());
        Assert.Equal("bgm_field_0000_0000", source.cueName);

        fieldSoundManager.Stop();
        Assert.False(fieldSoundManager.IsPlaying());
        fieldSoundManager.SubscribeSound(Forest);
        fieldSoundManager.Resume();
        Assert.True(fieldSoundManager.IsPlaying());
        // This Resume continues the stored playback and does not Play again, so the cue stays the
        // first track even though Forest was subscribed.
        Assert.Equal("bgm_field_0000_0000", source.cueName);
    }
}
