/*
 * Finds the part of a DXT5 texture that holds visible pixels by shrinking a rectangle inward from
 * its edges. GetTextureFillRect trims left and right first, then top and bottom, one cell at a
 * time. CalcCheckRects lays cells along the two current edges, CheckRectIsFillFixel samples nine
 * points in a cell, and ChectPointIsFillFixel reads the compressed 4x4 block under each point.
 */
using System.Collections.Generic;
using UnityEngine;

public class TextureFillRateUtil{
    
    //获取贴图填充矩形
    public static Rect GetTextureFillRect(Texture2D texture, int cehckMaxDepth = 10)
    {
        // A null texture gives an empty rect, and any format other than DXT5 gives the full rect,
        // since only DXT5 block data is inspected.
        if(null == texture)
        {
            return new Rect();
        }

        //获取贴图区域
        Rect textureRect = new Rect(0, 0, texture.width, texture.height);
        if (texture.format != TextureFormat.DXT5)
        {
            return textureRect;
        }
        //获取贴图原始数据
        byte[] texturePixels = texture.GetRawTextureData();
        //检查最小单元区域
        int checkRectXSize = (int)textureRect.width / cehckMaxDepth;
        // Each cell is one cehckMaxDepth-th of each side, forced to 3x3 if either side falls below
        // 3. Example: 256x128 with depth 10 gives 25x12 cells.
        int checkRectYSize = (int)textureRect.height / cehckMaxDepth;
        //最小区域约束为3 * 3
        if(checkRectXSize < 3 || checkRectYSize < 3)
        {
            checkRectXSize = 3;
            checkRectYSize = 3;
        }
        List<Rect> checkRects = new List<Rect>();
        bool find = false;
        //循环检查x方向是否有有效像素
        while(!find && textureRect.width > checkRectXSize * 2)
        {
            // Each pass checks cells down the left and right edges; if none is filled, one cell
            // width comes off both sides. The loop stops on a hit or once the width is no more
            // than two cells. Example: 256 wide with 25-pixel cells checks x 0 and 231, then x 25
            // and 206.
            checkRects.Clear();
            //计算检查区域
            CalcCheckRects(textureRect, checkRects, true, checkRectXSize, checkRectYSize);
            for(int i = 0; i < checkRects.Count; i++)
            {
                //检查是否包含有像素
                if(CheckRectIsFillFixel(texturePixels, checkRects[i], texture.width, texture.height))
                {
                    find = true;
                    break;
                }
            }
            if(!find)
            {
                textureRect.x += checkRectXSize;
                textureRect.width -= checkRectXSize * 2;
            }
        }

        find = false;
        //循环检查y方向是否有有效像素
        while (!find && textureRect.height > checkRectYSize * 2)
        {
            // The same trimming runs for the top and bottom rows, and this loop likewise requires
            // the height to exceed two cells.
            checkRects.Clear();
            //计算检查区域
            CalcCheckRects(textureRect, checkRects, false, checkRectXSize, checkRectYSize);
            for (int i = 0; i < checkRects.Count; i++)
            {
                //检查是否包含有像素
                if (CheckRectIsFillFixel(texturePixels,checkRects[i], texture.width, texture.height))
                {
                    find = true;
                    break;
                }
            }
            if (!find)
            {
                textureRect.y += checkRectYSize;
                textureRect.height -= checkRectYSize * 2;
            }
        }
        return textureRect;
    }

    //计算检查区域， isH 为上下两条边界
    //上下左右围绕着边界分割检测区域
    private static void CalcCheckRects(Rect rect, List<Rect> childRectList, bool isH, int childRectW, int childRectH)
    {
        //计算列数
        int countX = (int)rect.width / childRectW;
        //计算行数
        int countY = (int)rect.height / childRectH;
        // With isH the cells run down the left and right edges, countY per side; otherwise they
        // run along the top and bottom, countX per side. Only whole cells are laid, so a leftover
        // strip at the far end is not checked. Example: 206x128 with 25x12 cells and isH gives 10
        // cells per side, y 0 to 108.
        for(int i = 0; i < 2; i ++)
        {
            int loopCount = isH ? countY : countX;
            for(int j = 0; j < loopCount; j ++)
            {
                Rect rectVal = new Rect();
                rectVal.width = childRectW;
                rectVal.height = childRectH;
                if(isH)
                {
                    rectVal.x = i == 0 ? rect.x : rect.xMax - childRectW;
                    rectVal.y = rect.y + j * childRectH;
                }
                else
                {
                    rectVal.x = rect.x + j * childRectW;
                    rectVal.y = i == 0 ? rect.y : rect.yMax - childRectH;
                }

                childRectList.Add(rectVal);
            }  
        }
    }

