// Stand-in for the Android device plugin: no device here, the battery reads full.
public class AndroidNative
{
    public static int BatteryLevel()
    {
        return 100;
    }
}
