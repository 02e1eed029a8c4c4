/*
 * Static helpers that take a Transform carrying a Unity Dropdown. They disable the dropdown,
 * rebuild its options from text and image-path arrays, select an entry and forward value changes
 * to a Lua function. SetDropdown builds the option list first and then sets the value and caption,
 * so the selection refers to the new list. Three of the four public helpers catch exceptions and
 * log them.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;
using LuaFramework;
using System;

public class DropdownUI
{
    public static void DropdownEnabled(Transform tf)
    {
        // A Transform without a Dropdown makes the next line throw; the error is logged here and
        // nothing is changed.
        try
        {
            Dropdown dropdown = tf.GetComponent<Dropdown>();
            dropdown.enabled = false;
        }
        catch (Exception e)
        {
            Debug.LogError("SetDropdown Error" + e.ToString());
        }
    }
    /// <summary>
    /// 功能函数：设置下拉框内容
    /// </summary>
    /// <param name="tf">下拉框所在的节点</param>
    /// <param name="textNames">textNames是文本内容的数组形式</param>
	/// <param name="images">images是图片路径的数组形式</param>
    /// <param name="value">初始选中值</param>
    public static void SetDropdown(Transform tf, int value, string[] textNames, string[] images)
    {
        try
        {
            Dropdown dropdown = tf.GetComponent<Dropdown>();

            // Options are cleared before the null checks, so passing two null arrays leaves the
            // dropdown with no options.
            dropdown.options.Clear();

            bool bvalue_Image = false;
            bool bValue_Text = false;

            int textCount = 0;
            int imageCount = 0;

            if (textNames != null)
            {
                textCount = textNames.Length;
                bvalue_Image = true;
            }
            if (images != null)
            {
                imageCount = images.Length;
                bValue_Text = true;
            }

            if (bvalue_Image || bValue_Text)
            {
                // One option is made per index, up to the length of the longer array: 3 texts and
                // 1 image give 3 options, and only the first of them has a sprite.
                int max = Mathf.Max(textCount, imageCount);
                for (int i = 0; i < max; i++)
                {
                    Dropdown.OptionData data = new Dropdown.OptionData();

                    if (IsArray(textNames,i))
                    {
                        data.text = textNames[i];
                    }
                    if (IsArray(images, i))
                    {
                        data.image = ResourceManager.LoadAssetSprite("image", images[i]);
                    }

                    dropdown.options.Add(data);
                }

                // Setting value can invoke onValueChanged, so listeners added by
                // AddDropdownOnValueChange may run here.
                dropdown.value = value;
                // The caption is written only when the requested index exists in the matching
                // array, so an out-of-range value leaves the caption unchanged.
                if (dropdown.captionText != null && IsArray(textNames, value))
                {
                    dropdown.captionText.text = dropdown.options[dropdown.value].text;
                }
                if (dropdown.captionImage != null && IsArray(images, value))
                {
                    dropdown.captionImage.sprite = dropdown.options[dropdown.value].image;
                }
            }
            else
            {
                Debug.Log("SetDropdown  null");
            }
        }
        catch (Exception e)
        {
            Debug.LogError("SetDropdown Error"+e.ToString());
        }
    }

    /// <summary>
    /// Returns true only for a non-null array and an index in 0..Length-1, so callers can pass null
    /// arrays and any index.
    /// </summary>
    static bool IsArray(string[]arr,int index)
    {
        if (arr != null && index>=0 && index < arr.Length)
        {
            return true;
        }
        return false;
    }

    public static void AddDropdownOnValueChange(Transform tf, LuaFunction func)
    {
        try
        {
            Dropdown dropdown = tf.GetComponent<Dropdown>();
            if (dropdown != null)
            {
                // Each call adds another listener, so calling this twice makes every change call
                // func twice with the new option index.
                dropdown.onValueChanged.AddListener((v) => {
                    if (func != null)
                    {
                        func.Call(v);
                    }
                });
            }
        }
        catch (Exception e)
        {
            Debug.Log("function AddInputFieldOnValueChange is error: " + e.ToString());
        }
    }

    public static void SetCurrentNode(Transform tf,int index)
    {
        // This helper has no try/catch, so a missing Dropdown throws to the caller.
        Dropdown dropdown = tf.GetComponent<Dropdown>();
        dropdown.value = index;
    }


}
