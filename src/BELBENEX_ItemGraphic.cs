/*
 * Drives the per-cell visuals of a five-column reel grid whose outer columns hold three rows and
 * inner columns four, and keeps every per-cell array as [col][row] in that shape. Each cell starts
 * covered by a bubble from InitBubble. SetBubbleWarn can flag a cell ahead of time, and
 * SetFinalTexture reveals the landed symbol with a pop and records it in _itemResult. After
 * SetResultList supplies the winning lines, ShowEffect, ShowMajorEffect or ShowWheelLockEffect
 * runs a timed coroutine. That coroutine places pooled effects through BELBENEX_ItemLayout, draws
 * lines through BELBENEX_ItemLine and then calls the Lua callback. _showEffectFlag blocks a second
 * show until ClearEffect resets it and stops the looping coroutines.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class BELBENEX_ItemGraphic : MonoBehaviour {
	public Transform _parent;
    public GameObject _bubble;                  //消除泡泡
    public GameObject _bubbleExplosion;         //消除泡泡爆炸
    public GameObject _bubbleWarn;              //消除泡泡预警
    /// <summary>
    /// Per-cell objects indexed [col][row] in the 3-4-4-4-3 shape made by InitEffect; they are kept
    /// and reused on later spins instead of being recreated.
    /// </summary>
    public GameObject[][] _bubbleList;
    public GameObject[][] _bubbleExplosionEffectList;
    public GameObject[][] _bubbleWarnEffectList;
	/// <summary>
	/// Index into _textureList, and symbol value in _itemResult, that counts as the wheel symbol.
	/// </summary>
	public int _wheelIndex;
    public Texture[] _textureList;				//美术素材，用于展示滚轮
    
    /// <summary>
    /// Indexed by the symbol value stored in _itemResult; entry 0 is also used for cells under a
    /// wheel lock.
    /// </summary>
    public GameObject[] _itemEffectPrefab;
	private GameObject[][] _itemEffectList;
    
    public GameObject _wheelEffectPrefab;
    public GameObject _wheelLockEffectPrefab;

	private GameObject[][] _wheelEffectList;
	private GameObject[][] _wheelLockEffectList;

    public float _showDelay;                    //滚轮持续时间
    public float _showTimeDelta;                //转完后 装饰展示延迟

    /// <summary>
    /// Set while a show runs; it makes the Show methods return early and keeps the CoShowEffect and
    /// CoShowMajorEffect loops alive until ClearEffect clears it.
    /// </summary>
    private bool _showEffectFlag;

	/// <summary>
	/// One array per winning line, indexed by column, each value a 1-based row, with 0 for a column
	/// the line does not touch; line i here becomes line i in BELBENEX_ItemLine because
	/// ShowAllEffect draws them in this order.
	/// </summary>
	private int[][] _showResult;		        //中奖 展示表现
    public LuaFunction _luaCallBack;

    /// <summary>
    /// Texture index actually shown per cell, which is a random substitute rather than _wheelIndex
    /// for a wheel landing on an already locked cell.
    /// </summary>
    private int[][] _itemResult;				//转完停止后的结果

    /// <summary>
    /// One flag per column, reset only by ClearEffect.
    /// </summary>
    private bool[] _alreadyPlayWheelAudio;		//防止多个滚轮转完停止后，相同的语音播放多次

	/// <summary>
	/// Columns 0 and 4 get 3 rows and columns 1 to 3 get 4, the same row counts BELBENEX_ItemLayout
	/// uses for positioning.
	/// </summary>
	void InitEffect<T>(ref T[][] list) {
		list = new T[5][];
		for (int i = 0; i < 5; ++i) {
			if (i == 0 || i == 4) {
				list[i] = new T[3];
			}
			else {
				list[i] = new T[4];
			}
        }
    }

	/// <summary>
	/// Nulling each slot after returning its effect to the pool makes the next Set or Show call
	/// take a fresh effect instead of touching a pooled one.
	/// </summary>
	void ClearEffect(ref GameObject[][] list) {
		for (int i = 0; i < list.Length; ++i) {
			for (int j = 0; j < list[i].Length; ++j) {
                if (list[i][j]) {
                    BELBENEX_GameManager.inst.RemoveAnimatorObjectToPool(list[i][j]);
                    list[i][j] = null;
                }
			}
        }
	}

  /// <summary>
  /// Destroys the objects rather than pooling them, then empties the list.
  /// </summary>
  void ClearEffect(ref List<Transform> list) {
		for (int i = 0; i < list.Count; ++i) {
			UnityEngine.Object.Destroy(list[i].gameObject);
		}
		list.Clear();
	}

	// Use this for initialization
	void Start () {
		// Every per-cell array must exist before InitBubble, which fills _bubbleList and reads
		// _bubbleExplosionEffectList.
		_luaCallBack = null;
		InitEffect(ref _itemEffectList);
		InitEffect(ref _wheelEffectList);
		InitEffect(ref _wheelLockEffectList);
		InitEffect(ref _itemResult);

		InitEffect(ref _bubbleList);
		InitEffect(ref _bubbleExplosionEffectList);
		InitEffect(ref _bubbleWarnEffectList);

		_alreadyPlayWheelAudio = new bool[5];

		InitBubble();
    }

	/// <summary>
	/// Cells are found by the name Row0, Row1 and so on, so sibling reordering from
	/// SetAsLastSibling does not change which cell an index finds.
	/// </summary>
	Transform GetChild(Transform parent, int index){
		return parent.Find("Row" + index);
	}

	public void SetWheelEffect(int col, int row) {
		// At most one wheel effect per cell; repeat calls for the same cell do nothing.
		if (_wheelEffectList[col][row]) {
			return;
		}
        GameObject effect = BELBENEX_GameManager.inst.GetAnimatorObjectFromPool(_wheelEffectPrefab, _parent);
        _wheelEffectList[col][row] = effect;
		this.GetComponent<BELBENEX_ItemLayout>().AdjustPos(effect, col, row);
	}

	public void ClearWheelEffect() {
		ClearEffect(ref _wheelEffectList);
	}

	public void ClearWheelLockEffect() {
		ClearEffect(ref _wheelLockEffectList);
	}

	public void SetResultList(int[][] reslut){
		_showResult = reslut;
    }

	public void ClearEffect() {
		_showEffectFlag = false;
		_showResult = null;

		ClearEffect(ref _itemEffectList);
		ClearWheelEffect();

		// The string-named stops match the string-named StartCoroutine calls; wheel lock effects
		// are left in place and are removed only by ClearWheelLockEffect.
		StopCoroutine("CoShowEffect");
		StopCoroutine("CoShowMajorEffect");

		// Returns all line segments and particles to the pool, so the next ShowAllEffect draws
		// lines whose indices start at 0 again.
		GetComponent<BELBENEX_ItemLine>().ClearEffect();

		for (int i = 0; i < _alreadyPlayWheelAudio.Length; ++i) {
			_alreadyPlayWheelAudio[i] = false;
		}
    }

    public void ShowEffect(LuaFunction cb){
		// SetResultList must come first, because CoShowEffect reads _showResult directly.
		if (_showEffectFlag) {
			return;
		}
		_luaCallBack = cb;
        _showEffectFlag = true;
        StartCoroutine("CoShowEffect");
    }

    /// <summary>
    /// Waits for the reels, shows all winning lines at once, calls back after _showTimeDelta, then
    /// cycles through the lines one at a time until the flag is cleared; with two lines and
    /// _showTimeDelta 2, each line stays highlighted for 2 seconds, so one cycle takes 4 seconds
    /// plus a frame.
    /// </summary>
    IEnumerator CoShowEffect() {
        yield return new WaitForSeconds(_showDelay);

        ClearWheelEffect();
        ShowAllEffect();

        yield return new WaitForSeconds(_showTimeDelta);
        if (_luaCallBack != null) {
            _luaCallBack.Call();
        }
        HideAllEffect();
        while (_showEffectFlag) {
			for (int i = 0; i < _showResult.Length; ++i) {
                ShowEffectOneByOne(_showResult[i], i);
                
				BELBENEX_ItemLine line = this.GetComponent<BELBENEX_ItemLine>();
				line.ShowLine(i);
				line.ShowParticles(i, true);
				
				yield return new WaitForSeconds(_showTimeDelta);
            }
            // Yields one frame per pass so that an empty _showResult cannot loop forever within a
            // single frame.
            yield return null;
        }
    }

	public void ShowMajorEffect(LuaFunction cb) {
		if (_showEffectFlag) {
			return;
		}
		_luaCallBack = cb;
        _showEffectFlag = true;
        StartCoroutine("CoShowMajorEffect");
    }

	/// <summary>
	/// Highlights every cell rather than only line cells, and restarts all cell effects every
	/// _showTimeDelta until the flag is cleared.
	/// </summary>
	IEnumerator CoShowMajorEffect() {
		yield return new WaitForSeconds(_showDelay);

		ClearWheelEffect();
		ShowAllEffect(true);
		
		yield return new WaitForSeconds(_showTimeDelta);
        if (_luaCallBack != null) {
            _luaCallBack.Call();
        }

        while (_showEffectFlag) {
            ShowAllEffect(true);
            yield return new WaitForSeconds(_showTimeDelta);
        }
	}

	public void ShowWheelLockEffect(LuaFunction cb) {
		if (_showEffectFlag) {
			return;
		}
		_luaCallBack = cb;
        _showEffectFlag = true;
        StartCoroutine("CoShowWheelLockEffect");
	}

	/// <summary>
	/// Runs once, with no loop, so _showEffectFlag stays set until ClearEffect.
	/// </summary>
	IEnumerator CoShowWheelLockEffect() {
		yield return new WaitForSeconds(_showDelay);

        ClearWheelEffect();
        ShowWheelLockEffect();

        yield return new WaitForSeconds(_showTimeDelta);
        if (_luaCallBack != null) {
            _luaCallBack.Call();
        }
	}
	
	/// <summary>
	/// Places a lock effect on every cell whose recorded result is _wheelIndex, using the same grid
	/// formula as the cell effects.
	/// </summary>
	void ShowWheelLockEffect() {
		if (BELBENEX.CallLuaFunc.PlayAudioEffect != null) {
            BELBENEX.CallLuaFunc.PlayAudioEffect("WheelLock", 0f);
        }

		BELBENEX_ItemLayout layout = this.GetComponent<BELBENEX_ItemLayout>();
		Transform[] colList = this.GetComponent<BELBENEX_ItemRoller>()._colList;
        for (int col = 0; col < _itemResult.Length; ++col) {			// col
			for (int row = 0; row < _itemResult[col].Length; ++row) {	// row
				int num = _itemResult[col][row];
				if (num == _wheelIndex) {
					int resultCol = col;
					int resultRow = row;

					GameObject effect = BELBENEX_GameManager.inst.GetAnimatorObjectFromPool(_wheelLockEffectPrefab, _parent);
					layout.AdjustPos(effect, resultCol, resultRow);
					_wheelLockEffectList[resultCol][resultRow] = effect;
				}
			}
		}
	}

	void ShowAllEffect(bool showMajor = false) {
		BELBENEX_ItemLayout layout = this.GetComponent<BELBENEX_ItemLayout>();
		if (showMajor) {
			for (int col = 0; col < _itemResult.Length; ++col) {			// col
				for (int row = 0; row < _itemResult[col].Length; ++row) {	// row
					int thereCol = col;
					int thereRow = row;
	                int num = _itemResult[thereCol][thereRow];
					// Creates the effect on first use; later calls restart it by switching it off
					// then on, which fires the Replay trigger.
					if (!_itemEffectList[thereCol][thereRow]) {
	                    GameObject effect = BELBENEX_GameManager.inst.GetAnimatorObjectFromPool(_itemEffectPrefab[num], _parent);
						layout.AdjustPos(effect, thereCol, thereRow);
						_itemEffectList[thereCol][thereRow] = effect;

					}
					else {
						GameObject effect = _itemEffectList[thereCol][thereRow];
						SetSingleItemEffectActive(effect, false);
						SetSingleItemEffectActive(effect, true);
					}
				}
			}
		}
		else {
			BELBENEX_ItemLine line = this.GetComponent<BELBENEX_ItemLine>();

			Transform[] colList = this.GetComponent<BELBENEX_ItemRoller>()._colList;
			for (int i = 0; i < _showResult.Length; ++i) {
				line.DrawLine(_showResult[i]);

				for (int j = 0; j < _showResult[i].Length; ++j) {
	                int num = _showResult[i][j];
					// 0 marks a column this line does not touch.
					if (num == 0) {
						continue;
					}

					// Values are 1-based rows: the line {1,2,3,2,1} covers cells (0,0), (1,1),
					// (2,2), (3,1) and (4,0).
					int col = j;
					int row = num - 1;
	                int itemResult = _itemResult[col][row];
					// A cell shared by several lines gets a single effect.
					if (!_itemEffectList[col][row]) {
						// A locked wheel cell shows a random substitute texture, so its effect
						// comes from prefab 0 instead of from the substitute's index.
						if (_wheelLockEffectList[col][row]) {
							GameObject effect = BELBENEX_GameManager.inst.GetAnimatorObjectFromPool(_itemEffectPrefab[0], _parent);
							layout.AdjustPos(effect, col, row);
							_itemEffectList[col][row] = effect;
						}
						else {
							GameObject effect = BELBENEX_GameManager.inst.GetAnimatorObjectFromPool(_itemEffectPrefab[itemResult], _parent);
							layout.AdjustPos(effect, col, row);
							_itemEffectList[col][row] = effect;
						}
					}
	            }
	        }

			if (BELBENEX.CallLuaFunc.PlayAudioEffect != null) {
				BELBENEX.CallLuaFunc.PlayAudioEffect("LineShow", 0f);
			}

			// -1 sends one particle along each drawn line at once, and SetMotionTime fits the six
			// line fragments into _showTimeDelta.
			line.ShowParticles(-1, true);
			line.SetMotionTime(_showTimeDelta);
		}
    }

	/// <summary>
	/// Disabling hides the children and stops the animator; enabling fires Replay, so calling false
	/// then true restarts the animation.
	/// </summary>
	void SetSingleItemEffectActive(GameObject effect, bool flag) {
		Transform thisTransform = effect.transform;
		for (int i = 0; i < thisTransform.childCount; ++i) {
			thisTransform.GetChild(i).gameObject.SetActive(flag);
		}
		Animator am = thisTransform.GetComponent<Animator>();
		am.enabled = flag;
        if (flag) {
            am.SetTrigger("Replay");
        }
	}

	/// <summary>
	/// Hides the lines and cell effects but keeps them allocated, so ShowEffectOneByOne can show
	/// them again.
	/// </summary>
	void HideAllEffect() {
		GetComponent<BELBENEX_ItemLine>().HideAll();

		for (int col = 0; col < _itemEffectList.Length; ++col) {			// col
			for (int row = 0; row < _itemEffectList[col].Length; ++row) {	// row
				if (_itemEffectList[col][row]) {
					SetSingleItemEffectActive(_itemEffectList[col][row], false);
				}
			}
        }
    }

	/// <summary>
	/// For each column, restarts the effect in the line's row and hides the others in that column;
	/// count is not read, and the restarted effect must already exist from ShowAllEffect.
	/// </summary>
	void ShowEffectOneByOne(int[] result, int count) {
        if (BELBENEX.CallLuaFunc.PlayAudioEffect != null) {
			BELBENEX.CallLuaFunc.PlayAudioEffect("LineShow", 0f);
		}
		
        Transform[] colList = this.GetComponent<BELBENEX_ItemRoller>()._colList;
		for (int j = 0; j < result.Length; ++j) {
            // A 0 entry becomes -1, which matches no row, so that whole column is hidden.
            int num = result[j] - 1;
            for (int i = 0; i < _itemEffectList[j].Length; ++i) {
                if (i == num) {
					int col = j;
					int row = i;
                    GameObject effect = _itemEffectList[col][row];
					SetSingleItemEffectActive(effect, false);
                    SetSingleItemEffectActive(effect, true);
				}
				else if (_itemEffectList[j][i]) {
					SetSingleItemEffectActive(_itemEffectList[j][i], false);
				}
			}
		}
	}

    //消除泡泡
    public void InitBubble() {
        // Resets every cell for a new spin: hides the symbol image, shows its bubble, and hides
        // any leftover explosion; every child index j of a column must have a matching Row j
        // within the array's row count.
        Transform[] tfList = GetComponent<BELBENEX_ItemRoller>()._colList;
        for (int i = 0; i < tfList.Length; ++i) {
            Transform tf = tfList[i];
            for (int j = 0; j < tf.childCount; ++j)
            {
                Transform TransRow = GetChild(tf, j);
                RawImage graphic = TransRow.GetComponent<RawImage>();
                graphic.enabled = false;
                //创建消除泡泡
                if (_bubbleList[i][j] != null)
                {
                    GameObject bubble = _bubbleList[i][j];
                    // A bubble that is still active is left alone, so its animation is not
                    // restarted.
                    if (!bubble.activeSelf)
                    {
                        bubble.SetActive(true);
                        bubble.GetComponent<BELBENEX_SkeletonAnimAction>().Play();
                    }
                }
                else
                {
                    Transform bubble = (Instantiate(_bubble) as GameObject).transform;
                    bubble.localPosition = Vector3.zero;
                    bubble.SetParent(TransRow, false);
                    bubble.GetComponent<BELBENEX_SkeletonAnimAction>().Play();
                    _bubbleList[i][j] = bubble.gameObject;
                }

                //消除泡泡爆炸特效
                if (_bubbleExplosionEffectList[i][j])
                {
                    _bubbleExplosionEffectList[i][j].SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Random.Range with ints excludes the upper bound, giving 0 to Length-1; when wheel is false,
    /// a draw equal to _wheelIndex becomes 1, so with 10 textures and _wheelIndex 9 a draw of 9
    /// returns 1.
    /// </summary>
    int GetImageIndex(bool wheel)
    {
        int num = _textureList.Length;
        int index = Random.Range(0, num);
        if (index == _wheelIndex && !wheel)
        {
			index = 1;
        }
        return index;
    }

    public void SetFinalTexture(int col, int row, int resultNum) {
        Transform target = GetChild(GetComponent<BELBENEX_ItemRoller>()._colList[col], row);

        if (resultNum == _wheelIndex)
        {
            // A cell already under a wheel lock shows a random non-wheel texture beneath the lock,
            // while a fresh wheel is moved last among its siblings so it draws above the other
            // rows.
            if (_wheelLockEffectList[col][row])
            {
                resultNum = GetImageIndex(false);
            }
            else
            {
                target.SetAsLastSibling();
            }
            // Runs in both cases; SetWheelEffect skips a cell that already has an effect.
            SetWheelEffect(col, row);

            // The column's appearance sound plays only for its first wheel, until ClearEffect
            // resets the flags.
            if (!_alreadyPlayWheelAudio[col])
            {
                _alreadyPlayWheelAudio[col] = true;
                if (BELBENEX.CallLuaFunc.PlayAudioEffect != null)
                {
                    BELBENEX.CallLuaFunc.PlayAudioEffect("WheelAppear" + col, 0f);
                }
            }
        }
        
        RawImage graphic = target.GetComponent<RawImage>();
        graphic.enabled = true;
        graphic.texture = _textureList[resultNum];
        graphic.SetNativeSize();
        // Records the index actually shown, so ShowAllEffect and ShowWheelLockEffect see the
        // substitute rather than the wheel on locked cells.
        _itemResult[col][row] = resultNum;

        // Scale and alpha both rise from 0 to 1 over 0.5 seconds.
        float time = 0.5f;
        target.localScale = Vector3.zero;
        target.DOScale(1f, time).SetEase(Ease.InSine);
        graphic.color = new Color(1, 1, 1, 0);
        graphic.DOColor(Color.white, time).SetEase(Ease.InQuad);

        //处理消除泡泡爆炸特效
        if (_bubbleExplosionEffectList[col][row])
        {
            _bubbleExplosionEffectList[col][row].SetActive(true);
        }
        else
        {
            Transform MissileExplosion = (Instantiate(_bubbleExplosion) as GameObject).transform;
            MissileExplosion.localPosition = Vector3.zero;
            MissileExplosion.SetParent(target, false);
            _bubbleExplosionEffectList[col][row] = MissileExplosion.gameObject;
        }

        if (_bubbleWarnEffectList[col][row])
        {
            _bubbleWarnEffectList[col][row].SetActive(false);
        }

        // Hiding the bubble uncovers the revealed symbol; InitBubble turns it back on for the next
        // spin.
        if(_bubbleList[col][row])
        {
            _bubbleList[col][row].SetActive(false);
        }
    }

    /// <summary>
    /// Creates the warning under the cell on first use and reuses it afterwards; SetFinalTexture
    /// turns it off again.
    /// </summary>
    public void SetBubbleWarn(int col,int row)
    {
        Transform target = GetChild(GetComponent<BELBENEX_ItemRoller>()._colList[col], row);

        //处理 消除泡泡预警特效
        if (_bubbleWarnEffectList[col][row])
        {
            _bubbleWarnEffectList[col][row].SetActive(true);
        }
        else
        {
            Transform MissileWarm = (Instantiate(_bubbleWarn) as GameObject).transform;
            MissileWarm.localPosition = Vector3.zero;
            MissileWarm.SetParent(target, false);
            _bubbleWarnEffectList[col][row] = MissileWarm.gameObject;
        }
    }
}
