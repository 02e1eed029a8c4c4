/*
 * Lets the player scratch off an Image by holding the mouse button. Awake copies the Image's
 * texture into a private writable Texture2D that the Image then shows. Each frame with the button
 * held, Update maps the pointer to a pixel and clears a filled circle there, or along a line from
 * the last position when the pointer moved a radius or more. It also counts cleared pixels against
 * the overall and per-block thresholds, and reports crossings to Lua.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// 刮刮乐
/// </summary>
[RequireComponent(typeof(Texture))]
public class BY_ScratchImage : MonoBehaviour
{
    Camera viewCamera;
    Texture2D MyTex;
    //第一次笔刷绘制点;
    private Vector3 curPos;
    //上一次绘制点;
    private Vector3 lastPos;
    //绘制最大点;
    private Vector2 pointMax;
    //绘制最小点;
    private Vector2 pointMin;
    /// <summary>
    /// pStart, pEnd, pointMax, pointMin, disVect and the three int pairs are reused scratch values,
    /// set again on every call that uses them.
    /// </summary>
    private Vector2 pStart;
    private Vector2 pEnd;
    private Vector2 disVect;
    private int[] curPixPos;
    private int[] lastPixPos;
    /// <summary>
    /// Receives the stamp centre for single stamps and for each step of a line.
    /// </summary>
    private int[] drawPixPos;
    /// <summary>
    /// 绘制点存储数组
    /// </summary>
    private int[,] pointMap;
    /// <summary>
    /// 绘制点数量
    /// </summary>
    private int pointCount;
    /// <summary>
    /// 允许刮图片总面积比例（0~100）
    /// </summary>
    public int scrapeRate = 70;  //默认完成图片70%面积的刮出

    /// <summary>
    /// 使用圆形绘制的 半径
    /// </summary>
    public int Radius = 10;
    /// <summary>
    /// 刮开后像素的颜色
    /// </summary>
    public Color Col = new Color(0, 0, 0, 0);

    /// <summary>
    /// 视图相机的路径
    /// </summary>
    public string CameraPath = "Main/UiLayer/ViewCamera";

    /// <summary>
    /// 纸模区间块的个数 横坐标
    /// </summary>
    public int divideHorizontalNum;

    /// <summary>
    /// 纸模区间块的个数 纵坐标
    /// </summary>
    public int divideVerticalNum;

    /// <summary>
    /// 每个区间允许刮图片总面积比例
    /// </summary>
    public int scrapeDivideRate;

    /// <summary>
    /// 纸模区间块的记录
    /// </summary>
    private Dictionary<string, int>[,] divideMap;

    /// <summary>
    /// 纸模每块区间的宽度
    /// </summary>
    private int divideWidth;

    /// <summary>
    /// 纸模每块区间的高度
    /// </summary>
    private int divideHeight;

    /// <summary>
    /// 是否按区间统计
    /// </summary>
    private bool isDivide;

    /// <summary>
    /// 是否允许刷
    /// </summary>
    public bool isCanTouch;

    /// <summary>
    /// Not read or written anywhere in this class.
    /// </summary>
    public float timerCount;

    /// <summary>
    /// Both divide counts must be set before Awake runs, because the block grid is built only here.
    /// </summary>
    void Awake()
    {
        Image image = GetComponent<Image>();
        Texture2D texture = image.mainTexture as Texture2D;

        // The copy keeps the source texture unchanged, because SetPixel and Apply act only on
        // MyTex and the Image is pointed at a sprite built from MyTex.
        MyTex = new Texture2D(texture.width, texture.height, texture.format, false);
        MyTex.SetPixels(texture.GetPixels());
        MyTex.Apply();
        Sprite m_sp = Sprite.Create(MyTex, image.sprite.rect, image.sprite.pivot);
        image.sprite = m_sp;

        // The extra row and column make indices equal to width and height valid, since the bounds
        // checks in Update and FixLineColorByCircle accept them.
        pointMap = new int[MyTex.width + 1, MyTex.height + 1];
        pStart = new Vector2(0, 0);
        pEnd = new Vector2(0, 0);
        pointMax = new Vector2(0, 0);
        pointMin = new Vector2(0, 0);
        disVect = new Vector2(0, 0);
        curPixPos = new int[2];
        lastPixPos = new int[2];
        drawPixPos = new int[2];


        // Blocks are enabled only when both counts are positive, since both are used as array
        // sizes and divisors.
        if (divideHorizontalNum > 0 && divideVerticalNum > 0)
        {
            isDivide = true;
            divideMap = new Dictionary<string, int>[divideHorizontalNum, divideVerticalNum];
            // Integer division drops any remainder, so the last block also takes the leftover
            // columns and rows (see the clamp in ChangePixelColorByCircle).
            divideWidth = MyTex.width / divideHorizontalNum;
            divideHeight = MyTex.height / divideVerticalNum;

            for (int i = 0; i < divideHorizontalNum; i++)
            {
                for (int j = 0; j < divideVerticalNum; j++)
                {
                    divideMap[i, j] = new Dictionary<string, int>();
                    divideMap[i, j].Add("pointDraw", 0);
                    divideMap[i, j].Add("postAlready", 0);
                }
            }
        }

        viewCamera = GameObject.Find(CameraPath).GetComponent<Camera>();
    }

    /// <summary>
    /// Clears the pixels within Radius of pos, skipping pixels outside the texture, and calls Apply
    /// once after the whole circle. Offsets run from -Radius to Radius-1, so with Radius 10 a
    /// circle covers at most a 20 by 20 square, trimmed to the disc by the distance test.
    /// </summary>
    private void ChangePixelColorByCircle(int[] pos, int Radius, Color col)
    {
        int _x = pos[0];
        int _y = pos[1];

        for (int i = -Radius; i < Radius; i++)
        {
            int y = _y + i;

            if (
                      y < 0
                      || y >= MyTex.height
               )
            {
                continue;
            }

            for (int j = -Radius; j < Radius; j++)
            {
                int x = _x + j;
                if (
                    x < 0
                   || x >= MyTex.width
                  )
                {
                    continue;
                }
                //两点的距离
                disVect.x = x - _x;
                disVect.y = y - _y;
                if (disVect.magnitude > Radius)
                    continue;

                // Only pixels that are not yet fully transparent are counted, so overlapping
                // strokes do not inflate pointCount.
                if (MyTex.GetPixel(x, y).a != 0)
                {
                    MyTex.SetPixel(x, y, Col);
                    pointCount = pointCount + 1;

                    //计算当前点属于哪个区间
                    if (isDivide)
                    {
                        // The Min clamp puts remainder pixels into the last block. For example,
                        // width 100 with 3 blocks gives divideWidth 33, and x 99 gives 99/33 = 3,
                        // which is clamped to block 2.
                        Dictionary<string, int> curDivideInfo = divideMap[Mathf.Min(x / divideWidth, divideHorizontalNum - 1), Mathf.Min(y / divideHeight, divideVerticalNum - 1)];
                        curDivideInfo["pointDraw"]++;
                    }
                }
            }
        }

        MyTex.Apply();
    }

    /// <summary>
    /// Treats local coordinates as pixel offsets from the texture centre, so local (0,0) on a 256
    /// by 256 texture maps to pixel (128,128). The float-to-int cast truncates toward zero.
    /// </summary>
    private void WorldPos2Pix(Vector3 tempPos, out int x, out int y)
    {
        x = (int)(tempPos.x + MyTex.width / 2);
        y = (int)(tempPos.y + MyTex.height / 2);

    }

    void Update()
    {
        // The reset runs before the isCanTouch check, so a release still ends the stroke while
        // scratching is disabled. A lastPos of zero then marks the next press as the start of a
        // new stroke.
        if (Input.GetMouseButtonUp(0))
        {
            //抬起鼠标 重置初始位置
            curPos = Vector3.zero;
            lastPos = curPos;
        }

        if (!isCanTouch)
            return;

        if (Input.GetMouseButton(0))
        {
            //比较可刮区域total 与 已刮区域pointCount
            if (((pointCount * 100) / (MyTex.width * MyTex.height)) >= scrapeRate)  //pointNum / total >= 0.7f 即已刮区域超过70%      
            {
                GALDELIX.BY_NotificationToLua.OnTextureAllFixel(transform);
                return;
            }

            //纸模区间判断
            if (isDivide)
            {
                for (int i = 0; i < divideHorizontalNum; i++)
                {
                    for (int j = 0; j < divideVerticalNum; j++)
                    {
                        Dictionary<string, int> curDivideInfo = divideMap[i, j];
                        // Blocks use a strict greater-than, unlike the overall >= test, and
                        // postAlready makes each block notify only once. Block indices reach Lua
                        // one-based, so block (0,0) is reported as (1,1).
                        if (((curDivideInfo["pointDraw"] * 100) / (divideWidth * divideHeight)) > scrapeDivideRate && curDivideInfo["postAlready"] == 0)
                        {
                            curDivideInfo["postAlready"] = 1;
                            GALDELIX.BY_NotificationToLua.OnTextureDivideFixel(transform, (i + 1), (j + 1));
                        }
                    }
                }
            }

            //获取当前点击点
            Vector3 tempPos = viewCamera.ScreenToWorldPoint(Input.mousePosition);
            // The world point is converted into this object's local space, which WorldPos2Pix then
            // shifts to pixel coordinates.
            curPos = transform.InverseTransformPoint(tempPos);
            //如果是第一次按下鼠标
            if (lastPos == Vector3.zero)
            {
                lastPos = curPos;
            }

            //两次按下鼠标的距离（插值）如果大于一个画笔的大小（半径）
            float dis = Vector3.Distance(curPos, lastPos);
            // A short move stamps a single circle at the current point. A move of a radius or more
            // is filled in along the line, so fast drags leave no gaps between stamps.
            if (dis < Radius)
            {
                //当前鼠标位置转换为图片上的像素位置
                WorldPos2Pix(curPos, out drawPixPos[0], out drawPixPos[1]);
                if (
                  drawPixPos[0] >= 0
                  && drawPixPos[0] <= MyTex.width
                  && drawPixPos[1] >= 0
                  && drawPixPos[1] <= MyTex.height
                  && pointMap[drawPixPos[0], drawPixPos[1]] == 0
                 )
                {
                    pointMap[drawPixPos[0], drawPixPos[1]] = 1;
                    ChangePixelColorByCircle(drawPixPos, Radius, Col);
                }
            }
            else
            {
                WorldPos2Pix(curPos, out curPixPos[0], out curPixPos[1]);
                WorldPos2Pix(lastPos, out lastPixPos[0], out lastPixPos[1]);
                //画直线插值
                FixLineColorByCircle(curPixPos, lastPixPos, Radius, Col);
            }
            if (curPos != lastPos)
            {
                lastPos = curPos;
            }
        }
    }

    /// <summary>
    /// Walks the line one pixel at a time along its longer axis and rounds the other coordinate,
    /// stamping a circle at each new centre. Endpoints are ordered so the loop always counts upward
    /// from pointMin.
    /// </summary>
    private void FixLineColorByCircle(int[] posCur, int[] posLast, int radius, Color col)
    {
        pStart.x = posLast[0];
        pStart.y = posLast[1];
        pEnd.x = posCur[0];
        pEnd.y = posCur[1];


        pointMax.x = 0;
        pointMax.y = 0;
        pointMin.x = 0;
        pointMin.y = 0;

        float disX = Mathf.Abs(pStart.x - pEnd.x);
        float disY = Mathf.Abs(pStart.y - pEnd.y);

        // Choosing the axis with the larger span keeps the steps at most one pixel apart on the
        // other axis.
        if (disX > disY)
        {
            if (Mathf.Max(pStart.x, pEnd.x) == pStart.x)
            {
                pointMax = pStart;
                pointMin = pEnd;
            }
            else
            {
                pointMax = pEnd;
                pointMin = pStart;
            }
        }
        else
        {
            if (Mathf.Max(pStart.y, pEnd.y) == pStart.y)
            {
                pointMax = pStart;
                pointMin = pEnd;
            }
            else
            {
                pointMax = pEnd;
                pointMin = pStart;
            }
        }

        //画直线
        float k = (pointMin.y - pointMax.y) / (pointMin.x - pointMax.x);

        if (disX > disY)
        {
            for (int x = (int)pointMin.x; x <= pointMax.x; x++)
            {
                drawPixPos[0] = x;
                if (
                     drawPixPos[0] >= 0
                     && drawPixPos[0] <= MyTex.width
                    )
                {
                    float y = Mathf.Round(k * (x - pointMin.x) + pointMin.y);
                    drawPixPos[1] = (int)y;

                    if (
                      drawPixPos[1] >= 0
                      && drawPixPos[1] <= MyTex.height
                      && pointMap[drawPixPos[0], drawPixPos[1]] == 0
                     )
                    {
                        pointMap[drawPixPos[0], drawPixPos[1]] = 1;
                        ChangePixelColorByCircle(drawPixPos, radius, col);
                    }
                }
            }
        }
        else
        {
            for (int y = (int)pointMin.y; y <= pointMax.y; y++)
            {
                drawPixPos[1] = y;
                if (
                      drawPixPos[1] >= 0
                      && drawPixPos[1] <= MyTex.height
                    )
                {
                    float x = Mathf.Round((y - pointMin.y) / k + pointMin.x);
                    drawPixPos[0] = (int)x;
                    if (
                     drawPixPos[0] >= 0
                     && drawPixPos[0] <= MyTex.width
                     && pointMap[drawPixPos[0], drawPixPos[1]] == 0
                    )
                    {
                        pointMap[drawPixPos[0], drawPixPos[1]] = 1;
                        ChangePixelColorByCircle(drawPixPos, radius, col);
                    }
                }
            }
        }
    }
}
