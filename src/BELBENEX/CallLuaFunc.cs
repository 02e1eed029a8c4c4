/*
 * Static delegate slots that can be assigned and invoked as callbacks for button presses, roll and
 * fade completions, and audio effect playback. A slot that was never assigned is null.
 */
using UnityEngine;

namespace BELBENEX
{
    public class CallLuaFunc
    {
        public static System.Action<string> ButtonPress;
        public static System.Action RollFinish;

        public static System.Action FadeInCallBack;        
        public static System.Action FadeOutCallBack;

        public static System.Action<string> CircleRollFinish;

        public static System.Action<string, float> PlayAudioEffect;
        public static System.Action<string> PlayLoopAudioEffect;
        public static System.Action<string, float> PlaySpeedUpAudioEffect;
        public static System.Action<string> StopExtendAudioEffect;
    }
}
