using DGS_StateManagerSMB = Z3_Core.SELDAVEX_StateManagerSMB;
using System;
using System.Collections.Generic;
using UnityEngine;
using Z3_Core;

/// <summary>
/// Animator播放，每个角色都有animator的播放，最原始的方式，Animator内部状态转换监听
/// </summary>
public class DGS_AnimatorController : MonoBehaviour
{
    /// <summary>
    /// Animator引用
    /// </summary>
    private Animator mAnimator;
    /// <summary>
    /// conditionName和smb对应存储
    /// </summary>
    private Dictionary<string, DGS_StateManagerSMB> conditionNameToSmb = new Dictionary<string, DGS_StateManagerSMB>();


    /// <summary>
    /// Runs on every enable, so the Animator reference and the lookup table are refreshed each
    /// time; entries are overwritten by name and never removed.
    /// </summary>
    private void OnEnable()
    {
        mAnimator = this.GetComponent<Animator>();
        InitSmbDict();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void InitSmbDict()
    {
        // Only DGS_StateManagerSMB behaviours on the current controller are collected; if there
        // are none, the table keeps whatever it held before.
        DGS_StateManagerSMB[] smbs = mAnimator.GetBehaviours<DGS_StateManagerSMB>();
         
        foreach (var item in smbs)
        {
            string name = String.Empty;
            // A behaviour left at "default" is keyed by its class name without namespace, so
            // "A.B.C" becomes "C".
            if (item.conditionName == "default")
            {
                string typeName = item.GetType().ToString().Substring(item.GetType().ToString().LastIndexOf('.') + 1);
                name = typeName;
            }
            else
            {
                name = item.conditionName;
            }
            if (String.IsNullOrEmpty(name))
            {
                continue;
            }
            // When two behaviours resolve to the same name, the last one found wins.
            conditionNameToSmb[name] = item;
        }
    }

    /// <summary>
    /// 添加动画状态监听回调，进入
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="cb"></param>
    /// <param name="cbProgress"></param>
    public void AddAnimationCallback(string condition, AnimCallback cb, float cbProgress)
    {
        // A null callback or an unknown condition is ignored silently.
        DGS_StateManagerSMB smb;
        if (cb != null)
        {
            if (conditionNameToSmb.TryGetValue(condition, out smb))
            {
                AddEvent(smb, cb, cbProgress);
            }
        }
    }
    /// <summary>
    /// 添加动画状态监听回调，退出
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="cb"></param>
    /// <param name="cbProgress"></param>
    /// <param name="isLoop"></param>
    /// <param name="isPersist"></param>
    public void AddAnimationCallback(string condition, AnimCallback cb, float cbProgress, bool isLoop, bool isPersist)
    {
        DGS_StateManagerSMB smb;
        if (cb != null)
        {
            if (conditionNameToSmb.TryGetValue(condition, out smb))
            {
                AddEvent(smb, cb, cbProgress, isLoop, isPersist);
            }
        }
    }
    /// <summary>
    /// 添加回调函数
    /// </summary>
    /// <param name="smb"></param>
    /// <param name="cb"></param>
    /// <param name="callbackProgress"></param>
    /// <param name="isLoop"></param>
    /// <param name="isPersist"></param>
    private void AddEvent(DGS_StateManagerSMB smb, AnimCallback cb, float callbackProgress, bool isLoop = false, bool isPersist = false)
    {
        // isLoop and isPersist default to false, so the shorter overloads register one-off
        // callbacks.
        smb.RegisterAnimCallback(cb, callbackProgress, isLoop, isPersist);
    }
    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="condition"></param>
    public void PlayAnimation(string condition)
    {
        // The same name is used as both a bool and a trigger parameter; only this overload fires
        // the trigger.
        SetBoolValue(condition, true);
        SetTriggerValue(condition);
    }
    /// <summary>
    /// 播放动画 + 速度修改
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="speedParam"></param>
    /// <param name="speedValue"></param>
    public void PlayAnimation(string condition, string speedParam, float speedValue)
    {
        // The speed parameter is set before the bool so it is already in place when the transition
        // is taken.
        SetFloatValue(speedParam, speedValue);
        SetBoolValue(condition, true);
    }
    /// <summary>
    /// 播放动画 + 添加动画状态事件
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="cb"></param>
    /// <param name="cbProgress"></param>
    public void PlayAnimation(string condition, AnimCallback cb, float cbProgress)
    {
        // The callback is registered before the bool is set, so it is attached by the time the
        // state is entered; the bool is set even when registration is skipped.
        DGS_StateManagerSMB smb;
        if (cb != null)
        {
            if (conditionNameToSmb.TryGetValue(condition, out smb))
            {
                AddEvent(smb, cb, cbProgress);
            }
        }
        SetBoolValue(condition, true);
    }
    /// <summary>
    /// 播放动画 + 添加状态事件 + 进入动画状态事件
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="cb"></param>
    /// <param name="cbProgress"></param>
    /// <param name="isLoop"></param>
    public void PlayAnimation(string condition, AnimCallback cb, float cbProgress, bool isLoop)
    {
        DGS_StateManagerSMB smb;
        if (cb != null)
        {
            if (conditionNameToSmb.TryGetValue(condition, out smb))
            {
                AddEvent(smb, cb, cbProgress, isLoop);
            }
        }
        SetBoolValue(condition, true);
    }

    /// <summary>
    /// 播放动画 + 添加状态事件 + 进入动画状态事件
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="cb"></param>
    /// <param name="cbProgress"></param>
    /// <param name="isLoop"></param>
    public void PlayAnimation(string condition, AnimCallback cb, float cbProgress, bool isLoop, string speedParam, float speedValue)
    {
        SetFloatValue(speedParam,speedValue);
        PlayAnimation(condition, cb, cbProgress, isLoop);
    }

    /// <summary>
    /// 停止动画
    /// </summary>
    /// <param name="condition"></param>
    public void StopAnimation(string condition)
    {
        // Only clears the bool; registered callbacks stay until removed.
        SetBoolValue(condition, false);
    }
    /// <summary>
    /// 处理动画状态
    /// </summary>
    /// <param name="condition"></param>
    /// <param name="cb"></param>
    /// <param name="cbProgress"></param>
    /// <param name="isPersist">是否常驻</param>
    public void StopAnimation(string condition, AnimCallback cb, float cbProgress, bool isLoop, bool isPersist)
    {
        // The callback is registered before the bool is cleared, so it is in place when the state
        // is left.
        DGS_StateManagerSMB smb;
        if (cb != null)
        {
            if (conditionNameToSmb.TryGetValue(condition, out smb))
            {
                AddEvent(smb, cb, cbProgress, isLoop, isPersist);
            }
        }
        SetBoolValue(condition, false);
    }
    /// <summary>
    /// 设置float值
    /// </summary>
    /// <param name="conditionName">值名</param>
    /// <param name="result">值</param>
    private void SetFloatValue(string conditionName, float result)
    {
        // All setters do nothing while no Animator has been found in OnEnable.
        if (null != mAnimator)
        {
            mAnimator.SetFloat(conditionName, result);
        }
    }
    /// <summary>
    /// 设置int值
    /// </summary>
    /// <param name="conditionName">值名</param>
    /// <param name="result">值</param>
    private void SetIntegerValue(string conditionName, int result)
    {
        if (null != mAnimator)
        {
            mAnimator.SetInteger(conditionName, result);
        }
    }
    /// <summary>
    /// 设置布尔值
    /// </summary>
    /// <param name="conditionName">值名</param>
    /// <param name="result">值</param>
    private void SetBoolValue(string conditionName, bool result)
    {
        if (null != mAnimator)
        {
            mAnimator.SetBool(conditionName, result);
        }
    }
    /// <summary>
    /// 设置trigger，就一次生效，然后直接重置
    /// </summary>
    /// <param name="conditionName">值名</param>
    private void SetTriggerValue(string conditionName)
    {
        if (null != mAnimator)
        {
            mAnimator.SetTrigger(conditionName);
        }
    }
    /// <summary>
    /// 移除监听
    /// </summary>
    /// <param name="condition"></param>
    public void RemoveAnimCallback(string condition)
    {
        DGS_StateManagerSMB smb;
        // Unknown condition names are ignored.
        if (conditionNameToSmb.TryGetValue(condition, out smb))
        {
            smb.RemoveCallback();
        }
    }
    /// <summary>
    /// 移除所有状态监听
    /// </summary>
    public void RemoveAllAnimCallback()
    {
        DGS_StateManagerSMB smb;
        var vDict = conditionNameToSmb.GetEnumerator();
        while (vDict.MoveNext())
        {
            smb = vDict.Current.Value;
            // Entries whose behaviour is null are skipped.
            if (smb != null)
            {
                smb.RemoveCallback();
            }
        }
    }

}
