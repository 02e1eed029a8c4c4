/*
 * Carries the Text and RectTransform of a flowing coin label, both looked up on the same object in
 * Awake, plus a Lua table that Clear drops.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 金币流动物体
/// </summary>
public class DGS_DMoneyFlow : MonoBehaviour
{
    public Text text;
    public RectTransform rectTransform;
    public LuaTable luaObject;

    void Awake()
    {
        text = gameObject.GetComponent<Text>();
        rectTransform = gameObject.GetComponent<RectTransform>();
    }

    void Start()
    {

    }

    public void Clear()
    {
        if(this.luaObject != null)
        {
            this.luaObject = null;
        }
    }
}
