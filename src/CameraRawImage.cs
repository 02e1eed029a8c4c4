using UnityEngine;
using UnityEngine.UI;

public class CameraRawImage : MonoBehaviour
{
    public Camera camera;
    public RawImage rawImage;
    // Start is called before the first frame update
    void Start()
    {
        // Both objects are activated here, so they may start disabled in the scene.
        camera.gameObject.SetActive(true);
        rawImage.gameObject.SetActive(true);

        // Once targetTexture is set the camera renders only into this texture, never to screen;
        // RawImage must display it.
        RenderTexture renderTexture = new RenderTexture(1136, 640, 16, RenderTextureFormat.ARGB32);//Depth bits 16,
        camera.targetTexture = renderTexture;
        rawImage.texture = renderTexture;
    }
}
