/*
 * Places one carousel entry from its itemValue. Init must run first to store the owning
 * DGS_ScrollFlow, the RectTransform, the base position and the base colour. After that, Drag
 * accumulates the value and Refresh samples the owner's curves for x, scale and alpha. On each
 * refresh, an item at scale 0.1 or less calls OnPause on its Lua tables and a larger one calls
 * OnResume. OnDestroy disposes those looked-up functions.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

public class DGS_ScrollFlowItem : MonoBehaviour {
    [HideInInspector]
    public RectTransform rect;

    [SerializeField]
    Image img;
    [SerializeField]
    RawImage rawImg;

    [SerializeField]
    float offsetY = -160;
    [SerializeField]
    Text txt;

    [SerializeField]
    float initOffsetY = 0;

    [SerializeField]
    bool isInitOffset;

    [SerializeField]
    bool isOffset;

    /// <summary>
    /// Normalised carousel position with 0.5 at the centre. It is changed by Drag and set directly
    /// by the owner's wrapping.
    /// </summary>
    public float itemValue;
    public float scaleValue;
    public int tag;
    public string itemName = string.Empty;

    public LuaTable sa;
    public LuaTable sh;

    Color color;
    Vector2 pos;
    DGS_ScrollFlow parent = null;

	void Start () {
	    	
	}

    /// <summary>
    /// The base colour comes from img, or from rawImg when both are set, and only its alpha is
    /// changed later.
    /// </summary>
    public void Init(DGS_ScrollFlow _parent)
    {
        parent = _parent;
        rect = GetComponent<RectTransform>();
        pos = rect.localPosition;
        if (isInitOffset)
        {
            pos.y += initOffsetY;
        }
        if (img != null)
        {
            color = img.color;
        }
        if (rawImg != null)
        {
            color = rawImg.color;
        }

    }

    public void SetTag(int _tag)
    {
        tag = _tag;
    }


    /// <summary>
    /// Adds rather than sets, so callers pass deltas.
    /// </summary>
    public void Drag(float value)
    {
        itemValue += value;
        Refresh();        
    }

    public void Refresh()
    {
        scaleValue = parent.GetScale(itemValue);
        rect.localScale = new Vector3(scaleValue, scaleValue, 1);
        pos.x = parent.GetPosition(itemValue);
        // With isOffset, smaller items are lowered: scale 0.8 and offsetY -160 give y = -32 plus
        // initOffsetY.
        if (isOffset)
        {
            pos.y = (1 - scaleValue) * offsetY;
            pos.y += initOffsetY;
        }
        rect.localPosition = pos;
        color.a = parent.GetAlpha(itemValue);
        if (img != null)
        {
            img.color = color;
        }
        if (rawImg != null)
        {
            rawImg.color = color;
        }

        // The hook runs on every refresh, not only when the threshold is crossed.
        if (scaleValue <= 0.1f)
        {
            OnPause();
        }
        else
        {
            OnResume();
        }
    }

    /// <summary>
    /// Each of sa and sh is asked for an OnPause function, which is called with the table itself
    /// and this GameObject.
    /// </summary>
    void OnPause()
    {
        if (this.sa != null)
        {
            LuaInterface.LuaFunction m_func = this.sa.GetLuaFunction("OnPause");
            if (m_func != null)
            {
                m_func.Call(this.sa, this.gameObject);
            }
        }

        if (this.sh != null)
        {
            LuaInterface.LuaFunction m_func = this.sh.GetLuaFunction("OnPause");
            if (m_func != null)
            {
                m_func.Call(this.sh, this.gameObject);
            }
        }

    }

    void OnResume()
    {
        if (this.sa != null)
        {
            LuaInterface.LuaFunction m_func = this.sa.GetLuaFunction("OnResume");
            if (m_func != null)
            {
                m_func.Call(this.sa, this.gameObject);
            }
        }

        if (this.sh != null)
        {
            LuaInterface.LuaFunction m_func = this.sh.GetLuaFunction("OnResume");
            if (m_func != null)
            {
                m_func.Call(this.sh, this.gameObject);
            }
        }
    }

    /// <summary>
    /// Disposes the OnPause and OnResume functions looked up from both tables.
    /// </summary>
    void OnDestroy()
    {
        if (this.sa != null)
        {
            LuaInterface.LuaFunction m_func = this.sa.GetLuaFunction("OnPause");
            if (m_func != null)
            {
                m_func.Dispose(true);
            }

            LuaInterface.LuaFunction m_func2 = this.sa.GetLuaFunction("OnResume");
            if (m_func2 != null)
            {
                m_func2.Dispose(true);
            }

        }

        if (this.sh != null)
        {
            LuaInterface.LuaFunction m_func = this.sh.GetLuaFunction("OnPause");
            if (m_func != null)
            {
                m_func.Dispose(true);
            }

            LuaInterface.LuaFunction m_func2 = this.sh.GetLuaFunction("OnResume");
            if (m_func2 != null)
            {
                m_func2.Dispose(true);
            }
        }
    }

}
