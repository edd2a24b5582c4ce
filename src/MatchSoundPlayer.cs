/*
 * Caches match sound clips and plays them after a per-sound delay. LoadSound is a coroutine that
 * fetches clips through AudioManager into a dictionary keyed by "Misc/" plus the sound id. It
 * covers a fixed list of match events and a few extra paths, waits while the scene is loading and
 * yields after every five lookups. PlaySound picks one random regular sound and one random
 * narrator sound for an event and wraps each in a Timer4View. Update must be called every frame to
 * advance those timers and drop stopped ones. UnLoadSound releases scene-tagged resources and
 * empties the cache.
 */
using UnityEngine;
using static GameUtils;
using System.Collections.Generic;

public class MatchSoundPlayer : Singleton<MatchSoundPlayer>
{
    const uint m_guideChannel = 4; // use channel #4 for guide sounds, 该frame只撒出一个音效，所以用一个固定channel即可
    /// <summary>
    /// Timers queued by PlaySound; Update advances them and removes each one once its stop flag is
    /// set.
    /// </summary>
    private List<Timer4View> m_soundsToPlay = new List<Timer4View>();
    /// <summary>
    /// Keyed by resource path; the first clip added for a path is kept and later adds for the same
    /// path are ignored.
    /// </summary>
    private Dictionary<string, AudioClip> m_soundsClips = new Dictionary<string, AudioClip>();
    public static bool Mute = false;
    public System.Collections.IEnumerator LoadSound()
    {
        // Any cached entry, including one added through ManageSoundClip, makes this coroutine end
        // at once; UnLoadSound empties the cache so a later call loads again.
        if(m_soundsClips.Count > 0)yield break;

        var total = new MatchSoundEvent[]
        {
            MatchSoundEvent.BallOnGround,
            MatchSoundEvent.BeginCounting,
            MatchSoundEvent.Block,
            MatchSoundEvent.BlockBall,
            MatchSoundEvent.BodyThrowCatch,
            MatchSoundEvent.BuzzerBeater,
            MatchSoundEvent.Critical,
            MatchSoundEvent.Dunk,
            MatchSoundEvent.DunkNoGoal,
            MatchSoundEvent.EnterLoading,
            MatchSoundEvent.FallDown,
            MatchSoundEvent.FallGround,
            MatchSoundEvent.FarShoot,
            MatchSoundEvent.FootStep,
            MatchSoundEvent.Foul,
            MatchSoundEvent.Foul3Sec,
            MatchSoundEvent.GameBegin,
            MatchSoundEvent.GameOver,
            MatchSoundEvent.Goal,
            MatchSoundEvent.GrabBall,
            MatchSoundEvent.InterceptSuc,
            MatchSoundEvent.Last0Sec,
            MatchSoundEvent.Last3Sec,
            MatchSoundEvent.LeaveGround,
            MatchSoundEvent.MatchLose,
            MatchSoundEvent.MatchOverPose,
            MatchSoundEvent.MatchOverTime,
            MatchSoundEvent.MatchWin,
            MatchSoundEvent.NormalShoot,
            MatchSoundEvent.OnGround,
            MatchSoundEvent.Openning,
            MatchSoundEvent.PassBall,
            MatchSoundEvent.PassBallSuc,
            MatchSoundEvent.ReadyGo,
            MatchSoundEvent.Rebound,
            MatchSoundEvent.RunToShoot,
            MatchSoundEvent.Shoot,
            MatchSoundEvent.ShootNoGoal,
            MatchSoundEvent.Shot2Pt,
            MatchSoundEvent.Shot3Pt,
            MatchSoundEvent.Steal,
            MatchSoundEvent.StealSuc,
        };

        // Lookup budget per frame, shared across both sound lists and across events. For example,
        // an event with 3 regular and 2 narrator sounds uses all five, so the coroutine waits for
        // end of frame and the count restarts at 5.
        short loopInFrame = 5;

        for (int i = 0; i < total.Length; ++i)
        {
            #region  合并条件来提高CPU

            // Checked once per event, before any of its clips are fetched, so no lookups happen
            // while the scene is in the Loading state.
            while (SceneManager.Instance.CurrentSceneState == LoadSceneState.Loading)
            {
                yield return null;
            }
            #endregion

            var mse = total[i];
            var ms = GameSystem.Instance.matchSoundConfig.GetSounds(mse);
            // Events without config are skipped and use none of the frame budget.
            if (ms == null) continue;

            if (ms.sounds != null && ms.sounds.Count > 0)
            {
                for (int idx = 0; idx < ms.sounds.Count; ++idx)
                {
                    var sound = ms.sounds[idx];
                    // This key format must match the one built in PlaySound's callbacks, or cached
                    // clips are never found there.
                    string soundsStr = "Misc/" + sound.soundId;
                    AudioClip ac = Singleton<AudioManager>.Instance.GetClip(soundsStr, ResourceTag.SceneTag);
                    // A null clip is not cached. A sound id shared by several events is still
                    // looked up each time and uses budget, but only the first result is stored.
                    if (ac != null && !m_soundsClips.ContainsKey(soundsStr)) m_soundsClips.Add(soundsStr, ac);

                    loopInFrame--;
                    if (loopInFrame <= 0)
                    {
                        yield return new WaitForEndOfFrame();
                        loopInFrame = 5;
                    }
                }
            }

            if (ms.narrator_sounds != null && ms.narrator_sounds.Count > 0)
            {
                for (int idx = 0; idx < ms.narrator_sounds.Count; ++idx)
                {
                    var sound = ms.narrator_sounds[idx];
                    string soundsStr = "Misc/" + sound.soundId;
                    AudioClip ac = Singleton<AudioManager>.Instance.GetClip(soundsStr, ResourceTag.SceneTag);
                    if (ac != null && !m_soundsClips.ContainsKey(soundsStr)) m_soundsClips.Add(soundsStr, ac);

                    loopInFrame--;
                    if (loopInFrame <= 0)
                    {
                        yield return new WaitForEndOfFrame();
                        loopInFrame = 5;
                    }
                }
            }
        }

        // The extra paths start with a fresh budget of five lookups.
        loopInFrame = 5;
        // Full resource paths loaded on their own, outside the event config.
        string[] vPaths = new string[] { "Misc/Bound_02", "Misc/Bound_03", "Misc/Bound_04", "Misc/Rim_01", "Misc/Pass_01", "Misc/3point_01" };
        for (int idx = 0; idx < vPaths.Length; ++idx)
        {
            #region  合并条件来提高CPU

            while (SceneManager.Instance.CurrentSceneState == LoadSceneState.Loading)
            {
                yield return null;
            }
            #endregion

            var vPath = vPaths[idx];
            AudioClip ac = Singleton<AudioManager>.Instance.GetClip(vPath, ResourceTag.SceneTag);
            if (ac != null && !m_soundsClips.ContainsKey(vPath)) m_soundsClips.Add(vPath, ac);

            loopInFrame--;
            if (loopInFrame <= 0)
            {
                yield return new WaitForEndOfFrame();
                loopInFrame = 5;
            }
        }
        Debug.LogFormat("sounds clip load over,totoal {0} clips loadded", m_soundsClips.Count);
    }
    /// <summary>
    /// Registers a clip loaded elsewhere. A null or empty path is ignored and an existing key keeps
    /// its clip; a null clip is stored, and TryGetClip then reports false for that path.
    /// </summary>
    public void ManageSoundClip(string vPath,AudioClip ac)
    {
        if(!string.IsNullOrEmpty( vPath) && !m_soundsClips.ContainsKey(vPath)) m_soundsClips.Add(vPath, ac);
    }
    /// <summary>
    /// Returns true only for a cached non-null clip; an empty path returns false without a lookup.
    /// </summary>
    public bool TryGetClip(string vPath,out AudioClip ac)
    {
        ac = null;
        if (vPath.Length > 0)
        {
            m_soundsClips.TryGetValue(vPath,out ac);
            if (ac != null) return true;
           
        }
        return false;
    }
    public void UnLoadSound()
    {
        // Releases resources under SceneTag through ResourceLoadManager, then clears the cache so
        // the next LoadSound runs in full.
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.SceneTag, false);
        m_soundsClips.Clear();
    }

    public void PlaySound(MatchSoundEvent evt, bool bBGSound = false,bool loop = false)
    {
        // The event's integer value drives both the config lookup and the channel choice.
        PlaySound((int)evt, bBGSound, loop);
    }
    public void PlaySound(int evt, bool bBGSound = false,bool loop = false)
    {
        // Nothing is queued while AudioManager's mute flag is set.
        if (AudioManager.Instance.mute)
            return;

        MatchSound ms = GameSystem.Instance.matchSoundConfig.GetSounds(evt);
        if (ms == null)
        {
            Debug.LogFormat("No sounds for event:{0}", evt);
            return;
        }        
        // Events numbered strictly between 200 and 10000 use channel 4, all others use 3, and
        // bBGSound forces 0. For example, 201 gives 4, while 200 and 10000 give 3. Only channel 4
        // passes true as the third PlaySound argument.
        uint channel = (uint)(evt > 200 && evt < 10000 ? 4 : 3);
        if (bBGSound)
            channel = 0;

        if (ms.sounds.Count > 0)
        {
            // Random.Range with int bounds excludes the upper bound, so the index always falls
            // within the list.
            var sound = ms.sounds[UnityEngine.Random.Range(0, ms.sounds.Count)];
            // The callback runs after sound.fLag and captures channel and loop from this call.
            var timer = new Timer4View(sound.fLag, () => 
            {
                AudioClip ac = null;
                string vPath = "Misc/" + sound.soundId;
                // Cached clip first. The fallback loads the clip through GetClip but does not add
                // it to the cache, so each play of an uncached path looks it up again.
                m_soundsClips.TryGetValue(vPath, out ac);
                if (ac != null)
                {
                    Singleton<AudioManager>.Instance.PlaySound(ac, channel, channel == 4, 1, 1,loop);
                }
                else
                {
                    ac = Singleton<AudioManager>.Instance.GetClip(vPath, ResourceTag.SceneTag);
                    if (ac != null)
                    {
                        Singleton<AudioManager>.Instance.PlaySound(ac, channel, channel == 4, 1, 1, loop);
                    }
                    else
                    {
                        Debug.LogWarningFormat("Sound file {0} not found", vPath);
                    }
                }
            });
            // The timer only advances once Update processes it; stop is cleared so it counts as
            // active.
            m_soundsToPlay.Add(timer);
            timer.stop = false;
        }

        // The narrator sound is chosen independently and uses the same channel, so one event can
        // play two clips, each with its own delay.
        if (ms.narrator_sounds.Count > 0)
        {
            var sound = ms.narrator_sounds[UnityEngine.Random.Range(0, ms.narrator_sounds.Count)];
            var timer = new Timer4View(sound.fLag, () =>
            {
                AudioClip ac = null;
                string vPath = "Misc/" + sound.soundId;
                m_soundsClips.TryGetValue(vPath, out ac);
                if (ac != null)
                {
                    Singleton<AudioManager>.Instance.PlaySound(ac, channel, channel == 4, 1, 1, loop);
                }
                else
                {
                    ac = Singleton<AudioManager>.Instance.GetClip(vPath, ResourceTag.SceneTag);
                    if (ac != null)
                    {
                        Singleton<AudioManager>.Instance.PlaySound(ac, channel, channel == 4, 1, 1, loop);
                    }
                    else
                    {
                        Debug.LogWarningFormat("Sound file {0} not found", vPath);
                    }
                }
            });
            m_soundsToPlay.Add(timer);
            timer.stop = false;
        }
    }

    public void Update(float deltaTime)
    {
        // Walking backward lets RemoveAt drop finished timers without skipping the next entry;
        // null entries are left in place.
        for (int i = m_soundsToPlay.Count - 1; i >= 0; --i)
        {
            var timer = m_soundsToPlay[i];
            if (timer == null) continue;
            timer.Update(deltaTime);
            if (timer.stop)
            {
                m_soundsToPlay.RemoveAt(i);
            }
        }
    }

}
