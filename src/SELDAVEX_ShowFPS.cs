/*
 * Counts frames and, once more than half a second of unscaled time has passed, turns the count
 * into an average frame rate, writing it with the quality level name into a reused buffer; OnGUI
 * draws that buffer as a red label only while FpsShow is true.
 */
using System.Text;
using UnityEngine;

public class SELDAVEX_ShowFPS : MonoBehaviour
{
    private int m_frames;
    private float m_timer;
    private int m_curFPS;
    private int m_quality;
    private StringBuilder m_stringBuilder;
    private GUIStyle m_style;
    private bool m_show;
    public bool FpsShow
    {
        get
        {
            return m_show;
        }
        set
        {
            m_show = value;
        }
    }
    private float m_updateInterval = 0.5f;
    private string m_version = string.Empty;
    private float m_targetFPS = 60;
    private string m_qualityName = string.Empty;
    // Use this for initialization
    void Start()
    {
        m_stringBuilder = new StringBuilder(100);
        m_quality = QualitySettings.GetQualityLevel();
        // Read once here, so a later quality change never reaches the label.
        m_qualityName = QualitySettings.names[m_quality];

        GUIStyle style = new GUIStyle();
        style.normal.background = null;
        style.normal.textColor = new Color(1.0f, 0, 0);
        style.fontSize = 30;
        m_style = style;
    }

    // Update is called once per frame
    void Update()
    {
        m_frames++;
        m_timer += UnityEngine.Time.unscaledDeltaTime;
        if (m_timer > m_updateInterval)
        {
            // Example: 31 frames over 0.52 s gives 59.6, truncated to 59.
            m_curFPS = (int)(m_frames / m_timer);
            m_frames = 0;
            m_timer = 0;

            // Cleared in place to reuse the buffer; before the first window closes it is empty, so
            // the label shows nothing.
            m_stringBuilder.Remove(0, m_stringBuilder.Length);

            m_stringBuilder.Append("帧率:");
            m_stringBuilder.Append(m_curFPS);
            m_stringBuilder.Append(" 质量:");
            m_stringBuilder.Append(m_qualityName);
        }
    }

    void OnGUI()
    {
        if (m_show)
        {
            GUILayout.Label(m_stringBuilder.ToString(), m_style);
        }
    }
}
