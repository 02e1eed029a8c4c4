/*
 * Animates a numeric Text from one long value to another over a given time. Each shown value is
 * formatted with thousands separators, with a unit suffix, or as is. RollTo, RollBy and RollFromTo
 * only set the start, the delta and the speed; Update then advances a 0..1 progress each frame and
 * writes the interpolated number through the text property. The text property stores the
 * unformatted string, and the roll methods parse it back as their start, so it must stay a plain
 * long.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

#region NumberRoller_UnitConfig
[System.Serializable]
public class NumberRoller_UnitConfig
{
    [Tooltip("单位的名称")]
    public string unitName = "M";
    [Tooltip("单位的基数")]
    public float unitBase = 1000000;
    [Tooltip("大于多少位开始用这个单位")]
    public int howmanyUse = 8;
    public NumberRoller_UnitConfig(string unitName,float unitBase,int howmanyUse)
    {
        this.unitName = unitName;
        this.unitBase = unitBase;
        this.howmanyUse = howmanyUse;
    }
}
#endregion
public class NumberRoller : MonoBehaviour
{

    //显示的Text控件
    public Text _bindText;

    #region 设置项
    //使用逗号分隔
    [Tooltip("使用逗号分隔,不支持跟使用单位并存")]
    public bool _useSplit = true;

    //使用单位
    [Tooltip("使用单位,不支持跟逗号并存")]
    public bool _useUnit = false;

    //使用单位的解析数组，从小到大配置
    [Tooltip("使用单位的配置表,从最小单位开始配")]
    public List<NumberRoller_UnitConfig> _useUnitConfig = new List<NumberRoller_UnitConfig>()
    {
        new NumberRoller_UnitConfig("M", 1000000, 8),
        new NumberRoller_UnitConfig("B", 1000000000, 11),
        new NumberRoller_UnitConfig("T", 1000000000000, 14),
    };
    #endregion

    float _rollSpeed;
    float _t;
    long _baseNum;
    long _deltaNum;
    bool _beginRoll;
    string _realValue = "0";
    public string text
    {
        get
        {
            return _realValue;
        }
        set
        {
            // When no Text is bound, the Text on the same object is used.
            if (_bindText == null)
            {
                _bindText = GetComponent<Text>();
            }
            if (_useUnit)
            {
                _realValue = value;
                int length = _realValue.Length;
                long valueNum = long.Parse(_realValue);
                string lastString = _realValue.ToString();
                // Scans from the last, largest unit down and takes the first whose howmanyUse is
                // below the digit count. For "123456789" (9 digits) it skips T(14) and B(11),
                // matches M(8) and gives "123.46M"; shorter strings keep the raw value.
                for (int i = _useUnitConfig.Count - 1; i >= 0 ; i--)
                {
                    NumberRoller_UnitConfig config = _useUnitConfig[i];
                    if (config.howmanyUse < length)
                    {
                        lastString = (valueNum / config.unitBase).ToString("0.00") + config.unitName;
                        break;
                    }
                }
                _bindText.text = lastString;
            }
            else if (_useSplit)
            {
                _realValue = value;
                // N0 groups digits with no decimals, so 1234567 becomes "1,234,567" in cultures
                // that use commas.
                _bindText.text = string.Format("{0:N0}", long.Parse(_realValue));
            }
            else
            {
                _realValue = value;
                _bindText.text = _realValue;
            }
        }
    }

    /// <summary>
    /// 从当前数字，变化deltaNum。
    /// 变化time时间。
    /// </summary>
    /// <param name="deltaNum">变化数量</param>
    /// <param name="time">变化时间</param>
    public void RollBy(long deltaNum, float time)
    {
        long baseNum;
        long toNum;
        // Always starts from the shown value; while rolling, the target is the previous target
        // plus deltaNum. For example, while rolling 100 to 200 and showing 150, RollBy(50) rolls
        // from 150 to 250.
        long fromNum = long.Parse(text);
        if (_beginRoll)
        {
            //如果开始滚动,那么就在当前滚动的基础上进行操作
            baseNum = _baseNum + _deltaNum;
            toNum = baseNum + deltaNum;
        }
        else
        {
            //如果没开始滚动,就按顺延操作
            baseNum = fromNum;
            toNum = fromNum + deltaNum;
        }
        RollFromTo(fromNum, toNum, time);
    }


    /// <summary>
    /// 从当前数字，滚动到to。
    /// 并且滚动时间到达time时间。
    /// </summary>
    /// <param name="to">滚动到的数字</param>
    /// <param name="time">滚动时间</param>
    public void RollTo(long to, float time)
    {
        long fromNum = long.Parse(text);
        RollFromTo(fromNum, to, time);
    }


    /// <summary>
    /// 从from滚动到to。
    /// 需要的时间，为time
    /// </summary>
    /// <param name="from">滚动的起始数字</param>
    /// <param name="to">滚动的结束数字</param>
    /// <param name="time">滚动的时间</param>
    public void RollFromTo(long from, long to, float time)
    {
        _beginRoll = true;
        _baseNum = from;
        _deltaNum = to - _baseNum;
        // A time of 0 gives an infinite speed, so the first Update pushes _t past 1 and the roll
        // finishes at once.
        _rollSpeed = 1.0f / time;
        if (from == to)
        {
            //from 和 to 相等了,直接结束滚动
            _t = 1f;
        }
        else
        {
            _t = 0f;
        }
    }

    private void UpdateNum()
    {
        // Double keeps large deltas precise, and the cast truncates: base 100, delta 100 and _t
        // 0.254 show 125.
        long num = (long)(_baseNum + _deltaNum * (double)_t);
        this.text = num.ToString();
    }

    void Update()
    {
        if (_beginRoll)
        {
            _t += Time.deltaTime * _rollSpeed;
            if (_t >= 1f)
            {
                _t = 1f;
                _beginRoll = false;
            }
            UpdateNum();
        }
    }

}
