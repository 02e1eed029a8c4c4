/*
 * Fits an orthographic light camera around either the main camera's view frustum or a Bounds box,
 * so all eight corners of that volume fall inside its view. Both overloads place the light at the
 * centroid of the corners, move the corners into the light's local space, and turn the largest
 * absolute x and y and the z range into orthographic size, aspect and clip planes. Only position
 * and projection are set; the light's existing rotation is kept and decides how the volume is
 * viewed. The corners pass through one shared static list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Script.Utils
{
    public static class ShadowUtils
    {
        /// <summary>
        /// Scratch list of the eight light-space corners; each call clears and refills it, so it
        /// holds only the latest call's corners.
        /// </summary>
        private static List<Vector4> _vList = new List<Vector4>();
        
        public static void SetLightCamera(Camera mainCamera, Camera lightCamera)
        {
            // Converts degrees to radians for Mathf.Tan; tan(v/2) times a plane's distance is that
            // plane's half height, and times the aspect it is the half width.
            float v = mainCamera.fieldOfView/180*Mathf.PI;
            // Corners are in the main camera's local space with w = 1, so the matrix below also
            // applies its translation. Example: fov 60, aspect 2, near 1 gives x = ±1.155, y =
            // ±0.577.
            Vector4 nbl = new Vector4(-mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.nearClipPlane, Mathf.Tan(v / 2) * mainCamera.nearClipPlane, mainCamera.nearClipPlane, 1);
            Vector4 nbr = new Vector4(mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.nearClipPlane, Mathf.Tan(v / 2) * mainCamera.nearClipPlane, mainCamera.nearClipPlane, 1);
            Vector4 ntl = new Vector4(-mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.nearClipPlane, -Mathf.Tan(v / 2) * mainCamera.nearClipPlane, mainCamera.nearClipPlane, 1);
            Vector4 ntr = new Vector4(mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.nearClipPlane, -Mathf.Tan(v / 2) * mainCamera.nearClipPlane, mainCamera.nearClipPlane, 1);
            Vector4 fbl = new Vector4(-mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.farClipPlane, Mathf.Tan(v / 2) * mainCamera.farClipPlane, mainCamera.farClipPlane, 1);
            Vector4 fbr = new Vector4(mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.farClipPlane, Mathf.Tan(v / 2) * mainCamera.farClipPlane, mainCamera.farClipPlane, 1);
            Vector4 ftl = new Vector4(-mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.farClipPlane, -Mathf.Tan(v / 2) * mainCamera.farClipPlane, mainCamera.farClipPlane, 1);
            Vector4 ftr = new Vector4(mainCamera.aspect * Mathf.Tan(v / 2) * mainCamera.farClipPlane, -Mathf.Tan(v / 2) * mainCamera.farClipPlane, mainCamera.farClipPlane, 1);
            var trs = mainCamera.transform.localToWorldMatrix;
            Vector4 wnbl = trs * nbl;
            Vector4 wnbr = trs * nbr;
            Vector4 wntl = trs * ntl;
            Vector4 wntr = trs * ntr;
            Vector4 wfbl = trs * fbl;
            Vector4 wfbr = trs * fbr;
            Vector4 wftl = trs * ftl;
            Vector4 wftr = trs * ftr;
            // The midpoint of the near and far plane centres is also the centroid of all eight
            // corners.
            var vNear = (wnbl + wnbr + wntl + wntr) / 4;
            var vFar = (wfbl + wfbr + wftl + wftr) / 4;
            lightCamera.transform.position = (vNear + vFar) / 2;
            // Read only after the position is set, so corners are measured from the new light
            // position rather than the old one.
            var mltl = lightCamera.transform.worldToLocalMatrix;
            Vector4 lnbl = mltl * wnbl;
            Vector4 lnbr = mltl * wnbr;
            Vector4 lntl = mltl * wntl;
            Vector4 lntr = mltl * wntr;
            Vector4 lfbl = mltl * wfbl;
            Vector4 lfbr = mltl * wfbr;
            Vector4 lftl = mltl * wftl;
            Vector4 lftr = mltl * wftr;
            _vList.Clear();
            _vList.Add(lnbl);
            _vList.Add(lnbr);
            _vList.Add(lntl);
            _vList.Add(lntr);
            _vList.Add(lfbl);
            _vList.Add(lfbr);
            _vList.Add(lftl);
            _vList.Add(lftr);
            // Only the largest absolute x and y are kept, so the view stays centred on the light's
            // axis, while z keeps both ends for the depth range.
            float maxx = float.MinValue;
            float maxy = float.MinValue;
            float maxz = float.MinValue;
            float minz = float.MaxValue;
            for (int i = 0; i < _vList.Count; i++)
            {
                var v1 = _vList[i];
                if (Mathf.Abs(v1.x) > maxx)
                {
                    maxx = Mathf.Abs(v1.x);
                }
                if (Mathf.Abs(v1.y) > maxy)
                    maxy = Mathf.Abs(v1.y);
                if (v1.z > maxz)
                    maxz = v1.z;
                if (v1.z < minz)
                    minz = v1.z;
            }
            // With the light at the centroid, the light-space z values average zero, so the
            // nearest corner lies behind it. Moving back by |minz| raises every z by that amount
            // and the depth range becomes 0 to maxz - minz; corners at z = -4.5 and 4.5 give a far
            // plane of 9.
            if (minz < 0)
            {
                lightCamera.transform.position += -lightCamera.transform.forward.normalized * Mathf.Abs(minz);
                maxz -= minz;
            }
            lightCamera.orthographic = true;
            // Orthographic size is half the view height, so aspect maxx/maxy makes the half width
            // equal maxx.
            lightCamera.aspect = maxx/maxy;
            lightCamera.orthographicSize = maxy;
            lightCamera.nearClipPlane = 0;
            lightCamera.farClipPlane = Mathf.Abs(maxz);
        }

        public static void SetLightCamera(Bounds b, Camera lightCamera)
        {
            // The box centre is the centroid of its corners, so the same depth fit as the frustum
            // overload applies below.
            lightCamera.transform.position = b.center;
            var mltl = lightCamera.transform.worldToLocalMatrix;
            // These eight vectors are the eight distinct min/max combinations of the box; the
            // names are reused from the frustum overload and do not match box positions.
            Vector4 lnbl = mltl * new Vector4(b.max.x, b.max.y, b.max.z, 1);
            Vector4 lnbr = mltl * new Vector4(b.max.x, b.min.y, b.max.z, 1);
            Vector4 lntl = mltl * new Vector4(b.max.x, b.max.y, b.min.z, 1);
            Vector4 lntr = mltl * new Vector4(b.min.x, b.max.y, b.max.z, 1);
            Vector4 lfbl = mltl * new Vector4(b.min.x, b.min.y, b.min.z, 1);
            Vector4 lfbr = mltl * new Vector4(b.min.x, b.max.y, b.min.z, 1);
            Vector4 lftl = mltl * new Vector4(b.min.x, b.min.y, b.max.z, 1);
            Vector4 lftr = mltl * new Vector4(b.max.x, b.min.y, b.min.z, 1);
            _vList.Clear();
            _vList.Add(lnbl);
            _vList.Add(lnbr);
            _vList.Add(lntl);
            _vList.Add(lntr);
            _vList.Add(lfbl);
            _vList.Add(lfbr);
            _vList.Add(lftl);
            _vList.Add(lftr);
            float maxx = float.MinValue;
            float maxy = float.MinValue;
            float maxz = float.MinValue;
            float minz = float.MaxValue;
            for (int i = 0; i < _vList.Count; i++)
            {
                var v1 = _vList[i];
                if (Mathf.Abs(v1.x) > maxx)
                {
                    maxx = Mathf.Abs(v1.x);
                }
                if (Mathf.Abs(v1.y) > maxy)
                    maxy = Mathf.Abs(v1.y);
                if (v1.z > maxz)
                    maxz = v1.z;
                if (v1.z < minz)
                    minz = v1.z;
            }
            if (minz < 0)
            {
                lightCamera.transform.position += -lightCamera.transform.forward.normalized * Mathf.Abs(minz);
                maxz -= minz;
            }
            lightCamera.orthographic = true;
            lightCamera.aspect = maxx / maxy;
            lightCamera.orthographicSize = maxy;
            lightCamera.nearClipPlane = 0;
            lightCamera.farClipPlane = Mathf.Abs(maxz);
        }
    }
}
