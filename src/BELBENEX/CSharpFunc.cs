/*
 * Static helpers that fade UI graphics and renderer materials. CrossFadeAlpha and
 * ParticleCrossFadeAlpha walk every child under the transform, while CrossFadeColor affects only
 * the transform's own Graphic.
 */
using UnityEngine.UI;
using UnityEngine;
using DG.Tweening;

namespace BELBENEX
{
    public class CSharpFunc
    {
        public static void CrossFadeAlpha(Transform trans, float alpha, float duration)   
        {
            Graphic[] graphics = trans.GetComponentsInChildren<Graphic>();
            foreach(Graphic graphic in graphics)
            {
                // Disabled graphics are skipped and keep their current alpha. The true argument
                // makes the fade ignore Time.timeScale.
                if(graphic.enabled)
                {
                    graphic.CrossFadeAlpha(alpha, duration, true);
                }
            }
        }

        public static void CrossFadeColor(Transform trans, Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            Graphic graphic = trans.GetComponent<Graphic>();
            if(graphic)
            {
                graphic.CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha);
            }
        }

        public static void ParticleCrossFadeAlpha(Transform trans, float alpha, float duration)
        {
            Renderer[] renders = trans.GetComponentsInChildren<Renderer>();
            foreach (Renderer render in renders)
            {
                // DOTween tweens the alpha of the _TintColor property. Reading .material gives
                // each renderer its own material instance.
                render.material.DOFade(alpha, "_TintColor", duration);
            }
        }
    }
}
