/*
 * Turns a start point, control point and end point into an array of points along a quadratic
 * Bezier curve, one point per segment.
 */
using UnityEngine;

public class DGS_BezierMgr
{
    static Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2)
    {
        //用的是贝塞尔曲线
        float u = 1 - t;
        float tt = t * t;
        float uu = u * u;
        // Sums (1-t)^2·p0 + 2(1-t)t·p1 + t^2·p2; at t = 0.5 that is 0.25·p0 + 0.5·p1 + 0.25·p2.
        Vector3 p = uu * p0;
        p += 2 * u * t * p1;
        p += tt * p2;
        return p;
    }

    // 分段数
    public static Vector3[] GetBeizerList(Vector3 startPoint, Vector3 controlPoint, Vector3 endPoint, int segmentNum)
    {
        // 分段数个 点的数组
        Vector3[] path = new Vector3[segmentNum];
        //贝赛尔曲线中，将 t 赋值为0到1，是起点到终点
        for (int i = 1; i <= segmentNum; i++)
        {
            //贝塞尔曲线绘制方法
            float t = i / (float)segmentNum;
            // t runs from 1/segmentNum up to 1, so the start point itself is not in the array;
            // segmentNum 4 gives t = 0.25, 0.5, 0.75, 1.
            Vector3 pixel = CalculateCubicBezierPoint(t, startPoint, controlPoint, endPoint);
            path[i - 1] = pixel;
            Debug.Log(path[i - 1]);
        }
        return path;
    }
}
