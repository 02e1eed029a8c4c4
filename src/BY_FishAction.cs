/*
 * Moves a pooled fish along a route, turns its body to face where it is heading, and reports its
 * life-cycle events to the Lua side. The caller sets routeType and adds control points with
 * AddMovePoint, then calls Move. Move turns the points into roadList, and Update walks roadList
 * one segment at a time through NextMove. When the points run out, or the fish leaves the screen,
 * MoveFinish returns the fish to the pool once and sends the removal event. The spawn and despawn
 * hooks reset the per-use state: the lock flags, the death flag, the hurt tint and both lists.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class BY_FishAction : MonoBehaviour
{
    /// <summary>
    /// Set for every fish at once by SetLayerWH; of the two, only layerW is read, by InitPosBySin,
    /// to decide how many sine cycles to build.
    /// </summary>
    static float layerW;
    static float layerH;

    public bool inScreen { get; private set; }

    public int mFishId;

    Transform mBody;

    List<Vector2> posList;                  //贝塞尔曲线控制点
    /// <summary>
    /// Update walks this list, and curAimRoadPoint indexes the point being approached.
    /// </summary>
    List<Vector2> roadList;                 //线路点

    public int routeType = 1;             //线路类型

    public bool isDie;                      //是否死亡

    /// <summary>
    /// With 45 the Bezier route gets 45 points at t = 1/45 … 1, so the start control point itself
    /// is not one of them.
    /// </summary>
    int bRatio = 45;                        //贝塞尔曲线的分割数，数量越多，生成的路径点便越多
    bool canMove;                           //是否可以移动
    bool beHurt;                            //是否受击
    bool beRecycle;                         //是否已被回收

    Vector2 orgPos;                         //初始位置
    Vector2 aimPos;                         //目标位置
    float curAngle;                         //当前面朝角度
    float aimAngle;                         //目标面朝角度
    float rotateTime;                       //旋转时间
    public float moveSpeed;                 //移动速度
    public float speedRatio = 1f;            //速度倍率
    public float fishZorder;                //鱼的z坐标

    Animator animCtrl;
    Collider fishCollider;
    Material fishMaterial;
    SkinnedMeshRenderer fishRenderer;
    public AnimationClip deadAnim;

    public bool isLock { get; set; }
    public bool isOtherLock { get; set; }

    /// <summary>
    /// GetCurrentMoveData reads the point before this index as the origin, so while points remain
    /// it has to be at least 1.
    /// </summary>
    public int curAimRoadPoint = 0;
    Transform lockNode;
    Color fishColor;
    float beHurtTime;

    private void Awake()
    {
        if (mBody == null)
        {
            mBody = transform.FindChild("Body");
        }

        if (animCtrl == null)
        {
            animCtrl = GetComponent<Animator>();
        }

        if (fishCollider == null)
        {
            fishCollider = GetComponentInChildren<Collider>();
            fishCollider.gameObject.layer = BY_UnityToLua.fishCollideLayer;
        }

        if (fishRenderer == null)
        {
            fishRenderer = GetComponentInChildren<SkinnedMeshRenderer>();
            fishRenderer.gameObject.layer = BY_UnityToLua.fishRendererLayer;
        }

        if (fishMaterial == null)
        {
            // Reading .material gives this renderer its own material, so tinting one fish leaves
            // the others alone; fishColor keeps the starting colour for HurtRecover.
            fishMaterial = fishRenderer.material;
            fishColor = fishMaterial.color;
        }

        if (lockNode == null)
        {
            lockNode = transform.Find("LockNode");
        }

        posList = new List<Vector2>();
        roadList = new List<Vector2>();
    }

    public static void SetLayerWH(float width, float height)
    {
        layerW = width;
        layerH = height;
    }

    /// <summary>
    /// 进入屏幕
    /// </summary>
    public void InScreen()
    {
        inScreen = true;
        GALDELIX.BY_NotificationToLua.FishInScreen(mFishId);
    }

    /// <summary>
    /// 离开屏幕
    /// </summary>
    public void OutScreen()
    {
        inScreen = false;
        // Type 3 routes keep moving after the Lua side is told the fish left the screen; every
        // other route is recycled at once.
        if (routeType == 3)
        {
            GALDELIX.BY_NotificationToLua.FishOutScreen(mFishId, true);
        }
        else
        {
            GALDELIX.BY_NotificationToLua.FishOutScreen(mFishId, false);
            MoveFinish();
        }
    }

    private void OnSpawned()
    {
        isLock = false;
        isOtherLock = false;
        isDie = false;
        // The pool hook clears the state left by the last use, so a reused fish starts alive,
        // unlocked, untinted and at normal speed.
        animCtrl.SetBool("die", false);
        beRecycle = false;
        animCtrl.speed = 1;

        speedRatio = 1; //重置速度倍率

        fishCollider.enabled = true;
        HurtRecover();
    }

    private void OnDespawned()
    {
        // A parked fish is moved far off to the side; beRecycle then stops any later MoveFinish
        // from recycling or reporting it again.
        transform.position = new Vector3(1000, 0, 0);
        inScreen = false;
        beRecycle = true;

        posList.Clear();
        roadList.Clear();
    }

    // Update is called once per frame
    void Update()
    {
        if (!canMove) { return; }

        float offset = moveSpeed * speedRatio * Time.deltaTime;

        // rotateTime grows with the distance moved, not with time: at 1.5 per unit, a turn ends
        // after about 0.67 world units of travel.
        if (rotateTime <= 1)
        {
            mBody.localEulerAngles = new Vector3(0, -Mathf.LerpAngle(curAngle, aimAngle, rotateTime), 0);
            rotateTime += offset * 1.5f;
        }


        // MoveTowards never overshoots and lands exactly on aimPos, which is why the exact
        // equality test below works.
        Vector2 nextPos = Vector2.MoveTowards(transform.position, aimPos, offset);
        transform.position = new Vector3(nextPos.x, nextPos.y, fishZorder);
        
        if (nextPos.x == aimPos.x && nextPos.y == aimPos.y)
        {
            // On arrival NextMove places the fish on the point it just reached and starts turning
            // toward the next one.
            curAimRoadPoint++;
            NextMove();
        }

        if (beHurt)
        {
            // The tint countdown only runs while canMove is true, because Update returns early
            // otherwise; OnCapture clears the tint itself for that reason.
            beHurtTime -= Time.deltaTime;
            if (beHurtTime <= 0)
            {
                HurtRecover();
            }
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="fishId">鱼的Id</param>
    public void Init(int fishId)
    {
        mFishId = fishId;
    }

    /// <summary>
    /// 主动调用，根据列表求贝塞尔曲线的路径点
    /// </summary>
    void InitPosByBezierList()
    {
        for (int j = 1; j <= bRatio; j++)
        {
            float t = (float)j / bRatio;
            Vector2 pixel = CalculateBezierPoint(t, posList[0], posList[1], posList[2]);
            roadList.Add(pixel);
        }
    }

    Vector2 CalculateBezierPoint(float t, Vector2 p0, Vector2 p1, Vector2 p2)
    {
        Vector2 p;
        // Quadratic Bezier: at t = 0.5 the point is 0.25·p0 + 0.5·p1 + 0.25·p2.
        p = (1 - t) * (1 - t) * p0;
        p += 2 * (1 - t) * t * p1;
        p += t * t * p2;
        return p;
    }

    /// <summary>
    /// 直线计算路径点
    /// </summary>
    void InitPosByPoint()
    {
        //路径点 = 开始点 + 结束点
        roadList = new List<Vector2>(posList);
    }

    /// <summary>
    /// 正弦曲线求路径点
    /// </summary>
    void InitPosBySin()
    {
        //路径点 = 控制点合集 + 开始点
        Vector2 pixel = new Vector2();
        Vector2 p1 = posList[0];      //起始点
        Vector2 p2 = posList[1];      //终点
        float changeX = p2.x - p1.x;
        float changeY = p2.y - p1.y;

        // x moves changeX per 90° of j, so one cycle covers 4·changeX; for layerW 1920 and changeX
        // 100, 4.8 + 0.5 rounds to 5, plus 1 gives 6 cycles, which is 433 points.
        int loopNum = Mathf.RoundToInt(layerW / (Mathf.Abs(changeX) * 4) + 0.5f) + 1;//超出屏幕多走半圈

        for (int j = 0; j <= 360 * loopNum; j += 5)
        {
            pixel.x = changeX * j / 90 + p1.x;
            // The constant turns the degree count j into radians, so y swings by ±changeY around
            // the start height.
            pixel.y = changeY * (Mathf.Sin(0.017453292f * j)) + p1.y;
            roadList.Add(pixel);
        }
    }

    /// <summary>
    /// 外部调用，产生路径点，值得注意的是，控制点不能为空
    /// </summary>
    public void Move(int aimPoint)
    {
        // The starting index comes from the caller, so a fish can join a route partway along.
        curAimRoadPoint = aimPoint;
        switch (routeType)
        {
            case 1: //贝塞尔曲线/直线
                // With more than two points only the first three are used as Bezier controls.
                if (posList.Count > 2)
                {
                    InitPosByBezierList();
                }
                else if (posList.Count == 2)
                {
                    InitPosByPoint();
                }
                break;
            case 2: //正弦曲线
                if (posList.Count > 1)
                {
                    InitPosBySin();
                }
                break;
            case 3: //直线
                if (posList.Count > 1)
                {
                    InitPosByPoint();
                }
                break;
        }

        // firstTime makes RotateByAim face the first segment at once, with no gradual turn.
        NextMove(true);
    }

    /// <summary>
    /// 切换当前目标点
    /// </summary>
    void NextMove(bool firstTime = false)
    {
            if (roadList.Count > curAimRoadPoint)
            {
                GetCurrentMoveData(out orgPos, out aimPos);
                transform.position = new Vector3(orgPos.x, orgPos.y, fishZorder);
                RotateByAim(aimPos, firstTime);
                canMove = true;
            }
            else//走完了
            {
                // No segment is left, so the fish is recycled.
                MoveFinish();
            }
    }

    /// <summary>
    /// 获取当前寻址需要的移动数据
    /// </summary>
    /// <param name="orgPos">初始位置</param>
    /// <param name="aimPos">目标位置</param>
    void GetCurrentMoveData(out Vector2 orgPos, out Vector2 aimPos)
    {
        orgPos = roadList[curAimRoadPoint - 1];
        aimPos = roadList[curAimRoadPoint];        
    }

    void MoveFinish()
    {
        // MoveFinish also runs for deaths and exits; it sets isDie and clears the locks before
        // giving the transform back to the pool.
        if (!beRecycle)
        {
            canMove = false;
            isDie = true;
            if (isLock) Lock(false);
            if (isOtherLock) OtherLock(false);
            BY_UnityToLua.inst.RemoveFishToPool(transform);//让鱼回收
            GALDELIX.BY_NotificationToLua.DestroyFishFromLuaTable(mFishId);//通知lua鱼被回收             
        }
    }

    public void OnCapture()  //捕获
    {
        if (isDie) return;
        // With no death clip a capture only plays the hurt trigger, and the fish stays alive and
        // keeps moving.
        if (deadAnim)
        {
            canMove = false;
            fishCollider.enabled = false;
            isDie = true;

            if (isLock) Lock(false);
            if (isOtherLock) OtherLock(false);
            if (beHurt) HurtRecover();

            animCtrl.SetBool("die", true);
            // The fish is recycled only after the death clip has played out.
            StartCoroutine(DeadAnimCallBack(deadAnim.length));
        }
        else
        {
            animCtrl.SetTrigger("hurt");
        }
    }

    IEnumerator DeadAnimCallBack(float interval)
    {
        yield return new WaitForSeconds(interval);
        MoveFinish();
    }

    /// <summary>
    /// 天坑，当鱼生成入队列时，列表是地址引用，被路径计算公式覆盖掉
    /// </summary>
    /// <param name="point"></param>
    public void AddMovePoint(Vector2 point)
    {
        posList.Add(point);
    }

    float Angle360(Vector3 from, Vector3 to)
    {
        Vector3 cross = Vector3.Cross(from, to);
        // The result is a signed angle from +x, positive counter-clockwise: (0,1) gives +90, and
        // (0,-1) gives -90.
        if (cross.z > 0)
            return Vector3.Angle(from, to);
        else
            return -Vector3.Angle(from, to);
    }

    /// <summary>
    /// 根据目标点进行旋转
    /// </summary>
    /// <param name="aim">目标点</param>
    void RotateByAim(Vector2 aim,bool immediate = false)
    {
        // Immediate mode snaps the body and sets rotateTime to 1, which stops the lerp in Update;
        // gradual mode lerps from the last target angle to the new one.
        if (immediate)
        {
            //alerady in position
            Vector3 pos = transform.position;
            curAngle = Angle360(new Vector3(1, 0, 0), new Vector3(aim.x - pos.x, aim.y - pos.y, 0));
            mBody.localEulerAngles = new Vector3(0, -curAngle, 0);
            aimAngle = curAngle;
            rotateTime = 1f;
        }
        else
        {
            //转向目标点
            curAngle = aimAngle;
            Vector3 pos = transform.position;
            aimAngle = Angle360(new Vector3(1, 0, 0), new Vector3(aim.x - pos.x, aim.y - pos.y, 0));
            rotateTime = 0;
        }
    }

    //子弹击中鱼受击
    public void Hurt()  //受伤害
    {
        if (beHurt) return;
        beHurt = true;
        // The tint lasts 0.2 s of movement, then Update calls HurtRecover; hits during that time
        // are ignored.
        fishMaterial.color = new Color(0.95f, 0.34f, 0.78f);
        beHurtTime = 0.2f;
    }

    void HurtRecover()
    {
        beHurt = false;
        fishMaterial.color = fishColor;
    }

    //鱼锁定发射子弹
    public void Lock(bool flag)
    {
        if (flag)
        {
            isLock = true;
            GameObject self = lockNode.Find("Self").gameObject;
            self.SetActive(true);
            // The marker starts eight times its size and shrinks to normal over half a second
            // through DOTween.
            self.transform.localScale = new Vector3(8f, 8f, 8f);
            self.transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f);
            GALDELIX.BY_NotificationToLua.LockSelfFish.Invoke(mFishId);
        }
        else
        {
            isLock = false;
            lockNode.Find("Self").gameObject.SetActive(false);
            GALDELIX.BY_NotificationToLua.UnLockSelfFish.Invoke(mFishId);
        }
    }

    public void OtherLock(bool flag)
    {
        if (flag)
        {
            isOtherLock = true;
            lockNode.Find("Other").gameObject.SetActive(true);
        }
        else
        {
            isOtherLock = false;
            lockNode.Find("Other").gameObject.SetActive(false);
        }
    }

    public void MoveOut(Vector2 outPos)      //离开屏幕的动画
    {
        if (isDie) return;
        if (inScreen)
        {
            if (canMove)
            {
                animCtrl.speed = 2;
            }

            // An exiting fish heads straight for outPos at a fixed speed of 20, no matter what
            // moveSpeed was before.
            moveSpeed = 20;
            orgPos = transform.position;
            aimPos = outPos;
            RotateByAim(aimPos,true);
            // With the list empty, reaching outPos makes NextMove find no point and call
            // MoveFinish.
            roadList.Clear();
        }
        else
        {
            // A fish already off screen is recycled right away, with no exit movement.
            MoveFinish();
        }
    }
}