    //分割检查探测区域，分割出来的区域刨除内部区域
    private static void SplitCheckAroundRect(Rect rect, List<Rect> childRectList, int childRectWidth, int childRectHeight, bool isH)
    {
        //计算分割出来的列数量
        int countX = (int)(rect.width / childRectWidth);
        //计算分割出来的行数量
        int countY = (int)(rect.height / childRectHeight);
        // Tiles the rect into whole cells and skips every cell whose i and j are both at least 1,
        // so only the first column and first row are kept. Each child is one pixel smaller than
        // its step. Example: a 4x3 grid keeps 6 cells.
        for (int i = 0; i < countX; i++)
        {
            for(int j = 0; j < countY; j ++)
            {
                if(i >= 1 && i <= countX - 1 && j >= 1 && j <= countY -1)
                {
                    continue;
                }   
                Rect childRect = new Rect();
                childRect.x = rect.x + i * childRectWidth;
                childRect.y = rect.y + j * childRectHeight;
                childRect.width = childRectWidth - 1;
                childRect.height = childRectHeight - 1;
                childRectList.Add(childRect);
            }
        }
    }

    //检查矩形是否有效区域元素
    private static bool CheckRectIsFillFixel(byte[] pixels,Rect rect, int texW, int texH)
    {
        // Tests the four corners, four edge midpoints and the centre, stopping at the first filled
        // point. xMax and yMax can equal the texture size, which the point check clamps.
        if (ChectPointIsFillFixel(pixels, (int)rect.x, (int)rect.y, texW, texH)||
            ChectPointIsFillFixel(pixels, (int)rect.x, (int)rect.yMax, texW, texH)||
            ChectPointIsFillFixel(pixels, (int)rect.xMax, (int)rect.yMax, texW, texH)||
            ChectPointIsFillFixel(pixels, (int)rect.xMax, (int)rect.y, texW, texH)||
            ChectPointIsFillFixel(pixels, (int)rect.x, (int)(rect.y + rect.height * 0.5f), texW, texH) ||
            ChectPointIsFillFixel(pixels, (int)rect.xMax, (int)(rect.y + rect.height * 0.5f), texW, texH) ||
            ChectPointIsFillFixel(pixels, (int)(rect.x + rect.width * 0.5f), (int)rect.y, texW, texH) ||
            ChectPointIsFillFixel(pixels, (int)(rect.x + rect.width * 0.5f), (int)rect.yMax, texW, texH) ||
            ChectPointIsFillFixel(pixels, (int)(rect.x + rect.width * 0.5f), (int)(rect.y + rect.height * 0.5f), texW, texH))
        {
            return true;
        }
        return false;
    }

    //检查点是否有效区域元素
    private static bool ChectPointIsFillFixel(byte[] pixels, int x, int y, int texW, int texH)
    {
        // Coordinates at or past the size are clamped to the last pixel.
        if(x >= texW)
        {
            x = texW - 1;
        }
        if(y >= texH)
        {
            y = texH - 1;
        }
        // DXT5 stores each 4x4 block in 16 bytes, with blocks in rows of texW / 4. Example: texW
        // 256, x 37, y 10 gives block 9 + 2 * 64 = 137, starting at byte 2192.
        int channel = 4;
        int blockPixelSize = 16;
        int blockX = x / channel;
        int blockY = y / channel;
        int blockW = (texW) / channel;
        int blockIndex = blockX + blockY * blockW;
        int pixelStart = blockIndex * blockPixelSize;
        // Bytes 0 and 1 are the block's two alpha endpoints. The block counts as filled when
        // either alpha endpoint exceeds 5.
        byte max = pixels[pixelStart];
        byte min = pixels[pixelStart + 1];
        if(max > 5 || min > 5)
        {
            return true;
        }
        return false;
    }
}
