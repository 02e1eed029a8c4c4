/*
 * Keeps a static reference to the most recently woken component, and on Start stops early when
 * Util.CheckEnvironment reports false. ScaleToScreen compares the screen's aspect ratio with a
 * fixed 1136 by 640 reference. It stretches this object's transform along the width when the
 * screen is wider than the reference, or along the height when it is narrower. In every case it
 * records the width ratio in the static iScale.
 */
using UnityEngine;

namespace LuaFramework
{
    public class SELDAVEX_UIMain : MonoBehaviour {
        public static SELDAVEX_UIMain Instance;
        void Awake()
        {
            // The last SELDAVEX_UIMain to wake becomes Instance.
            Instance = this;
        }

        // Use this for initialization
        void Start()
        {
            if (!Util.CheckEnvironment()) return;
        }

        
		void OnApplicationPause(bool bPause)
		{
            if (bPause)
            {
                
            }
        }
        private void OnApplicationFocus(bool isFocus)
        {
            if (isFocus)
            {
                
            }
        }
        
        private void ScaleToScreen()
        {
            const float DEVICE_RESOLUTION_WIDTH = 1136f;

            const float BACK_RESOLUTION_WIDTH = 640f;

            var resolution_width = (float) Screen.width;
            var resolution_height = (float) Screen.height;
            // Reference ratio is 1.775. A 1920x1080 screen gives about 1.778, so x scales by about
            // 1.0016. A 1024x768 screen gives 1.333, so y scales by about 1.331.
            var originSize = DEVICE_RESOLUTION_WIDTH / BACK_RESOLUTION_WIDTH;
            var currentSize = resolution_width / resolution_height;
            if (currentSize > originSize)
            {
                transform.localScale = new Vector3(currentSize/originSize, 1, 1);
            }
            else if (currentSize < originSize)
            {
                transform.localScale = new Vector3(1, originSize/currentSize, 1);
            }


	        iScale = new Vector3(currentSize/originSize, 1, 1);
        }

        public static Vector3 iScale = new Vector3(1, 1, 1);

        void OnDestroy() {
        
        }
	}
} 
