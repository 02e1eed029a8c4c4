/*
 * Scales this object's transform uniformly so that a layout built at the design resolution fits
 * the current screen. The scale is computed in Start and again whenever Update sees the screen
 * size change.
 */
using UnityEngine;

/// <summary>
/// 屏幕适配说明：
/// 1、该脚本挂在Canvas下面3级的面板中根节点即可（注意最低级别）
/// 2、参考分辨率即DesignResolution_Width，DesignResolution_Height两个参数决定
/// 3、背景图的参考分辨率即BgResolution_Width，BgResolution_Height两个参数决定
/// </summary>
public class SELDAVEX_ScreenScaleFactor : MonoBehaviour
{
    // 上一个屏幕分辨率
    private float LastScreenX;
    private float LastScreenY;
    // 设计分辨率
    public float DesignResolution_Width = 1136f;// RTCanvas固定尺寸是631
    public float DesignResolution_Height = 640f;// RTCanvas固定尺寸是335
    // 背景图的设计分辨率
    public float BgResolution_Width = 1136;
    public float BgResolution_Height = 768;

    private void Start()
    {
        LastScreenX = Screen.width;
        LastScreenY = Screen.height;
        ResetScale();
    }

    /// <summary>
    /// 推荐：屏幕按比例（不裁剪）缩放
    /// </summary>
    private void Update()
    {
        // Screen size is polled every frame, and the scale is recomputed only when width or height
        // differs from the cached values.
        if (LastScreenX != Screen.width || LastScreenY != Screen.height)
        {
            LastScreenX = Screen.width;
            LastScreenY = Screen.height;
            ResetScale();
        }

    }

    /// <summary>
    /// 屏幕按比例（不裁剪）缩放
    /// </summary>
    private void ResetScale()
    {
        // 这个组件的设计分辨率是宽1136，高640
        Vector2 designResolution = new Vector2(DesignResolution_Width, DesignResolution_Height);
        // 背景的设计分辨率是宽1136，高768
        Vector2 bgResolution = new Vector2(BgResolution_Width, BgResolution_Height);
        // 屏幕分辨率
        var width = (float)Screen.width;
        // With the default 1136x640 design and 1136x768 background: a 2340x1080 screen (aspect
        // 2.17 > 1.775) scales by 2340*640/(1080*1136) ≈ 1.22, and a 1024x768 screen (aspect 1.33
        // < 1.479) scales by height*1136/(width*768) = 1136/1024 ≈ 1.11.
        var height = (float)Screen.height;
        // 当前分辨率宽高比大于设计宽高比
        if (1.0 * width / height > 1.0 * designResolution.x / designResolution.y)
        {
            // 高为基准 
            double factor = 1.0 * (width * designResolution.y) / (height * designResolution.x);
            // 同比例放大
            transform.localScale = Vector3.one * (float)factor;
        }
        // 当前分辨率宽高比小于背景宽高比
        else if (1.0 * width / height < 1.0 * bgResolution.x / bgResolution.y)
        {
            // 将背景按当前分辨率高为基准算出它的宽：1.0 * designResolution.y/bgResolution.y * (height * designResolution.x)/(width * designResolution.y)
            // 将这个结果除以当前分辨率的宽，就求出 横向比
            double factor = 1.0 * designResolution.y / bgResolution.y * (height * designResolution.x) / (width * designResolution.y);
            // 同比例放大
            transform.localScale = Vector3.one * (float)factor;
        }
        // 当前分辨率宽高比小于设计宽高比
        else
        {
            // With the defaults, screen aspects from the background's 1.479 up to the design's
            // 1.775 keep a scale of 1.
            transform.localScale = Vector3.one;
        }
    }
}
