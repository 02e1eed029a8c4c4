/*
 * Reveals a slot grid by having gun objects shoot bullets or a laser at cells so each cell gets
 * its final texture. BeginRoll arms the roller and resets its flags; SetFinal then stores the
 * result, uses wheelResult to decide whether the left gun collects and the right gun activates,
 * and starts a coroutine. BeginLeftShoot reveals columns in order and may hand off to
 * BeginRightShoot, and each path ends in RollAllFinish, which clears _canRoll and calls the Lua
 * RollFinish hook. _shootIntervalMul scales the pause between shots.
 */
using UnityEngine;
using System.Collections;

public class BELBENEX_ItemRoller : MonoBehaviour {
	/// <summary>
	/// The first index into this array picks an entry, and the second picks that entry's child
	/// named "Row" plus the index; each entry's child count sets the size of its _resultList row.
	/// </summary>
	public Transform[] _colList;

	public Transform _gunL;
	public Transform _gunR;
		
	public GameObject _laserExplosion;
	public BELBENEX_ScreenWaveEffect _laserBlast;

	public float _shootIntervalL;
	public float _shootIntervalR;
	/// <summary>
	/// Set to 1 by BeginRoll and 0 by ImmediateStop; with _shootIntervalL 0.1 a shot waits 0.1s,
	/// while 0 skips the yield entirely.
	/// </summary>
	private float _shootIntervalMul;

	public float _collectIntervalL;
	public float _collectIntervalR;

	public float _showIconTime;

	[HideInInspector]
	private bool _getResult;
	private bool[] _setResult;
	/// <summary>
	/// Final symbol index per entry and cell, filled by SetFinal with result1 values minus one.
	/// </summary>
	private int[][] _resultList;

	public bool _isFreeTime;

	private bool _immediateStop;

	public bool _collectGunL;
	public bool _activeGunR;
	public bool _useLaser;

	private bool _canRoll;

	private void Awake() {
		_isFreeTime = false;
		_immediateStop = false;

		var colCnt = _colList.Length;
		_resultList = new int[colCnt][];
		for (int i = 0; i < colCnt; i++) {
			_resultList[i] = new int[_colList[i].childCount];
		}
		_setResult = new bool[colCnt];

		_collectGunL = false;
		_activeGunR = false;
		_useLaser = true;

		// Falls back to a fixed scene path when the main camera has no wave effect.
		_laserBlast = Camera.main.GetComponent<BELBENEX_ScreenWaveEffect>();
		if (_laserBlast == null) {
			_laserBlast = GameObject.Find("BELBENEX_Scene/SlotMachineLayer/Camera").GetComponent<BELBENEX_ScreenWaveEffect>();
		}
	}

	public void BeginRoll() {
		// A BeginRoll made while a roll is running is ignored until RollAllFinish clears _canRoll.
		if (_canRoll) {
			return;
		}

		if (!_isFreeTime) {
			GetComponent<BELBENEX_ItemGraphic>().ClearWheelLockEffect();
		}
		GetComponent<BELBENEX_ItemGraphic>().InitBubble();
		GetComponent<BELBENEX_ItemGraphic>().ClearEffect();
		_canRoll = true;
		_getResult = false;

		_collectGunL = false;
		_activeGunR = false;
		_immediateStop = false;
		_shootIntervalMul = 1;
	}

	public void ImmediateStop() {
		if (_immediateStop) {
			return;
		}
		_immediateStop = true;
		_shootIntervalMul = 0;
	}

	public void GunShootBullet(Transform gun, int row, int col) {
		// The texture swap and sound are passed to ShootBullet as a callback, so the cell's final
		// symbol is set from _resultList there rather than here.
		gun.GetComponent<BELBENEX_Gun>().ShootBullet (GetChild(_colList[row], col).position, delegate() {
			GetComponent<BELBENEX_ItemGraphic>().SetFinalTexture(row, col, _resultList[row][col]);
			if (BELBENEX.CallLuaFunc.PlayAudioEffect != null) {
				BELBENEX.CallLuaFunc.PlayAudioEffect("BubbleExplosion", 0f);
			}
		});
	}

