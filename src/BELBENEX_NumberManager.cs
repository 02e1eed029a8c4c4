/*
 * Shows a numeric string in a UI Text, with thousands separators, with a unit suffix, or raw, and
 * animates it between values. RollBy, RollTo and RollFromTo set a start, delta and rate; Update
 * then moves _t from 0 to 1 each frame and writes the interpolated value through the text setter
 * until the target is reached.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class BELBENEX_NumberManager : MonoBehaviour
{
	[System.Serializable]
	public class BELBENEX_UnitConfig
	{
		[Tooltip("单位的名称")]
		public string unitName = "M";

		[Tooltip("单位的基数")]
		public float unitBase = 1000000;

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
	public List<BELBENEX_UnitConfig> _useUnitConfig = new List<BELBENEX_UnitConfig>()
	{
		new BELBENEX_UnitConfig("M", 1000000, 8),
		new BELBENEX_UnitConfig("B", 1000000000, 11),
		new BELBENEX_UnitConfig("T", 1000000000000, 14)
	};

	private float _rollSpeed;
	private float _t;

	private long _baseNum;
	private long _deltaNum;
	private long _toNum;
	private bool _beginRoll;


    private string _realValue = "0";
    public string text
    {
        get {
            return _realValue;
        }

        set {
			if (_bindText == null) {
				_bindText = GetComponent<Text>();
			}
				
            if (_useUnit) {
				_realValue = value;
				int placeHolder = _realValue.Length;
				long realValue = long.Parse(_realValue);
				string s = _realValue.ToString();
				// Tries the largest unit first and takes the first whose howmanyUse is below the
				// digit count: "1234567890" has 10 digits, so T and B fail and M gives "1234.57M";
				// eight or fewer digits show unchanged.
				for (int i = _useUnitConfig.Count - 1; i >= 0; i--) {
					BELBENEX_UnitConfig config = _useUnitConfig[i];
					if (config.howmanyUse < placeHolder) {
						s = (realValue/config.unitBase).ToString("0.00")+ config.unitName;
						break;
					}
				}
				_bindText.text = s;
				return;
            }

			if (_useSplit) {
				_realValue = value;
				_bindText.text = string.Format("{0:N0}",long.Parse(_realValue));
            } else {
                _realValue = value;
                _bindText.text = _realValue;
            }
        }
    }

	#region RollNumber
	public void RollBy(long deltaNum, float time) {
		//当前number
		long from = long.Parse(text);

		long to;
		//在滚动中调用RollBy不会用text当做基础数值
		if (_beginRoll) {
			to = _baseNum + _deltaNum + deltaNum;
		} else {
			to = from + deltaNum;
		}

		RollFromTo(from, to, time);
	}

	//time : 替代speed参数，因为有可能deltaNum很小 * Time.deltaTime 也很小的话，在speed大的时候很快滚完了
	public void RollTo(long to, float time) {
		long from = long.Parse(text);

		RollFromTo(from, to, time);
	}

	public void RollFromTo(long from, long to, float time) {
		_beginRoll = true;

		//初始化base和delta，使得每次update操作t是0-》1而不是直接变化
		_baseNum = from;
		_deltaNum = to - _baseNum;

		_toNum = to;

		//保证time秒内滚动完成
		_rollSpeed = 1.0f / time;

		//如果设to为当前数，t为1，否则t为0
		if (from == to) {
			_t = 1.0f;
		} else {
			_t = 0;
		}
	}
	#endregion

	public long GetFinalNum() {
		// While rolling, this returns the target, not the shown value.
		if (_beginRoll) {
			return _toNum;
		}
		return long.Parse(_realValue);	
	}

	private void UpdateNum() {
		// Example: base 100, delta 200, _t 0.25 gives 150.
		long num = _baseNum + (long)(_deltaNum * (double)_t);
		text = num.ToString();
	}


	void Update() {
		if (_beginRoll) {
			_t += Time.deltaTime * _rollSpeed;
			// Clamping makes the last frame write exactly _baseNum + _deltaNum, the target.
			if (_t >= 1) {
				_t = 1;
				_beginRoll = false;
			}

			UpdateNum();
		}
		
	}
}
