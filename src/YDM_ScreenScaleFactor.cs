/*
 * Scales this object uniformly so content laid out for a 640×1136 portrait screen fits the current
 * aspect, and recomputes whenever the screen size changes.
 */
using UnityEngine;

public class YDM_ScreenScaleFactor : MonoBehaviour {

    private float LastScreenX;
    private float LastScreenY;

	// Use this for initialization
	void Start () {
        LastScreenX = Screen.width;
        LastScreenY = Screen.height;
        ResetScale();
	}
	void Update () {
        // Comparing with the last stored size recomputes only on a change, such as a rotation or a
        // window resize.
        if (LastScreenX != Screen.width || LastScreenY != Screen.height)
        {
            LastScreenX = Screen.width;
            LastScreenY = Screen.height;
            ResetScale();
        }
	}

    void ResetScale()
    {
        Vector2 Screenstd = new Vector2(640, 1136);
        Vector2 Screenstd2 = new Vector2(758, 1136);
        float width = Screen.width;
        float height = Screen.height;

        // A screen wider than 758:1136 (about 0.667) scales up by the ratio of its aspect to 640:1136.
        // For example, 750x1000 (0.75) gives about 1.33.
        if (1.0 * width / height > 1.0 * Screenstd2.x / Screenstd2.y)
        {
            double a = 1.0 * (width * Screenstd.y) / (height * Screenstd.x);
            this.transform.localScale = Vector3.one * (float)a;
        }
        else if (1.0 * width / height < 1.0 * Screenstd.x / Screenstd.y)
        {
            // The leading 1136/1136 factor is 1, so this is 640:1136 divided by the screen aspect;
            // 1080×2340 (0.46) gives about 1.22. Aspects from 0.563 to 0.667 keep scale 1.
            double a = 1.0 * (Screenstd.y) / (Screenstd2.y) * (height * Screenstd.x) / (width * Screenstd.y);
            this.transform.localScale = Vector3.one * (float)a;
        }
        else
        {
            this.transform.localScale = Vector3.one;
        }
    }

}