	public void GunShootLaser(Transform gun, int index) {
		// In free time the explosion sits at the origin; otherwise it shifts 1.5 column widths,
		// e.g. _xDelta 200 on a 1000-pixel screen gives x 300 and wave centre 0.3.
		if (_isFreeTime) {
			_laserExplosion.transform.localPosition = Vector3.zero;
			_laserBlast.Blast(0.3f, 0, 0);
		} else {
			float xDelta = GetComponent<BELBENEX_ItemLayout>()._xDelta;
			_laserExplosion.transform.localPosition = new Vector3(xDelta * 1.5f, 0f, 0f);
			_laserBlast.Blast(0.3f, xDelta * 1.5f / Screen.width, 0);			
		}
		// Toggling off then on restarts the explosion object so it replays on every laser.
		_laserExplosion.SetActive(false);
		_laserExplosion.SetActive(true);

		gun.GetComponent<BELBENEX_Gun>().ShootLaser( delegate() {
			// One callback reveals every cell from column index to the last.
			for (int i = index; i < _colList.Length; i++) {
				for (int j = 0; j < _colList[i].childCount; j++) {
					GetComponent<BELBENEX_ItemGraphic>().SetFinalTexture(i, j, _resultList[i][j]); 
				}
			}
			if (BELBENEX.CallLuaFunc.PlayAudioEffect != null) {
				BELBENEX.CallLuaFunc.PlayAudioEffect("BubbleExplosion", 0f);
			}
		});
	}

	public void GunCollect(Transform gun, bool flag) {
		gun.GetComponent<BELBENEX_Gun>().Collect(flag);
	}

	public void ResetGun(Transform gun) {
		gun.GetComponent<BELBENEX_Gun>().Reset();
	}

	IEnumerator BeginLeftShoot() {
		if (_collectGunL) {
			//leftGun第一次shoot col0 和 col1
			for (int i = 0; i < 2; i++) {
				for (int j = 0; j < _colList[i].childCount; j++) {
					GunShootBullet(_gunL, i, j);
					float interval = _shootIntervalL * _shootIntervalMul;
					if (interval != 0) {
						yield return new WaitForSeconds(interval);
					}
				}
			}
			ResetGun(_gunL);

			//leftGun第一次collect
			GunCollect(_gunL, true);
			//停顿_collectIntervalL
			yield return new WaitForSeconds(_collectIntervalL);
			GunCollect(_gunL, false);

			//leftGun第二次shoot col2
			for (int i = 2; i < 3; i++) {
				for (int j = 0; j < _colList[i].childCount; j++) {
					GunShootBullet(_gunL, i, j);
				}
			}
			ResetGun(_gunL);

			//停顿0.5s
			yield return new WaitForSeconds(0.5f);
			
			//GunR开启
			if (_activeGunR) {
				//col3 col4 变暗
				for (int i = 3; i < _colList.Length; i++) {
					for (int j = 0; j < _colList[i].childCount; j++) {
						GetComponent<BELBENEX_ItemGraphic>().SetBubbleWarn(i, j);
					}
				}
				if (BELBENEX.CallLuaFunc.PlayAudioEffect != null) {
					BELBENEX.CallLuaFunc.PlayAudioEffect("BubbleWarn", 0f);
				}
				// This coroutine ends here without finishing; BeginRightShoot calls RollAllFinish.
				StartCoroutine("BeginRightShoot");
			}
			//gun R不开启，leftGun第二次shoot col3 col4
			else {
				for (int i = 3; i < _colList.Length; i++) {
					for (int j = 0; j < _colList[i].childCount; j++) {
						GunShootBullet(_gunL, i, j);
						float interval = _shootIntervalL * _shootIntervalMul;
						if (interval != 0) {
							yield return new WaitForSeconds(interval);
						}
					}
				}
				ResetGun(_gunL);
				//停顿_showIcontime
				yield return new WaitForSeconds(_showIconTime);
				RollAllFinish();
			}
		} else {
			//一口气shoot所有
			for (int i = 0; i < 5; i++) {
				for (int j = 0; j < _colList[i].childCount; j++) {
					GunShootBullet(_gunL, i, j);
					float interval = _shootIntervalL * _shootIntervalMul;
					if (interval != 0) {
						yield return new WaitForSeconds(interval);
					}
				}
			}
			ResetGun(_gunL);
			//停顿_showIcontime
			yield return new WaitForSeconds(_showIconTime);
			RollAllFinish();
		}	
	}

