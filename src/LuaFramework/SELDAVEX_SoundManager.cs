/*
 * Plays looping background music and one-shot sound effects through two static AudioSource
 * components, and caches loaded clips by name. Every public method first calls InitAudioSource, so
 * both sources exist before they are touched. Clips for music and effects alike come through
 * LoadAudioClip, which loads from the "sound" group via ResourceManager and keeps them in one
 * shared dictionary. The two volume fields outlive any single track: musicVolume is applied
 * whenever a new music clip starts, and effectvolume scales each PlaySound(name) call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public class SELDAVEX_SoundManager
    {
        public static float musicVolume = 1;
        public static float effectvolume = 1;
        /// <summary>
        /// Shared by every caller; both stay null until InitAudioSource fills them in.
        /// </summary>
        static AudioSource musicAudio = null;
        static AudioSource effectAudio = null;
        /// <summary>
        /// Keyed by the name exactly as passed, so "bgm" and "bgm.mp3" become separate entries. A
        /// null load result is cached as well.
        /// </summary>
        private static Dictionary<string, AudioClip> map = new Dictionary<string, AudioClip>();

        /// <summary>
        /// Lazily reuses a scene object named "musicAudio" or "effectAudio" if one exists.
        /// Otherwise it creates that object under the main camera, so
        /// SELDAVEX_GlobalMgr.Instance.MainCamera must be set before the first sound call.
        /// </summary>
        static void InitAudioSource ()
        {
            if (musicAudio == null)
            {
                GameObject bg = GameObject.Find("musicAudio");
                if (bg == null)
                {
                    GameObject go = new GameObject("musicAudio");
                    go.transform.SetParent(SELDAVEX_GlobalMgr.Instance.MainCamera.transform);
                    musicAudio = go.AddComponent<AudioSource>();
                }
                else
                {
                    musicAudio = bg.GetComponent<AudioSource>();
                }
            }
            if (effectAudio == null)
            {
                GameObject sound = GameObject.Find("effectAudio");
                if (sound == null)
                {
                    GameObject go = new GameObject("effectAudio");
                    go.transform.SetParent(SELDAVEX_GlobalMgr.Instance.MainCamera.transform);
                    effectAudio = go.AddComponent<AudioSource>();
                }
                else
                {
                    effectAudio = sound.GetComponent<AudioSource>();
                }
            }
        }

        /// <summary>
        /// Loads a clip on its first request and returns the cached one afterwards. An entry whose
        /// clip has since been destroyed is reloaded.
        /// </summary>
        private static AudioClip LoadAudioClip(string name)
        {
            AudioClip ac = null;
            if (!map.ContainsKey(name))
            {
                ac = ResourceManager.LoadAsset("sound", name) as AudioClip;
                map.Add(name, ac);
            }
            else
            {
                map.TryGetValue(name, out ac);
                //如果是Destroy()过清除，重新加载
                if(ac==null)
                {
                    Util.Log("--------------------音效重新载入:" + name);
                    // Unity's equality check treats a destroyed clip as null, so this branch also
                    // catches clips that are still referenced but already freed. Remove followed
                    // by Add replaces the stale entry.
                    ac = ResourceManager.LoadAsset("sound", name) as AudioClip;
                    map.Remove(name);
                    map.Add(name, ac);
                }
            }
            return ac;
        }

        /// <summary>
        /// 播放背景音乐
        /// </summary>
        public static void PlayBacksound(string name, bool canPlay)
        {
            InitAudioSource();
            // A request counts as already playing when its file name without extension is the
            // current clip's name, e.g. "sound/bgm.mp3" for a current "bgm". In that case only
            // canPlay false has an effect.
            if (musicAudio.clip != null && System.IO.Path.GetFileNameWithoutExtension(name) == musicAudio.clip.name)
            {
                //如果传进来的不是背景音乐（相当于停止背景音乐）
                if (!canPlay)
                {
                    musicAudio.Stop();
                    musicAudio.clip = null;

                    Util.ClearMemory();
                }
            }
            else
            {
                // Reached when a different track is requested and canPlay is true. The new clip
                // replaces the current one, with looping forced on and the stored musicVolume
                // applied.
                if (canPlay)
                {
                    try
                    {
                        musicAudio.loop = true;
                        musicAudio.volume = musicVolume;
                        // If the asset cannot be loaded, clip becomes null and Play produces no
                        // sound. Exceptions are only logged.
                        musicAudio.clip = LoadAudioClip(name);
                        musicAudio.Play();
                    }
                    catch (Exception ex)
                    {
                        Util.Log(name + "播放音效异常" + ex.ToString());
                    }
                }
                else
                {
                    // With canPlay false, whatever is playing is stopped even when the name
                    // differs. For example, PlayBacksound("x", false) stops a current "bgm".
                    if (musicAudio.clip != null)
                    {
                        musicAudio.Stop();
                        musicAudio.clip = null;

                        Util.ClearMemory();
                    }
                }
            }
        }

        /// <summary>
        /// 播放音效
        /// </summary>
        public static void PlaySound(string name)
        {
            InitAudioSource();
            var ac = LoadAudioClip(name);
            if (ac != null)
            {
                try
                {
                    // PlayOneShot's second argument scales the source's own volume. After
                    // SetSoundVolume(0.5), effects therefore play at 0.5 × 0.5 = 0.25.
                    effectAudio.PlayOneShot(ac, effectvolume);
                }
                catch (Exception ex)
                {
                    Util.Log(name + "加载音频错误:" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// 以指定音量播放音效
        /// </summary>
        public static void PlaySound(string name, float volume, Vector3 position)
        {
            InitAudioSource();
            var ac = LoadAudioClip(name);
            if (ac != null)
            {
                try
                {
                    // The given volume takes the place of effectvolume as the scale factor, but it
                    // is still multiplied by effectAudio.volume.
                    effectAudio.PlayOneShot(ac, volume);
                }
                catch (Exception ex)
                {
                    Util.Log(name + "音频加载错误:" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// 设置背景音量
        /// </summary>
        public static void SetBackMusicVolume(float value)
        {
            InitAudioSource();


            // Stored so that the next track started in PlayBacksound picks it up, and also applied
            // at once to the current track.
            musicVolume = value;
            musicAudio.volume = value;
        }

        /// <summary>
        /// 设置特效音量
        /// </summary>
        public static void SetSoundVolume(float value)
        {
            InitAudioSource();
            // Sets both the stored scale and the source volume, so PlaySound(name) effects are
            // affected twice.
            effectvolume = value;
            effectAudio.volume = value;
        }
    }
}
