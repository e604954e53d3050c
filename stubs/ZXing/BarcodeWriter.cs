// Stand-in for the Unity build of ZXing.Net's BarcodeWriter: ZXing.Net's own writer with a renderer that gives Unity's Color32[] (black modules on white, row by row).
using UnityEngine;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing
{
    public class BarcodeWriter : BarcodeWriter<Color32[]>
    {
        public BarcodeWriter()
        {
            Renderer = new Color32Renderer();
        }

        private sealed class Color32Renderer : IBarcodeRenderer<Color32[]>
        {
            public Color32[] Render(BitMatrix matrix, BarcodeFormat format, string content)
            {
                return Render(matrix, format, content, null);
            }

            public Color32[] Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
            {
                var black = new Color32(0, 0, 0, 255);
                var white = new Color32(255, 255, 255, 255);
                var pixels = new Color32[matrix.Width * matrix.Height];
                for (int y = 0; y < matrix.Height; y++)
                {
                    for (int x = 0; x < matrix.Width; x++)
                    {
                        pixels[y * matrix.Width + x] = matrix[x, y] ? black : white;
                    }
                }
                return pixels;
            }
        }
    }
}
