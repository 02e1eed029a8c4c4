/*
 * Static easing curves that reshape progress from 0 to 1, each returning 0 at 0 and 1 at 1, plus
 * an unclamped Lerp.
 */
using UnityEngine;


public class BELBENEX_EaseFunc
{
    /// <summary>
    /// Rises above 1 before settling back to 1.
    /// </summary>
    public static float BackEaseOut(float time)
    {
        var overshoot = 1.70158f;
        time = time - 1;
        return time * time * ((overshoot + 1) * time + overshoot) + 1;
    }

    /// <summary>
    /// Dips below 0 first, e.g. 0.5 gives -0.15.
    /// </summary>
    public static float BackEaseIn(float time)
    {
        float overshoot = 2.2f;
        return time * time * ((overshoot + 1) * time - overshoot);
    }

    public static float ElasticEaseOut(float time)
    {
        float amplitude = 0.3f;
        float result = 0;

        if (time == 0 || time == 1)
        {
            result = time;
        }
        else
        {
            float period = amplitude / 4;
            result = Mathf.Pow(2, -8 * time) * Mathf.Sin((time - period) * Mathf.PI * 2 / amplitude) + 1;
        }

        return result;
    }

    public static float QuadEaseOut(float time)
    {
        return -1 * time * (time - 2);
    }

    /// <summary>
    /// Returns t cubed.
    /// </summary>
    public static float QuadEaseIn(float time)
    {
        return time * time * time;
    }

    public static float ExpoEaseOut(float time)
    {
        return (time == 1) ? 1 : (-Mathf.Pow(2, -10 * time / 1) + 1);
    }

    public static float Lerp(float a,float b,float t)
    {
        return a + (b - a) * t;
    }
}
