/*
 * Holds one static callback slot taking an int code, null until assigned.
 */
namespace EVRIVEX
{
    public class NotificationToLua
    {
        public delegate void DelegateOnLoadSceneFinish(int code);

        public static DelegateOnLoadSceneFinish OnLoadSceneFinish = null;
    }
}
