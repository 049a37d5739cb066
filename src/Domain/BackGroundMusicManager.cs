/*
 * Picks which background track plays on two CriAtomSource players: a combat source passed in, and
 * a field source created here and driven through the nested FieldSoundManager. Callers register
 * tracks (field, combat list, event, loss scene) and flip the event and loss-scene flags.
 * UpdateBGM then chooses loss scene over event over field, based on which source is currently
 * playing. PlayCombatSound and PlayFieldSound share _preSound as the record of the last track
 * started. They use its category to stop the other source, and its filename to skip restarting a
 * track that is already playing.
 */
using System.Collections.Generic;
using CriWare;
using CriwareExtensions;
using UnityEngine;

namespace MELRERO.Sounds.Domain;

public class BackGroundMusicManager
{
    private CriAtomSource _fieldSource = null!;

    private FieldSoundManager _fieldSoundManager = null!;

    private SoundData _currentFieldBGM;

    private List<SoundData> _combatBGMs = null!;

    private SoundData _eventBGM;

    private bool _isEventOn;

    private SoundData _lossSceneSoundData;

    private bool _isLossSceneOn;

    private CriAtomSource _combatSource = null!;

    private CriAtomExPlayback _playback;

    private SoundData _preSound;

    public BackGroundMusicManager(CriAtomSource combatSource)
    {
        _combatSource = combatSource;
        _combatBGMs = new List<SoundData>();
        // The field source gets its own new GameObject, so stopping one source never touches the
        // other.
        _fieldSource = new GameObject(nameof(FieldSoundManager)).AddComponent<CriAtomSource>();
        _fieldSoundManager = new FieldSoundManager(_fieldSource);
    }

    public void SubscribeFieldBGM(SoundData soundData)
    {
        _currentFieldBGM = soundData;
    }

    public void InitializeBGM()
    {
        SubscribeCombatBGM(new SoundData("bgm_field_system_0000",
            AudioDefine.SoundCategory.战斗BGM, false));
        SubscribeLossSceneBGM(new SoundData("se_movie_0000", AudioDefine.SoundCategory.战斗BGM, false));
        SubscribeEventBGM(new SoundData("bgm_event_system_0000", AudioDefine.SoundCategory.战斗BGM, true));
        SubscribeFieldBGM(new SoundData("bgm_field_0000_0000", AudioDefine.SoundCategory.野外BGM, true));
        // Starts the field track only if its filename differs from whatever _preSound last
        // recorded.
        PlayFieldSound(_currentFieldBGM);
    }

    public void UpdateFieldBGM(SoundData soundData)
    {
        _currentFieldBGM = soundData;
        // UpdateSound raises _isFieldMusicChanged, which UpdateBGM reads only while the field
        // source is playing.
        _fieldSoundManager.UpdateSound(soundData);
    }

    public void SubscribeCombatBGM(SoundData soundData)
    {
        // Entries are matched by Filename, so subscribing the same filename twice keeps a single
        // entry.
        int index = _combatBGMs.FindIndex(item => item.Filename == soundData.Filename);
        if (index < 0) _combatBGMs.Add(soundData);
    }

    public void ReleaseCombatBGM(SoundData soundData)
    {
        int index = _combatBGMs.FindIndex(item => item.Filename == soundData.Filename);
        // Only the first match is removed, which is enough because subscribing never adds
        // duplicates.
        if (index >= 0) _combatBGMs.RemoveAt(index);
    }

    public void SubscribeEventBGM(SoundData soundData)
    {
        _eventBGM = soundData;
    }

    public void ResetEventBGM()
    {
        // Replaces the event track with an entry whose filename is empty rather than clearing the
        // field.
        _eventBGM = new SoundData("", AudioDefine.SoundCategory.战斗BGM, false);
    }

    public void SwitchEventBGM(bool isOn)
    {
        _isEventOn = isOn;
    }

    public void SubscribeLossSceneBGM(SoundData soundData)
    {
        _lossSceneSoundData = soundData;
    }

    public void ReleaseLossSceneBGM()
    {
        _lossSceneSoundData = new SoundData("", AudioDefine.SoundCategory.战斗BGM, false);
    }

