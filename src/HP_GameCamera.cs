/*
 * Locks the screen to landscape or portrait while this object exists and widens an orthographic
 * camera so at least a reference width stays visible. Awake saves the current orientation and
 * autorotation flags, forces a fixed orientation and reports the type to Lua through
 * NotificationToLua. Start then allows auto-rotation only within that orientation pair and adjusts
 * the camera size. OnDestroy restores the saved values and reports the other serialized type.
 */
using UnityEngine;
using GALDELIX;

public class HP_GameCamera : MonoBehaviour
{
    /// <summary>
    /// Any value other than 0 is treated as portrait, both here and in the next field.
    /// </summary>
    [SerializeField] [Header("屏幕切换后方式：0为横屏，1为竖屏")] private int _rotateType = 0;
    [SerializeField] [Header("屏幕切换前方式：0为横屏，1为竖屏")] private int _oraRrotateType = 0;
    private ScreenOrientation _orientation;
    private bool _autorotateToLandscapeLeft;
    private bool _autorotateToLandscapeRight;
    private bool _autorotateToPortrait;
    private bool _autorotateToPortraitUpsideDown;

    private float devHeight = 11.36f; //参照设备高度 根据HP_GameCamera的orthographicSize设置

    private float devWidth = 6.4f; //参照设备宽度 根据HP_GameCamera的orthographicSize设置

    private float height = 1136;
    private float width = 640;

    private void Awake()
    {
        _orientation = Screen.orientation;
        _autorotateToLandscapeLeft = Screen.autorotateToLandscapeLeft;
        _autorotateToLandscapeRight = Screen.autorotateToLandscapeRight;
        _autorotateToPortrait = Screen.autorotateToPortrait;
        _autorotateToPortraitUpsideDown = Screen.autorotateToPortraitUpsideDown;
        if (_rotateType == 0)
        {
            Screen.orientation = ScreenOrientation.LandscapeRight;
        }
        else
        {
            Screen.orientation = ScreenOrientation.Portrait;
        }
        
        if (NotificationToLua.OnSupportScreenRotate != null)
            NotificationToLua.OnSupportScreenRotate(_rotateType);
    }

    private void Start()
    {
        // Runs after Awake's fixed orientation, so auto-rotation can only flip between the two
        // sides of the chosen orientation.
        if (_rotateType == 0)
        {
            Screen.orientation = ScreenOrientation.AutoRotation;
            Screen.autorotateToLandscapeLeft = true;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false;
        }
        else
        {
            Screen.orientation = ScreenOrientation.AutoRotation;
            Screen.autorotateToLandscapeLeft = false;
            Screen.autorotateToLandscapeRight = false;
            Screen.autorotateToPortrait = true;
            Screen.autorotateToPortraitUpsideDown = true;
        }

        //计算设备宽度
        float setOrthographicSize = GetComponent<Camera>().orthographicSize;
        float scale = Screen.width * 1.0f / Screen.height;
        // This resets Camera.main, which need not be the Camera on this object that is resized
        // below.
        Camera.main.ResetAspect();
        // Orthographic size is half the visible height, so visible width is size × 2 × aspect.
        // Example: size 5.68 on a 1080×2340 screen (aspect about 0.46) gives about 5.24, below
        // 6.4, so size becomes 6.4 / 0.92 ≈ 6.93.
        float currentWidth = setOrthographicSize * 2 * scale;
        
        //如果视角宽度不足参照设备，则根据参照设备宽度设置HP_GameCamera的orthographicSize
        if (currentWidth < devWidth)
        {
            float needOrthographicSize = devWidth/(2 * scale);
            GetComponent<Camera>().orthographicSize = needOrthographicSize;
        }
    }

    private void OnDestroy()
    {
        Screen.orientation = _orientation;
        Screen.autorotateToLandscapeLeft = _autorotateToLandscapeLeft;
        Screen.autorotateToLandscapeRight = _autorotateToLandscapeRight;
        Screen.autorotateToPortrait = _autorotateToPortrait;
        Screen.autorotateToPortraitUpsideDown = _autorotateToPortraitUpsideDown;
        if (NotificationToLua.OnSupportScreenRotate != null)
            NotificationToLua.OnSupportScreenRotate(_oraRrotateType);
    }
}
