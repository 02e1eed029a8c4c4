/*
 * Plays background music on one looping AudioSource and effects on a second one. Inst creates both
 * as children of Main, and every playing and volume method calls it first. Clips come from the
 * "sound" bundle through ResourceManager. Extended effects get their own AudioSource components on
 * the effect object and are tracked in a list, so volume changes reach them and only tracked
 * sources can be destroyed.
 */
namespace LuaFramework
{
    using UnityEngine;
    using System.Collections.Generic;

    public class SoundManager
    {
        static AudioSource _audio;
        static AudioSource _effectAudio;
        static List<AudioSource> _effectAudios;
        static GameObject effectParent;
        static float _volume = 1;
        static float _effectVolume = 1;

        /// <summary>
        /// Each piece is created only when missing, so repeated calls do nothing once all exist.
        /// </summary>
        static void Inst()
        {
            if (_audio == null)
            {
                GameObject soundObj = new GameObject("musicAudio");
                soundObj.transform.SetParent(Main.Inst.transform);
                _audio = soundObj.AddComponent<AudioSource>() as AudioSource;
            }
            if (_effectAudio == null)
            {
                GameObject effectObj = new GameObject("effectAudio");
                effectObj.transform.SetParent(Main.Inst.transform);
                _effectAudio = effectObj.AddComponent<AudioSource>() as AudioSource;
                effectParent = effectObj;
            }
            if (_effectAudios == null)
            {
                _effectAudios = new List<AudioSource>();
            }
        }

        /// <summary>
        /// 获得音频剪辑
        /// </summary>
        /// <param name="name">音频剪辑名称</param>
        /// <returns>AudioClip</returns>
        static AudioClip LoadAudioClip(string name)
        {
            var audioClip = ResourceManager.LoadAsset<AudioClip>("sound", name);
            return audioClip;
        }

        public static void PlayBacksound(string name, bool canPlay)
        {
            Inst();
            // With canPlay false, the music stops and its clip is cleared, but only when a clip is
            // set.
            if (canPlay)
            {
                try
                {
                    _audio.loop = true;
                    _audio.clip = LoadAudioClip(name);
                    _audio.volume = _volume;
                    _audio.Play();
                }
                catch (System.Exception e)
                {
                    Util.Log("播放音效异常:" + name + "--" + e);
                }
            }
            else
            {
                if (_audio.clip != null)
                {
                    _audio.Stop();
                    _audio.clip = null;
                }
            }
        }

        public static void PlaySound(string name, float volumn)
        {
            Inst();
            AudioClip clip = LoadAudioClip(name);
            if (clip != null)
            {
                try
                {
                    // PlayOneShot lets effects overlap on the one source. The given volume scales
                    // the source volume that SetSoundVolume sets.
                    _effectAudio.PlayOneShot(clip, volumn);
                }
                catch (System.Exception e)
                {
                    Util.Log("音频加载错误：" + name + "  " + e);
                }
            }
        }

        public static AudioSource PlayExtendSound(string name, float volumn)
        {
            Inst();
            AudioClip clip = LoadAudioClip(name);
            if (clip != null)
            {
                try
                {
                    // The new source is not started here: the caller plays it and later passes it
                    // to StopExtendSound. Its volume is the argument until the next
                    // SetSoundVolume.
                    AudioSource auido = effectParent.AddComponent<AudioSource>();
                    auido.clip = clip;
                    auido.volume = volumn;
                    _effectAudios.Add(auido);
                    return auido;
                }
                catch (System.Exception e)
                {
                    Util.Log("音频加载错误：" + name + "  " + e);
                }
            }
            return null;
        }

        public static void StopExtendSound(AudioSource audio)
        {
            // Sources not created by PlayExtendSound are ignored. Only the component is destroyed,
            // not the shared effect object.
            if (_effectAudios.Contains(audio))
            {
                _effectAudios.Remove(audio);
                GameObject.Destroy(audio);
            }
        }

        public static void SetBackMusicVolume(float value)
        {
            Inst();
            _volume = value;
            _audio.volume = value;
        }

        public static void SetSoundVolume(float value)
        {
            Inst();
            _effectVolume = value;
            _effectAudio.volume = value;
            foreach (AudioSource audio in _effectAudios)
            {
                audio.volume = value;
            }
        }
    }
}
