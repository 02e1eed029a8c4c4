/*
 * Shows an integer, stored as a string, in a bound Text, using comma grouping, large-number units,
 * or the plain digits. The RollBy, RollTo and RollFromTo methods start a counting animation, and
 * Update moves the shown value from the start to the target over the given time. GetFinalNum
 * returns the target while a roll is running, and the stored value otherwise.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BY_NumberManager : MonoBehaviour {

    [Serializable]
    public class BELBENEX_UnitConfig
    {
        [Tooltip("单位的名称")]
        public string unitName = "M";

        [Tooltip("单位的基数")]
        public float unitBase = 1000000f;

        [Tooltip("大于多少位开始用这个单位")]
        public int howmanyUse = 8;

        public BELBENEX_UnitConfig(string unitName, float unitBase, int howmanyUse)
        {
            this.unitName = unitName;
            this.unitBase = unitBase;
            this.howmanyUse = howmanyUse;
        }
    }

    public Text _bindText;

    [Tooltip("使用逗号分隔,不支持跟使用单位并存")]
    public bool _useSplit = true;

    [Tooltip("使用单位,不支持跟逗号并存")]
    public bool _useUnit = false;

    [Tooltip("使用单位的配置表,从最小单位开始配")]
    public List<BELBENEX_UnitConfig> _useUnitConfig = new List<BELBENEX_UnitConfig>
    {
        new BELBENEX_UnitConfig("M",1000000f,8),
        new BELBENEX_UnitConfig("B",1000000000f,11),
        new BELBENEX_UnitConfig("T",1000000000000f,14),

    };

    float _rollSpeed;
    float _t;
    long _baseNum;
    long _deltaNum;
    long _toNum;
    bool _beginRoll;
    string _realValue = "0";
    public string text
    {
        set 
        {
            if (_bindText == null)
            {
                _bindText = GetComponent<Text>();
            }
            if (_useUnit)
            {
                _realValue = value;
                int _realLength = _realValue.Length;
                long num = long.Parse(_realValue);
                string _out = _realValue.ToString();
                for(int idx = _useUnitConfig.Count - 1;idx >= 0;--idx)
                {
                    BELBENEX_UnitConfig config = _useUnitConfig[idx];
                    // The search goes from the largest unit down and uses the first one whose
                    // digit count is below the string length: for "123456789" (9 digits) T(14) and
                    // B(11) fail, M(8) matches, and the result is "123.46M".
                    if (config.howmanyUse < _realLength)
                    {
                        _out = (num / config.unitBase).ToString("0.00") + config.unitName;
                        break;
                    }
                }
                _bindText.text = _out;
            }
            else
            {
                if (_useSplit)
                {
                    _realValue = value;
                    // N0 groups thousands with no decimals, using the current culture's
                    // separators.
                    _bindText.text = String.Format("{0:N0}", long.Parse(_realValue));
                }
                else
                {
                    _realValue = value;
                    _bindText.text = _realValue;
                }
            }
        }
        get
        {
            return _realValue;
        }
    }

    /// <summary>
    /// 在目前数值上加数字
    /// </summary>
    /// <param name="deltaNum"></param>
    public void RollBy(long deltaNum, float time)
    {
        long endNum;
        long nowNum = long.Parse(text);
        // During a roll the new delta is added to the pending target, starting from the value now
        // shown: while rolling 0→100 and showing 40, RollBy(50) rolls from 40 to 150.
        if (_beginRoll) { endNum = _baseNum + _deltaNum + deltaNum; }
        else { endNum = nowNum + deltaNum; }
        RollFromTo(nowNum, endNum, time);
    }

    /// <summary>
    /// 从现在的数值过渡到
    /// </summary>
    /// <param name="to"></param>
    public void RollTo(long to, float time)
    {
        long _from = long.Parse(text);
        RollFromTo(_from, to, time);

    }

    /// <summary>
    /// 从一个值过渡到另外一个值
    /// </summary>
    public void RollFromTo(long from, long to, float time)
    {
        _beginRoll = true;
        _baseNum = from;
        _deltaNum = to - _baseNum;
        _toNum = to;
        // With a time of 0 the speed is infinite, so the first Update jumps straight to the
        // target.
        _rollSpeed = 1 / time;
        // Equal ends begin at t = 1, so the next Update shows the value once and ends the roll.
        if (from == to) { _t = 1; }
        else { _t = 0; }
    }

    public long GetFinalNum()
    {
        if (_beginRoll) { return _toNum; }
        return long.Parse(_realValue);
    }

    void UpdateNum()
    {
        // The cast truncates toward zero, and at t = 1 the result is exactly the target.
        long toset = _baseNum + (long)(_deltaNum * (double)_t);
        text = toset.ToString();
    }

    void Update()
    {
        if (_beginRoll)
        {
            _t += Time.deltaTime * _rollSpeed;
            if (_t >= 1)
            {
                _t = 1;
                _beginRoll = false;
            }
            UpdateNum();
        }
    }
}
