// Replacement for ZXing's Unity build: the BarcodeReader that decodes Color32 frames, handing on to the ZXing.Net package.
using UnityEngine;

namespace ZXing {
    public class BarcodeReader : BarcodeReaderGeneric {
        public Result Decode(Color32[] rawColor32, int width, int height) {
            var bytes = new byte[rawColor32.Length * 4];
            for (int i = 0; i < rawColor32.Length; i++) {
                bytes[i * 4] = rawColor32[i].r; bytes[i * 4 + 1] = rawColor32[i].g; bytes[i * 4 + 2] = rawColor32[i].b; bytes[i * 4 + 3] = rawColor32[i].a;
            }
            return Decode(bytes, width, height, RGBLuminanceSource.BitmapFormat.RGBA32);
        }
    }
}
