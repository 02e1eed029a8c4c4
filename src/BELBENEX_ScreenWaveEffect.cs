/*
 * Runs a one-shot screen ripple as a camera post-process. Blast stores the centre offset and
 * schedules ActiveEffect after a delay, which records the start time and turns the effect on. Each
 * rendered frame then sends the image through the shader material while the wave spreads, and
 * copies it unchanged otherwise.
 */
using UnityEngine;

public class BELBENEX_ScreenWaveEffect : MonoBehaviour
{
    public Shader _shader;
    public float distanceFactor = 60.0f;
    public float timeFactor = -30.0f;
    public float totalFactor = 1.0f;
    public float waveWidth = 0.3f;
    
    public float waveSpeed = 0.3f;

    private Material _material;
    private float waveStartTime;
    public float xDelta;
    public float yDelta;
    private bool showEffect;

    private Material _Material
    {
        get
        {
            // The material is built from _shader the first time the effect draws, then reused.
            if (_material == null) _material = new Material(_shader);
            return _material;
        }
    }

    private void OnRenderImage(RenderTexture source, RenderTexture destination)//OnRenderImage是unity Profressional Image Effect标准接口（影像特效）
    {
        if (!showEffect)
        {
            Graphics.Blit(source, destination);
            return;
        }

        // Wave progress grows linearly from zero; with waveSpeed 0.3, two seconds after start it
        // is 0.6.
        float curWaveDis = (Time.time - waveStartTime) * waveSpeed;

        // At waveSpeed 0.3 the effect ends after 4 seconds; the plain Blit still fills destination
        // that frame.
        if(curWaveDis > 1.2f) //Close effect
        { 
            showEffect = false; 
            Graphics.Blit(source, destination);
        } 
        else 
        {
            _Material.SetFloat("_distanceFactor", distanceFactor);
            _Material.SetFloat("_timeFactor", timeFactor);
            _Material.SetFloat("_totalFactor", totalFactor);
            _Material.SetFloat("_waveWidth", waveWidth);
            _Material.SetFloat("_curWaveDis", curWaveDis);
            _Material.SetFloat("_xDelta", xDelta);
            _Material.SetFloat("_yDelta", yDelta);
            Graphics.Blit(source, destination, _Material);
        }
    }

    public void Blast(float delay, float x, float y)
    {
        xDelta = x;
        yDelta = y;
        // Invoke looks the method up by name, so renaming ActiveEffect stops the effect starting;
        // each pending call restarts the wave when it fires.
        Invoke("ActiveEffect", delay);
    }

    void ActiveEffect()
    {
        waveStartTime = Time.time;//Time.time一个只读变量，代表从游戏开始到这一帧开始所经过的时间
        showEffect = true;
    }
}