    public void SwitchLossSceneBGM(bool isOn)
    {
        _isLossSceneOn = isOn;
    }

    /// <summary>
    /// Each branch gives the loss scene priority over the event track, and the event track priority
    /// over field music.
    /// </summary>
    public void UpdateBGM()
    {
        if (_combatSource.status == CriAtomSource.Status.Playing)
        {
            if (_isLossSceneOn)
            {
                PlayCombatSound(_lossSceneSoundData);
            }
            else if (_isEventOn)
            {
                PlayCombatSound(_eventBGM);
            }
            else if (_preSound.Filename != _currentFieldBGM.Filename)
            {
                PlayFieldSound(_currentFieldBGM);
            }
        }
        else if (_fieldSource.status == CriAtomSource.Status.Playing)
        {
            if (_isLossSceneOn)
            {
                PlayCombatSound(_lossSceneSoundData);
            }
            else if (_isEventOn)
            {
                PlayCombatSound(_eventBGM);
            }
            else if (_fieldSoundManager._isFieldMusicChanged)
            {
                // The flag is cleared before replaying, so one field change causes one restart.
                _fieldSoundManager._isFieldMusicChanged = false;
                PlayFieldSound(_currentFieldBGM);
            }
        }
        else
        {
            if (_isLossSceneOn)
            {
                PlayCombatSound(_lossSceneSoundData);
            }
            else if (_isEventOn)
            {
                PlayCombatSound(_eventBGM);
            }
            else
            {
                // Nothing is playing here, yet PlayFieldSound still skips when _preSound already
                // names this field track, so a finished field track is not restarted.
                PlayFieldSound(_currentFieldBGM);
            }
        }
    }

    private void PlayCombatSound(SoundData soundData)
    {
        // Field audio is stopped both through the manager and directly on the source.
        if (_preSound.Category == AudioDefine.SoundCategory.野外BGM)
        {
            _fieldSoundManager.Stop();
            _fieldSource.Stop();
        }

        // Calling this twice with the same filename starts playback once; the second call only
        // performs the stop step above.
        if (_preSound.Filename != soundData.Filename)
        {
            _preSound = soundData;
            _playback = _combatSource.Play(soundData.Filename);
        }
    }

    private void PlayFieldSound(SoundData soundData)
    {
        if (_preSound.Category == AudioDefine.SoundCategory.战斗BGM)
        {
            // Leaving a 战斗BGM track stops the combat source before field music starts.
            _combatSource.Stop();
        }

        if (_preSound.Filename != soundData.Filename)
        {
            _preSound = soundData;
            _fieldSoundManager.Play(soundData);
        }
    }

    /// <summary>
    /// Wraps one CriAtomSource, remembering the current field track and whether a playback has been
    /// started, so Resume can choose between a fresh Play and resuming.
    /// </summary>
    public class FieldSoundManager
    {
        private SoundData _fieldMusic;

        private CriAtomSource _source = null!;

        private bool _isActive;

        private CriAtomExPlayback _prePlayback;

        internal bool _isFieldMusicChanged;

        public FieldSoundManager(CriAtomSource source)
        {
            _source = source;
        }

        public void SubscribeSound(SoundData soundData)
        {
            _fieldMusic = soundData;
        }

        public void UpdateSound(SoundData soundData)
        {
            // A change from "a" to "b" sets the flag, but a later update repeating "b" sets it
            // back to false before UpdateBGM may have read it.
            _isFieldMusicChanged = _fieldMusic.Filename != soundData.Filename;
            _fieldMusic = soundData;
        }

        public void Stop()
        {
            _source.Stop();
        }

        public void Resume()
        {
            if (!_isActive)
            {
                _prePlayback = _source.Play(_fieldMusic.Filename);
                _isActive = true;
            }
            else
            {
                // Only reached after Play or an earlier Resume has stored a playback handle.
                _prePlayback.Resume(CriAtomEx.ResumeMode.PausedPlayback);
            }
        }

        public void Play(SoundData soundData)
        {
            _fieldMusic = soundData;
            _prePlayback = _source.Play(_fieldMusic.Filename);
            _isActive = true;
        }

        public bool IsPlaying()
        {
            return _source.status == CriAtomSource.Status.Playing;
        }
    }
}
