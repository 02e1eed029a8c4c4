/*
 * Switches the scene between two sets of lightmaps and skyboxes, labelled day and night. InitLT
 * picks the starting type from an int. ApplyRender flips curLT, builds lightmap data for the new
 * type, writes it into LightmapSettings and sets the matching skybox in RenderSettings.
 * GetLightmap sorts the inspector-assigned textures into two LightmapData slots by the characters
 * found in each texture name.
 */
using System;
using UnityEngine;

public class SELDAVEX_LightmapController : MonoBehaviour
{
    #region lightmap资源
    [Header("白天:")]
    public Texture2D[] dayLightmapFar;  // 远景
    public Texture2D[] dayLightmapNear; // 近景

    public Material daySkyboxMaterial; // 白天天空盒
    [Header("晚上:")] // 晚上的lightmap参数
    public Texture2D[] nightLightmapFar;  // 远景
    public Texture2D[] nightLightmapNear; // 近景

    public Material nightSkyboxMaterial; // 晚上天空盒

    public enum LightmapType
    {
        Day,
        Night
    }

    /// <summary>
    /// Holds the type currently shown; ApplyRender toggles it before applying, so it must match the
    /// present state for the switch to go the right way.
    /// </summary>
    public LightmapType curLT; // 当前的LightmapType
    #endregion

    // Use this for initialization
    void Start()
    {
    }

    // 初始化
    public void InitLT(int timeline)
    {
        // Only 1 selects Day; any other value, including 0 or a negative number, selects Night.
        if (timeline == 1)
        {
            curLT = LightmapType.Day;
        }
        else
        {
            curLT = LightmapType.Night;
        }
    }
    // 获取Lightmap
    public LightmapData[] GetLightmap(LightmapType lt)
    {
        // The result always has exactly two entries, index 0 and 1; a slot with no matching
        // texture keeps null far and near maps.
        LightmapData lightmap0 = new LightmapData();
        LightmapData lightmap1 = new LightmapData();
        // 白天
        if (lt == LightmapType.Day)
        {
            if (dayLightmapFar != null)
            {
                for (int i = 0; i < dayLightmapFar.Length; i++)
                {
                    Texture2D tex = dayLightmapFar[i];
                    // A name containing "0" goes to slot 0 even if it also contains "1", because
                    // the "0" test runs first; e.g. "Lightmap-10" lands in slot 0. Names with
                    // neither digit are ignored, and a later match overwrites an earlier one in
                    // the same slot.
                    if (tex.name.IndexOf("0") != -1)
                    {
                        lightmap0.lightmapFar = tex;
                    }
                    else if (tex.name.IndexOf("1") != -1)
                    {
                        lightmap1.lightmapFar = tex;
                    }
                }
            }
            if (dayLightmapNear != null)
            {
                for (int i = 0; i < dayLightmapNear.Length; i++)
                {
                    Texture2D tex = dayLightmapNear[i];
                    if (tex.name.IndexOf("0") != -1)
                    {
                        lightmap0.lightmapNear = tex;
                    }
                    else if (tex.name.IndexOf("1") != -1)
                    {
                        lightmap1.lightmapNear = tex;
                    }

                }
            }
        }
        else // 晚上
        {
            if (nightLightmapFar != null)
            {
                for (int i = 0; i < nightLightmapFar.Length; i++)
                {
                    Texture2D tex = nightLightmapFar[i];
                    if (tex.name.IndexOf("0") != -1)
                    {
                        lightmap0.lightmapFar = tex;
                    }
                    else if (tex.name.IndexOf("1") != -1)
                    {
                        lightmap1.lightmapFar = tex;
                    }
                }
            }
            if (nightLightmapNear != null)
            {
                for (int i = 0; i < nightLightmapNear.Length; i++)
                {
                    Texture2D tex = nightLightmapNear[i];
                    if (tex.name.IndexOf("0") != -1)
                    {
                        lightmap0.lightmapNear = tex;
                    }
                    else if (tex.name.IndexOf("1") != -1)
                    {
                        lightmap1.lightmapNear = tex;
                    }

                }
            }
        }
        return new LightmapData[]{lightmap0,lightmap1};
    }
    // Lightmap应用
    public void ApplyLightmap(LightmapData[] lightmaps)
    {
        // Replaces the whole scene lightmap array, so renderer lightmap indices 0 and 1 refer to
        // these two entries after the call.
        LightmapSettings.lightmaps = lightmaps;
    }
    // 根据当前lightmap获取skybox
    public Material GetSkybox(LightmapType lt)
    {
        if (lt == LightmapType.Day)
        {
            return daySkyboxMaterial;
        }
        else
        {
            return nightSkyboxMaterial;
        }
    }
    // 天空盒应用
    public void ApplySkybox(Material material)
    {
        RenderSettings.skybox = material;
    }

    // 实现灯光贴图的变化
    public void ApplyRender()
    {
        // Flips first and then applies, so a call while curLT is Day shows the night set; with
        // curLT left at its default Day and no InitLT call, the first call switches to night.
        if (curLT == LightmapType.Day)
        {
            curLT = LightmapType.Night;
            ApplyLightmap(GetLightmap(curLT));
            ApplySkybox(GetSkybox(curLT));
        }
        else
        {
            curLT = LightmapType.Day;
            ApplyLightmap(GetLightmap(curLT));
            ApplySkybox(GetSkybox(curLT));
        }
    }

}
