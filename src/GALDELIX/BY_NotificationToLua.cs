/*
 * Static callback slots that C# code invokes to pass game events on, with ids, flags or
 * transforms, to listeners that assign them. BY_FishAction raises the fish screen, lock and
 * removal events.
 */
using UnityEngine;

namespace GALDELIX
{
    public class BY_NotificationToLua
    {
        public static System.Action            ButtonTPressEvent;         //点击T
        public static System.Action            ButtonYPressEvent;         //点击Y
        public static System.Action           OnApplicationQuit;          //关闭游戏
        public static System.Action           LowFpsEvent;                //低帧给lua的事件

        /// <summary>
        /// BY_FishAction passes its mFishId here on entering the screen.
        /// </summary>
        public static System.Action<int>       FishInScreen;              //鱼进屏幕
        /// <summary>
        /// Raised when a fish is returned to the pool, after its locks have been cleared.
        /// </summary>
        public static System.Action<int>       DestroyFishFromLuaTable;   //鱼被回收时给lua的事件
        public static System.Action<int>       LockSelfFish;              //锁定自己触发的事件
        public static System.Action<int>       UnLockSelfFish;            //解锁自己触发的事件
        /// <summary>
        /// The bool is true only for route type 3 fish, which keep moving after they leave the
        /// screen.
        /// </summary>
        public static System.Action<int,bool>  FishOutScreen;             //鱼出屏幕

        public static System.Action<string, bool> DestroyBullet;           //子弹被打中回收时触发的事件


        //子弹到达后的事件
        public static System.Action<string, int, float, float>  OnBuletHitFish;

        //刮刮乐的回调
        public static System.Action<Transform> OnTextureAllFixel;           //刮刮乐全部点开回调

        public static System.Action<Transform, int, int> OnTextureDivideFixel; //刮刮乐每多少像素回调

        //scrollview刷新的回调
        public static System.Action<string, Transform> OnScrollValueChanged;  //scroll刷新时的回调关键字

        public static System.Action AllOver;    //区域触发动画全部结束回调

        public static System.Action<string> PlaySound;  //播放音乐
    }
}