	IEnumerator BeginRightShoot() {
		//gunR First collect
		GunCollect(_gunR, true);
		//停顿_collectIntervalR
		yield return new WaitForSeconds(_collectIntervalR);
		GunCollect(_gunR, false);

		//gun射出的起始索引
		int index;
		// In free time the right gun covers every column; otherwise it starts at 3 because the
		// left gun already handled 0 to 2.
		if (_isFreeTime) {
			index = 0;
		} else {
			index = 3;
		}

		// The laser path reveals everything in one callback, with no per-shot waits.
		if (_useLaser) {
			GunShootLaser(_gunR, index);
		} else {
			//gunR shoot col3 col4
			for (int i = index; i < _colList.Length; i++) {
				for (int j = 0; j < _colList[i].childCount; j++) {
					GunShootBullet(_gunR, i, j);
					float interval = _shootIntervalR * _shootIntervalMul;
					if (interval != 0) {
						yield return new WaitForSeconds(interval);
					}
				}
			}
		}

		ResetGun(_gunR);

		//停顿_showIcontime
		yield return new WaitForSeconds(_showIconTime);
		RollAllFinish();           
	}
		
	void GetEachColProperty(int col) {
		_setResult[col] = false;
	}

	public void SetFinal(int[] result1, int[] result2, int[] wheelResult) {
		// A second result in the same roll is logged and dropped; BeginRoll resets the flag.
		if (_getResult) {
			Debug.LogError("服务器多次返回结果");
			return;
		}
		_getResult = true;

		int index = 0;
		// result1 is read entry by entry, cell by cell; two entries of three cells with
		// {1,2,3,4,5,6} give {{0,1,2},{3,4,5}}.
		for (int i = 0; i < _resultList.Length; i++) {
			for (int j = 0; j < _resultList[i].Length; j++) {
				_resultList[i][j] = result1[index] - 1;
				index++;
			}
		}

		int itemCnt = 5;
		// Leftover values beyond a multiple of five are dropped, so 12 values make two rows.
		int rowCnt = result2.Length / itemCnt;
		int[][] result = new int[rowCnt][];
		index = 0;
		for (int i = 0; i < rowCnt; i++) {
			result[i] = new int[itemCnt];
			for (int j = 0; j < itemCnt; j++) {
				result[i][j] = result2[index];
				index++;
			}
		}
		GetComponent<BELBENEX_ItemGraphic>().SetResultList(result);

		// A 2 activates the right gun only after a 1 earlier in the array: {1,2} sets both flags,
		// {2,1} only _collectGunL.
		for (int i = 0; i < wheelResult.Length; i++) {
			int n = wheelResult[i];
			if (n == 1) {
				_collectGunL = true;
			}
			if (n == 2 && _collectGunL) {
				_activeGunR = true;
			}
		}

		//是否是免费次
		if (_isFreeTime) {
			// Free spins skip the left gun, and ImmediateStop zeroes intervals first.
			ImmediateStop();
			StartCoroutine("BeginRightShoot");
		} else {
			StartCoroutine("BeginLeftShoot");
		}
	}

	Transform GetChild(Transform parent, int index) {
		return parent.Find("Row" + index);
	}

	void RollAllFinish() {
		// Clearing _canRoll lets the next BeginRoll proceed.
		_canRoll = false;
		if (BELBENEX.CallLuaFunc.RollFinish != null) {
			BELBENEX.CallLuaFunc.RollFinish();
		}
	}
}
