/*
 * Controls a level backdrop. Awake caches this object's renderer as the background and the
 * renderers under the "particles" child. SetScene swaps the background texture. The two fade
 * methods run two-second DOTween tweens on the background alpha and on each particle's
 * "_TintColor" alpha.
 */
using UnityEngine;
using DG.Tweening;

public class BY_SceneAnimController : MonoBehaviour
{
    Renderer background;

    Renderer[] particles;

    void Awake()
    {
        background = GetComponent<Renderer>();
        particles = transform.FindChild("particles").GetComponentsInChildren<Renderer>();
    }

    /// <param name="index">各个关卡对应的背景图片编号</param>
    public void SetScene(int index)
    {
        // The texture comes from the "res_background" bundle, and its asset name is built from the
        // level number, so index 3 loads "background_3".
        Texture texture = LuaFramework.ResourceManager.LoadAsset("res_background","background_" + index) as Texture;
        background.material.SetTexture("_MainTex", texture);
    }

    public void SceneFadeCross()
    {
        // Fading the background to zero destroys this whole object, particles included, when the
        // tween completes, so nothing should be called on it afterwards.
        background.material.DOFade(0, 2f).OnComplete(() =>
        {
            Destroy(gameObject);
        });

        foreach (Renderer renderer in particles)
            renderer.material.DOFade(0, "_TintColor", 2);

    }

    public void SceneFadeIn()
    {
        // Particles return only to half tint alpha (0.5) while the background goes fully opaque.
        background.material.DOFade(1, 2f);

        foreach (Renderer renderer in particles)
            renderer.material.DOFade(0.5f, "_TintColor", 2);

    }
}
