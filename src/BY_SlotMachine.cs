/*
 * Animates a three-reel slot machine in which each reel column holds two stacked images that
 * scroll down and wrap, while a per-reel material's "_Iteration" value follows the scroll speed.
 * StartMove resets the per-reel state and lets Update run, and SureEndImage sets which sprite each
 * reel lands on. Each reel eases up to full speed over startTime, then, once moveTime reaches its
 * shouldMoveTime entry, shows its end sprite and eases into place with an overshoot. When reel
 * index 2 settles, motion stops, optional effects are spawned and the Lua callback allOverCb runs.
 */
using UnityEngine;
using UnityEngine.UI;
using GALDELIX;
using LuaInterface;

//老虎机滚动脚本
public class BY_SlotMachine : MonoBehaviour
{
    public GameObject[] moveImage;
    public float startTime = 2;
    public float stopNeedTime = 0.5f;// 单轴停止需要时间
    public float speed = 0.9f;
    public Sprite[] spriteArr;//获取头像sprite数组，目前只有4张
    public float[] shouldMoveTime;
    public Material[] materials;
    public Transform[] effTrans;
    public GameObject[] effGameObjects;
    [HideInInspector]
    public bool isCanMove;
    /// <summary>
    /// Scroll distance after which an image wraps; each wrap lifts it by twice this, so the two
    /// images of a reel leapfrog.
    /// </summary>
    protected float imageLength = 174;
    protected float ypos;
    protected Vector3 newPosi = new Vector3(0, 0, 0);
    /// <summary>
    /// Holds the reel count only during Awake; ChangeMaterial and MoveImage later overwrite it as
    /// scratch.
    /// </summary>
    protected int num;
    /// <summary>
    /// Shared by all reels, so each wrap anywhere takes the next sprite in a cycle of four,
    /// interleaved across reels.
    /// </summary>
    private int imageIndex = 4;
    protected GameObject eff;
    protected float moveTime;
    protected bool isShowEff;
    [HideInInspector]
    public Transform[] firstImage;//获取第一个图片
    [HideInInspector]
    public Transform[] secondImage;//获取第二个图片
    [HideInInspector]
    public bool[] lineCanMove;
    [HideInInspector]
    public float[] stopTime;//每一轴已经运行停止的时间
    [HideInInspector]
    public float[] stopMoveDistance;//每一轴需要运行多久
    [HideInInspector]
    public int[] endImage;
    public LuaFunction allOverCb = null;

    void Awake()
    {
        allOverCb = null;
        num = moveImage.Length;
        firstImage = new Transform[num];
        secondImage = new Transform[num];
        lineCanMove = new bool[num];
        stopTime = new float[num];
        stopMoveDistance = new float[num];
        endImage = new int[num];
        for (int i = 0; i < moveImage.Length; i++)
        {
            firstImage[i] = moveImage[i].transform.Find("1");
            firstImage[i].GetComponent<RawImage>().material = materials[i];
            secondImage[i] = moveImage[i].transform.Find("2");
            secondImage[i].GetComponent<RawImage>().material = materials[i];
            materials[i].SetInt("_Iteration", 1);

            lineCanMove[i] = true;
            stopTime[i] = 0;
            // Infinity marks that this reel has not yet captured its stop distance; Stop checks
            // for it.
            stopMoveDistance[i] = float.PositiveInfinity;
        }
    }

    public void StartMove()
    {
        moveTime = 0;
        for (int i = 0; i < moveImage.Length; i++)
        {
            lineCanMove[i] = true;
            stopTime[i] = 0;
            stopMoveDistance[i] = float.PositiveInfinity;
        }
        isCanMove = true;
    }

    /// <summary>
    /// Converts 1-based ids to indices into spriteArr and effGameObjects, e.g. {1,4,2} becomes
    /// {0,3,1}; a list of any other length leaves endImage unchanged.
    /// </summary>
    public void SureEndImage(int[] list,bool show)
    {
        isShowEff = show;
        if(list.Length == 3)
        {
            for(int i = 0;i < endImage.Length;i++)
            {
                endImage[i] = list[i] - 1;
            }
        }
    }

    void PlaySound(string name)
    {
        GALDELIX.BY_NotificationToLua.PlaySound.Invoke(name);
    }

