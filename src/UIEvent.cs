/*
 * Static helpers that set UI component state by Transform, look up RectTransforms by integer key,
 * and attach Lua functions as value-change listeners. Most helpers catch exceptions and write them
 * with Debug.Log, so a missing component shows only in the log. The listener helpers add a new
 * closure on every call and offer no removal, so registering twice makes the Lua function run
 * twice per change.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using LuaInterface;
using System.Collections.Generic;
using System;

public class UIEvent
    {
        // 按钮 是否可用状态
        public static void BtnInteractable(Transform trans, bool b)
        {
            // Throws to the caller when trans has no Button, since nothing here catches.
            trans.GetComponent<Button>().interactable = b;
        }

        //获取 子物体状态
        public static RectTransform GetChildTrans(Transform trans, int key)
        {
            // Builds a fresh name-to-child map on each call. Every direct child must be a
            // RectTransform whose name int.Parse accepts, and no two names may give the same
            // number, or the cast, parse or Add throws. Example: children "0", "1", "2" with key 1
            // return the second child; key 5 returns null.
            var rect = new Dictionary<int, RectTransform>();
            foreach (RectTransform rectTrans in trans)
            {
                rect.Add(int.Parse(rectTrans.name), rectTrans);
            }
            if (rect.ContainsKey(key))
            {
                return rect[key];
            }
            return null;
        }
        //获取 子物体状态
        public static RectTransform TableKey(int key)
        {
            // Reads a static dictionary kept by LoopScrollRect; an absent key gives null rather
            // than throwing.
            if (UnityEngine.UI.LoopScrollRect.rectDic.ContainsKey(key))
            {
                return UnityEngine.UI.LoopScrollRect.rectDic[key];
            }
            return null;
        }

        public static void AddToggleValueChange(Transform tf, LuaInterface.LuaFunction func)
        {
            try
            {
                Toggle toggle = tf.GetComponent<Toggle>();
                if (toggle != null)
                {
                    // The lambda captures func and checks it for null at each change, not at
                    // registration, so the listener is added even for a null func. Lua receives
                    // only the new bool, not the sender.
                    toggle.onValueChanged.AddListener((bool v) =>
                    {
                        if (func == null) return;
                        func.Call(v);
                    });
                }
            }
            catch (Exception e)
            {
                Debug.Log("function AddToggleValueChange is error: " + e.ToString());
            }
        }

        public static void AddScrollBarOnValueChange(Transform tf, LuaInterface.LuaFunction func)
        {
            try
            {
                Scrollbar scrollbar = tf.GetComponent<Scrollbar>();
                if (scrollbar != null)
                {
                    // Same pattern as the toggle helper; Lua receives only the new float value.
                    scrollbar.onValueChanged.AddListener((float v) =>
                    {
                        if (func == null) return;
                        func.Call(v);
                    });
                }
            }
            catch (Exception e)
            {
                Debug.Log("function AddToggleValueChange is error: " + e.ToString());
            }
        }

        public static void AddSliderOnValueChange(Transform tf, LuaInterface.LuaFunction func)
        {
            try
            {
                Slider slider = tf.GetComponent<Slider>();
                if (slider != null)
                {
                    slider.onValueChanged.AddListener((float v) =>
                    {
                        if (func == null) return;
                        func.Call(v);
                    });
                }
            }
            catch (Exception e)
            {
                Debug.Log("function AddSliderOnValueChange is error: " + e.ToString());
            }
        }

        public static void AddInputFieldOnValueChange(Transform tf, LuaInterface.LuaFunction func)
        {
            try
            {
                InputField inputField = tf.GetComponent<InputField>();
                if (inputField != null)
                {
                    // Lua receives the field's whole current text on each change, not just the
                    // edited characters.
                    inputField.onValueChanged.AddListener((string v) =>
                    {
                        if (func == null) return;
                        func.Call(v);
                    });
                }
            }
            catch (Exception e)
            {
                Debug.Log("function AddInputFieldOnValueChange is error: " + e.ToString());
            }
        }

        public static void SetVerticalLayoutGroupSpacing(Transform tf,float spacing,int childAligmentType = 0)
        {
            try
            { 
                VerticalLayoutGroup vlayout = tf.GetComponent<VerticalLayoutGroup>();
                vlayout.spacing = spacing;
                // childAligmentType is cast straight to TextAnchor, so 0 is UpperLeft and 4 is
                // MiddleCenter. The default of 0 therefore sets alignment to upper-left.
                vlayout.childAlignment = (TextAnchor)childAligmentType;
            }
            catch (Exception e)
            {
                Debug.Log("function AddSliderOnValueChange is error: " + e.ToString());
            }
        }

        public static void SetHorizontalLayoutGroupSpacing(Transform tf, float spacing,int padleft)
        {
            try
            {
                HorizontalLayoutGroup hlayout = tf.GetComponent<HorizontalLayoutGroup>();
                hlayout.spacing = spacing;
                // Only the left padding is replaced; the other padding sides keep their values.
                hlayout.padding.left = padleft;
            }
            catch (Exception e)
            {
                Debug.Log("function AddSliderOnValueChange is error: " + e.ToString());
            }
        }

        public static void SetScrollRectVerticalNormalizedPosition(Transform tf, float position)
        {
            try
            {
                ScrollRect vscrollrect = tf.GetComponent<ScrollRect>();
                // Normalized position runs from 0 at the bottom to 1 at the top of the scrollable
                // range.
                vscrollrect.verticalNormalizedPosition = position;
            }
            catch (Exception e)
            {
                Debug.Log("function SetScrollRectVerticalNormalizedPosition is error: " + e.ToString());
            }
        }

        public static void SetScrollRectHorizontalNormalizedPosition(Transform tf, float position)
        {
            try
            {
                ScrollRect vscrollrect = tf.GetComponent<ScrollRect>();
                // 0 is the left edge of the scrollable range and 1 the right edge.
                vscrollrect.horizontalNormalizedPosition = position;
            }
            catch (Exception e)
            {
                Debug.Log("function SetScrollRectHhorizontalNormalizedPosition is error: " + e.ToString());
            }
        }
    }
