using DG.Tweening;
using UnityEngine;

/// <summary>
/// The hit flash and the shader switch of the battle objects. AttackTime and ShaderSwitch are
/// settings.
/// </summary>
public class DGS_Util
{
    public static float AttackTime = 0.2f;
    public static string ShaderSwitch = "_OpenShader";

    /// <summary>
    /// Tints the material with color, then fades it back to white, the untinted colour, in time.
    /// </summary>
    public static void AttackTo(Renderer renderer, Color color, float time)
    {
        renderer.material.color = color;
        renderer.material.DOColor(Color.white, time);
    }

    public static void AttackTo(Renderer renderer, Color color)
    {
        AttackTo(renderer, color, AttackTime);
    }

    public static void OpenShader(Transform tf)
    {
        SetShader(tf, 1);
    }

    public static void CloseShader(Transform tf)
    {
        SetShader(tf, 0);
    }

    static void SetShader(Transform tf, float value)
    {
        foreach (Renderer renderer in tf.GetComponentsInChildren<Renderer>())
        {
            renderer.material.SetFloat(ShaderSwitch, value);
        }
    }
}