    // Update is called once per frame
    void Update()
    {
        if (isCanMove)
        {
            moveTime += Time.deltaTime;
            for (int i = 0; i < moveImage.Length; i++)
            {
                // Quadratic ramp: with startTime 2, at moveTime 1 the speed factor is 0.25. This
                // branch is tested first, so a reel whose shouldMoveTime is below startTime still
                // ramps until startTime passes.
                if (moveTime <= startTime)
                {
                    ypos = CCTweenQuadEaseIn(moveTime / startTime);
                }
                else if (moveTime >= shouldMoveTime[i])//减速
                {
                    Stop(i);
                    continue;
                }
                else
                {
                    ypos = 1;
                }

                // Speed factor 0.25 gives (int)Lerp(1,10,0.25) = 3.
                ChangeMaterial(1, 10, ypos, i);

                firstImage[i].Translate(Vector3.down * ypos * speed * Time.deltaTime);
                MoveImage(firstImage[i]);

                secondImage[i].Translate(Vector3.down * ypos * speed * Time.deltaTime);
                MoveImage(secondImage[i]);
            }
        }
    }

    private void Stop(int i)
    {
        if (stopMoveDistance[i] == float.PositiveInfinity)
        {
            // The first image's offset below the column origin becomes the distance the whole
            // column moves, so that image ends at the origin showing the end sprite.
            stopMoveDistance[i] = firstImage[i].transform.localPosition.y * -1;
            firstImage[i].GetComponent<RawImage>().texture = spriteArr[endImage[i]].texture;
        }
    
        stopTime[i] += Time.deltaTime;
        // The ease starts at 0, passes 1 and settles at 1, so the column overshoots slightly
        // before resting.
        ypos = CCTweenBackEaseOut(stopTime[i] / stopNeedTime);
        ChangeMaterial(10, 1, ypos, i);

        newPosi.y = ypos * stopMoveDistance[i];
        moveImage[i].transform.localPosition = newPosi;
        // Fires before the ease finishes and again on every later frame; the flags in
        // OverMoveImage keep the sound to one play per reel.
        if (ypos >= 0.95)
        {
            OverMoveImage(i);
        }
    }

    private void OverMoveImage(int i)
    {
        // Only reel index 2 ends the spin, whatever the state of the other reels.
        if (i == 2 && isCanMove)//根据最后一条滚动停止之后执行停止操作
        {
            PlaySound("slotMachine_rocker");
            isCanMove = false;
            if(isShowEff)
            {
                for(int j = 0;j < moveImage.Length;j++)
                {
                    moveImage[j].SetActive(false);
                    // The effect prefab is picked by the same index as the reel's end sprite.
                    eff = Instantiate(effGameObjects[endImage[j]]);
                    eff.transform.SetParent(effTrans[j]);
                    eff.transform.localPosition = Vector3.zero;
                    eff.transform.localScale = Vector3.one;
                    effTrans[j].gameObject.SetActive(true);
                }
            }
            if(allOverCb != null)
            {
                allOverCb.Call();
            }
        }
        else if (lineCanMove[i])
        {
            PlaySound("slotMachine_rocker");
            lineCanMove[i] = false;
        }
    }

    void ChangeMaterial(int min, int max, float rate, int i)
    {
        // Mathf.Lerp clamps rate to 0..1, so the stop overshoot cannot push the value past its
        // bounds; when stopping, rate 0.5 gives (int)5.5 = 5.
        num = (int)Mathf.Lerp(min, max, rate);
        materials[i].SetInt("_Iteration", num);
    }

    void MoveImage(Transform trans)
    {
        var pos = trans.localPosition;
        // Example: an image at -174 jumps to +174, above its partner, and takes the next sprite.
        if (pos.y <= imageLength * -1)
        {
            newPosi.y = trans.localPosition.y + 2 * imageLength;
            trans.localPosition = newPosi;
            num = imageIndex % 4;
            imageIndex++;
            trans.GetComponent<RawImage>().texture = spriteArr[num].texture;
        }
    }

    float CCTweenBackEaseOut(float time)
    {
        // Past the end of the stop time, the result is held at exactly 1.
        if (time >= 1)
            return 1;
        float overshoot = 1.70158f;
        time = time - 1;
        return time * time * ((overshoot + 1) * time + overshoot) + 1;
    }

    float CCTweenQuintEaseInOut(float time)
    {
        time *= 2;
        if (time < 1)
        {
            return 0.5f * time * time * time * time * time;
        }
        time -= 2;
        return 0.5f * (time * time * time * time * time + 2);
    }

    float CCTweenQuadEaseIn(float time)
    {
        // Maps 0..1 onto 0..1, starting slowly: 0.5 gives 0.25.
        return time * time;
    }

    float CCTweenQuadEaseInOut(float time)
    {
        time *= 2;
        if (time < 1)
            return 0.5f * time * time;
        --time;
        return -0.5f * (time * (time - 2) - 1);
    }

    float CCTweenCircEaseInOut(float time)
    {
        time *= 2;
        if (time < 1)
        {
            return -0.5f * (Mathf.Sqrt(1 - time * time) - 1);
        }
        time -= 2;
        return 0.5f * (Mathf.Sqrt(1 - time * time) + 1);
    }
}
