// Stand-in for the Unity engine: Matrix4x4 (column vectors, as Unity's), computed for real.
using System;

namespace UnityEngine {
    public struct Matrix4x4 {
        /// <summary>
        /// The matrix lives in a shared array, so copies of the struct share their values and a
        /// write to one shows in the other, unlike Unity, where each copy holds its own floats.
        /// </summary>
        float[] m;
        float[] M => m ?? (m = new float[16]);
        public float this[int row, int column] { get => M[row * 4 + column]; set => M[row * 4 + column] = value; }
        public static Matrix4x4 identity { get { var r = new Matrix4x4(); for (int i = 0; i < 4; i++) r[i, i] = 1f; return r; } }

        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) {
            var r = identity;
            Vector3 x = q * new Vector3(s.x, 0, 0), y = q * new Vector3(0, s.y, 0), z = q * new Vector3(0, 0, s.z);
            for (int i = 0; i < 3; i++) { r[i, 0] = x[i]; r[i, 1] = y[i]; r[i, 2] = z[i]; r[i, 3] = pos[i]; }
            return r;
        }
        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b) {
            var r = new Matrix4x4();
            for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) { float s = 0; for (int k = 0; k < 4; k++) s += a[i, k] * b[k, j]; r[i, j] = s; }
            return r;
        }
        public static Vector4 operator *(Matrix4x4 a, Vector4 v) {
            var r = new Vector4();
            for (int i = 0; i < 4; i++) r[i] = a[i, 0] * v.x + a[i, 1] * v.y + a[i, 2] * v.z + a[i, 3] * v.w;
            return r;
        }

        public Matrix4x4 inverse {
            get {
                var a = new float[4, 8];
                for (int i = 0; i < 4; i++) { for (int j = 0; j < 4; j++) a[i, j] = this[i, j]; a[i, i + 4] = 1f; }
                for (int c = 0; c < 4; c++) {
                    int p = c;
                    for (int i = c + 1; i < 4; i++) if (Math.Abs(a[i, c]) > Math.Abs(a[p, c])) p = i;
                    if (Math.Abs(a[p, c]) < 1e-12f) return new Matrix4x4();
                    for (int j = 0; j < 8; j++) (a[c, j], a[p, j]) = (a[p, j], a[c, j]);
                    float d = a[c, c];
                    for (int j = 0; j < 8; j++) a[c, j] /= d;
                    for (int i = 0; i < 4; i++) if (i != c) { float f = a[i, c]; for (int j = 0; j < 8; j++) a[i, j] -= f * a[c, j]; }
                }
                var r = new Matrix4x4();
                for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) r[i, j] = a[i, j + 4];
                return r;
            }
        }
    }
}
