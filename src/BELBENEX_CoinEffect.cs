/*
 * Plays a coin burst. ActiveEffect records the start and target points in this object's local
 * space and starts CoCreateCoin, which spawns _coinNum pooled coins one every _createDelta
 * seconds, each popping out from baseNode. After _motionDelay the coroutine sends the coins toward
 * aimNode in spawn order with the same spacing. Each arriving coin fires the "Scale" trigger on
 * aimNode's Animator, and only the first coin also calls the Lua callback.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;

using LuaInterface;

public class BELBENEX_CoinEffect : MonoBehaviour 
{
    public GameObject coinPrefab;

    public Transform baseNode;
    public Transform aimNode;

    private int _coinNum;
    private float _createDelta;
    private float _motionDelay;
    private LuaFunction _callBack;

    private Vector3 basePos;
    private Vector3 aimPos;

    private bool _isFirst;
    private List<Transform> _coinList = new List<Transform>();

    public void ActiveEffect(int coinNum,float createDelta,float motionDelay,LuaFunction cb)
    {
        // A fresh list per call; a coroutine already running keeps the list it captured.
        _coinList = new List<Transform>();

        basePos = transform.InverseTransformPoint(baseNode.position);
        aimPos = transform.InverseTransformPoint(aimNode.position);

        _coinNum = coinNum;
        _createDelta = createDelta;
        _motionDelay = motionDelay;

        _callBack = cb;
        _isFirst = true;

        StartCoroutine("CoCreateCoin");
    }

    private void CreateCoin()
    {
        Transform coinRes = BELBENEX_GameManager.inst.GetObjectFromPool(coinPrefab, transform).transform;
        BELBENEX_CoinMotion coinMotion = coinRes.GetComponent<BELBENEX_CoinMotion>();

        coinRes.SetParent(transform, false);

        if (_isFirst)
        {
            _isFirst = false;
            // Copied into a local that is cleared after use, so the Lua callback runs at most
            // once.
            LuaFunction callBack = _callBack;
            coinMotion.Expand(basePos, aimPos,
                delegate()
                {
                    if (callBack != null)
                    {
                        callBack.Call();
                        callBack = null;
                    }

                    aimNode.GetComponent<Animator>().SetTrigger("Scale");
                }
            );
        }
        else 
        {
            coinMotion.Expand(basePos, aimPos,
                delegate()
                {
                    aimNode.GetComponent<Animator>().SetTrigger("Scale");
                }
            );
        }

        _coinList.Add(coinRes);
    }

    IEnumerator CoCreateCoin()
    {
        // With _coinNum zero or less no coin is made, the loop below is empty and the Lua callback
        // is never called.
        List<Transform> coinList = _coinList;
        while (_coinNum > 0)
        {
            yield return new WaitForSeconds(_createDelta);
            CreateCoin();

            _coinNum--;
        }

        yield return new WaitForSeconds(_motionDelay);
        foreach (var coin in coinList)
        {
            coin.GetComponent<BELBENEX_CoinMotion>().Motion();
            yield return new WaitForSeconds(_createDelta);
        }
    }
}
