/*
 * Applies a full-screen wave distortion to the camera's rendered image. OnEnable picks frequency,
 * amplitude and speed presets, and OnRenderImage copies them into a material built from _shader
 * before blitting the source through it.
 */
using UnityEngine;

public class BY_ScreenWaveEffect : MonoBehaviour
{
    /// <summary>
    /// 是否是游戏效果
    /// </summary>
    public bool IsGameEffect;
    /// <summary>
    /// Shader装在的材质
    /// </summary>
    Material _Material
    {
        // The material is created on first use from _shader, so _shader must be assigned before
        // the first render.
        get
        {
            if (_material == null)
            {
                _material = new Material(_shader);
            }
            return _material;
        }
    }
    /// <summary>
    /// 材质
    /// </summary>
    private Material _material;

    /// <summary>
    /// Shader属性
    /// </summary>
    [Range(0, 50)]
    public float _Frequency = 40;
    [Range(0, 0.01f)]
    public float _Amplitude = 0.01f;
    [Range(0, 50)]
    public float _Speed = 3;
    /// <summary>
    /// 水波纹特效材质
    /// </summary>
    public Shader _shader;

    void OnEnable()
    {
        // These presets overwrite any inspector values each time the component is enabled, so
        // tuning only holds if the fields are changed after OnEnable.
        if (IsGameEffect)
        {
            _Frequency = 50;
            _Amplitude = 0.003f;
            _Speed = 3;
        }
        else
        {
            _Frequency = 40;
            _Amplitude = 0.002f;
            _Speed = 3;
        }
    }

    //重载OnRenderImage()方法，渲染完成后调用
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // Values are pushed every frame, so changes made at runtime show on the next rendered
        // frame.
        _Material.SetFloat("_Frequency", _Frequency);
        _Material.SetFloat("_Amplitude", _Amplitude);
        _Material.SetFloat("_Speed", _Speed);
        Graphics.Blit(source, destination, _Material);
    }
}
