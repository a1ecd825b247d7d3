/*
 * Draws markers onto bitmaps at a given point. setCursor stamps a resource cursor image with a
 * text label into the caller's bitmap in place. It picks one of four resources by the quadrant the
 * point lies in and offsets the image so it extends toward the bitmap's center. The two
 * setTriangleCursor overloads draw on a clone and return it: one adds an up or down triangle with
 * a Max or Min label at the top-left, and the other layers a colored triangle inside a white one.
 * crossDrow draws a thick white cross directly on the caller's bitmap.
 */
using System.Drawing;
using System;

/***********************************************************************
 * CursorClass:マウスカーソルによる情報を管理するクラス
 ***********************************************************************/

namespace LORDEVIA
{
    public class CursorClass
    {
        //カーソル文字用フォント
        private static Font drawFont = new Font(StringClass.langStr, 11f, FontStyle.Bold);
        //カーソル文字用ブラシ
        private static SolidBrush drawBrush = new SolidBrush(Color.White);

        #region CursorClassメソッド
        /// <summary>
        /// カーソルで動かすときの情報を取得する。
        /// </summary>
        /// <param name="inStr"></param>
        /// <param name="inX"></param>
        /// <param name="inY"></param>
        /// <param name="inBmp"></param>
        /// <param name="inFontSize"></param>
        public static void setCursor(String inStr, Int32 inX, Int32 inY, Bitmap inBmp, Int32 inFontSize)
        {
            Bitmap bmpCursor = null;
            Graphics gc = null;
            Int32 outX = 0;
            Int32 outY = 0;

            drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);

            //リフレッシュ画像以下だったら返す
            if ((inBmp.Width < inX) || (inBmp.Height < inY))
            {
                // Only points beyond the right or bottom edge leave early. A point exactly on the
                // edge, or one with negative coordinates, continues and is trimmed by the
                // per-pixel bounds test.
                return;
            }

            //A側
            if (inX < (inBmp.Width / 2) && inY < (inBmp.Height / 2))
            {
                //カーソルを読む
                bmpCursor = Properties.Resources.cursorA;
                //グラフィック描画
                gc = Graphics.FromImage(bmpCursor);
                // The label is written into the cursor bitmap itself, 32 px from its left and 8 px
                // down, before the cursor is copied pixel by pixel.
                gc.DrawString(inStr, drawFont, drawBrush, 32, 8);

                //カーソル描画
                for (Int32 Ypoint = 0; Ypoint < bmpCursor.Height; Ypoint++)
                {
                    // Pixels whose red channel is 0 are skipped and act as transparency. The point
                    // sits 8 px right of and below the cursor's top-left corner: with inX=100 and
                    // inY=50, cursor pixel (0,0) lands on (92,42).
                    for (Int32 Xpoint = 0; Xpoint < bmpCursor.Width; Xpoint++)
                    {
                        //矢印のはみ出し防止なので白色があればする
                        if (bmpCursor.GetPixel(Xpoint, Ypoint).R != 0)
                        {
                            //X座標を合わせる
                            outX = inX - 8 + Xpoint;
                            //Y座標を合わせる
                            outY = inY - 8 + Ypoint;

                            // The strict 0 < tests exclude row 0 and column 0 of the target, as
                            // well as anything past the right or bottom edge. For example, inX=3
                            // puts cursor column 0 at -5, which is dropped.
                            if (outX < inBmp.Width && 0 < outX && outY < inBmp.Height && 0 < outY)
                            {
                                //入力画像に色データを入力
                                inBmp.SetPixel(outX, outY, bmpCursor.GetPixel(Xpoint, Ypoint));
                            }
                        }
                    }
                }
            }
            //B側
            else if (inX >= (inBmp.Width / 2) && inY < (inBmp.Height / 2))
            {
                //カーソルを読む
                bmpCursor = Properties.Resources.cursorB;
                //グラフィック描画
                gc = Graphics.FromImage(bmpCursor);
                // In the right half the label is drawn at the cursor image's left edge.
                gc.DrawString(inStr, drawFont, drawBrush, 0, 8);

                for (Int32 Ypoint = 0; Ypoint < bmpCursor.Height; Ypoint++)
                {
                    for (Int32 Xpoint = 0; Xpoint < bmpCursor.Width; Xpoint++)
                    {
                        if (bmpCursor.GetPixel(Xpoint, Ypoint).R != 0)
                        {
                            // The image is shifted left so its last column lands 7 px right of the
                            // point: Xpoint = Width-1 gives inX+8-Width+Width-1 = inX+7.
                            outX = inX + 8 - bmpCursor.Width + Xpoint;
                            outY = inY - 8 + Ypoint;
                            if (outX < inBmp.Width && 0 < outX && outY < inBmp.Height && 0 < outY)
                            {
                                inBmp.SetPixel(outX, outY, bmpCursor.GetPixel(Xpoint, Ypoint));
                            }
                        }
                    }
                }
            }
            //C側
            else if (inX < (inBmp.Width / 2) && inY >= (inBmp.Height / 2))
            {
                bmpCursor = Properties.Resources.cursorC;
                gc = Graphics.FromImage(bmpCursor);
                gc.DrawString(inStr, drawFont, drawBrush, 32, 8);

                for (Int32 Ypoint = 0; Ypoint < bmpCursor.Height; Ypoint++)
                {
                    for (Int32 Xpoint = 0; Xpoint < bmpCursor.Width; Xpoint++)
                    {
                        if (bmpCursor.GetPixel(Xpoint, Ypoint).R != 0)
                        {
                            outX = inX - 8 + Xpoint;
                            // In the bottom half the image is shifted up the same way, so its last
                            // row lands on inY+7.
                            outY = inY + 8 - bmpCursor.Height + Ypoint;
                            if (outX < inBmp.Width && 0 < outX && outY < inBmp.Height && 0 < outY)
                            {
                                inBmp.SetPixel(outX, outY, bmpCursor.GetPixel(Xpoint, Ypoint));
                            }
                        }
                    }
                }
            }
            //D側
            else if (inX >= (inBmp.Width / 2) && inY >= (inBmp.Height / 2))
            {
                bmpCursor = Properties.Resources.cursorD;
                gc = Graphics.FromImage(bmpCursor);
                gc.DrawString(inStr, drawFont, drawBrush, 0, 8);

                for (Int32 Ypoint = 0; Ypoint < bmpCursor.Height; Ypoint++)
                {
                    for (Int32 Xpoint = 0; Xpoint < bmpCursor.Width; Xpoint++)
                    {
                        if (bmpCursor.GetPixel(Xpoint, Ypoint).R != 0)
                        {
                            outX = inX + 8 - bmpCursor.Width + Xpoint;
                            // Both shifts apply in the bottom-right quadrant, so the image's
                            // bottom-right pixel lands at (inX+7, inY+7).
                            outY = inY + 8 - bmpCursor.Height + Ypoint;
                            if (outX < inBmp.Width && 0 < outX && outY < inBmp.Height && 0 < outY)
                            {
                                inBmp.SetPixel(outX, outY, bmpCursor.GetPixel(Xpoint, Ypoint));
                            }
                        }
                    }
                }
            }
            //変数開放
            bmpCursor.Dispose();
            // Together, the four quadrant tests cover every point that passes the edge check, so
            // bmpCursor and gc are always set by here.
            gc.Dispose();
        }

        /// <summary>
        /// Max,Minの時に三角形のポリゴンと文字を出す為のメソッド
        /// </summary>
        /// <param name="inStr"></param>
        /// <param name="inX"></param>
        /// <param name="inY"></param>
        /// <param name="inBmp"></param>
        /// <returns></returns>
        public static Bitmap setTriangleCursor(String inStr, Int32 inX, Int32 inY, Bitmap inBmp, Int32 inFontSize, Boolean upDownFlag, Boolean doubleFlag)
        {
            // Drawing happens on a copy, so the caller's bitmap is left unchanged and the caller
            // receives the marked copy.
            Bitmap returnBmp = (Bitmap)inBmp.Clone();
            Graphics gc = Graphics.FromImage(returnBmp);
            Font drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(Color.White);
            Point[] triangles = new Point[3];

            //設定温度文字
            String shortString = null;
            //shortStringが描かれる座標(y)
            Single shortStringY = 0;
            //2倍タイプの場合の高さ再計算
            if (doubleFlag)
            {
                // With doubleFlag set, the Min label moves down by 1.5 font sizes, for example 15
                // px at size 10, which keeps it off a Max label drawn at y=0.
                shortStringY = drawFont.Size * 1.5F;
            }
            else
            {
                shortStringY = 0;
            }

            //上下フラグで3角形の座標をわける
            if (upDownFlag)
            {
                //Max
                triangles[0].X = inX;
                // Upward triangle: the apex is 7 px above the point and the base is 8 px below it,
                // running from inX-7 to inX+8.
                triangles[0].Y = inY - 7;
                triangles[1].X = inX + 8;
                triangles[1].Y = inY + 8;
                triangles[2].X = inX - 7;
                triangles[2].Y = inY + 8;

                //文字
                shortString = "Max";

                gc.DrawString(shortString, drawFont, drawBrush, 0f, 0f);

                shortString = " : ";
                // Label parts are placed by multiples of the font size, not by measured text
                // width: the name at 0, the colon at 3 sizes and the value at 5. At size 12 that
                // gives x=0, 36 and 60. The label sits at the bitmap's top-left wherever the
                // triangle is.
                gc.DrawString(shortString, drawFont, drawBrush, drawFont.Size * 3, 0f);
                shortString = inStr + StringClass.RANGEUNIT;
                gc.DrawString(shortString, drawFont, drawBrush, drawFont.Size * 5, 0f);
            }
            else
            {
                //Min
                triangles[0].X = inX;
                // Mirror of the Max triangle: the apex is 7 px below the point and the base 8 px
                // above it.
                triangles[0].Y = inY + 7;
                triangles[1].X = inX + 8;
                triangles[1].Y = inY - 8;
                triangles[2].X = inX - 7;
                triangles[2].Y = inY - 8;

                //文字
                shortString = "Min";

                gc.DrawString(shortString, drawFont, drawBrush, 0f, shortStringY);

                shortString = " : ";
                gc.DrawString(shortString, drawFont, drawBrush, drawFont.Size * 3, shortStringY);

                shortString = inStr + StringClass.RANGEUNIT;
                gc.DrawString(shortString, drawFont, drawBrush, drawFont.Size * 5, shortStringY);
            }
            //最大・最小用ポリゴン
            gc.FillPolygon(drawBrush, triangles);

            //開放
            gc.Dispose();
            // All three drawing objects are created per call and released here; only returnBmp
            // outlives the method.
            drawBrush.Dispose();
            drawFont.Dispose();
            return returnBmp;
        }

        /// <summary>
        /// Draws a two-layer triangle marker on a copy of inBmp and returns it: a white triangle
        /// first, then a smaller one in inPolygonColor over it, leaving a white rim. maxminFlag
        /// true points the triangle up and false points it down.
        /// </summary>
        public static Bitmap setTriangleCursor(String inStr, Int32 inX, Int32 inY, Bitmap inBmp, Int32 inFontSize, Int32 inStrX, Int32 inStrY, Int32 inGraphNo, Color inPolygonColor, Boolean maxminFlag)
        {
            Bitmap returnBmp = (Bitmap)inBmp.Clone();
            Graphics gc = Graphics.FromImage(returnBmp);
            Font drawFont = new Font("MS UI Gochic", inFontSize, FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(Color.White);
            Point[] triangles = new Point[3];

            //3角形の座標指定
            if (maxminFlag)
            {
                //最大値表示
                //白色外延
                triangles[0].X = inX;
                triangles[0].Y = inY - 7;

                triangles[1].X = inX + 8;
                triangles[1].Y = inY + 8;

                triangles[2].X = inX - 7;
                triangles[2].Y = inY + 8;
            }
            else
            {
                //最少値指定
                //白色外延
                triangles[0].X = inX;
                triangles[0].Y = inY + 7;

                triangles[1].X = inX + 8;
                triangles[1].Y = inY - 8;
                triangles[2].X = inX - 7;
                triangles[2].Y = inY - 8;
            }
            // The white layer must be filled before the colored one; reversing the order would
            // hide the colored triangle.
            gc.FillPolygon(drawBrush, triangles);

            drawBrush = new SolidBrush(inPolygonColor);
            //3角形の座標指定
            if (maxminFlag)
            {
                //最大値表示
                //色付き数値
                triangles[0].X = inX;
                // The inner triangle spans inY-3 to inY+6 and inX-4 to inX+4. That lies inside the
                // outer triangle's inY-7 to inY+8 and inX-7 to inX+8, so a white rim of a few
                // pixels stays visible.
                triangles[0].Y = inY - 3;

                triangles[1].X = inX + 4;
                triangles[1].Y = inY + 6;
                triangles[2].X = inX - 4;
                triangles[2].Y = inY + 6;
            }
            else
            {
                //最少値指定
                //色付き数値
                triangles[0].X = inX;
                triangles[0].Y = inY + 3;

                triangles[1].X = inX + 4;
                triangles[1].Y = inY - 6;
                triangles[2].X = inX - 4;
                triangles[2].Y = inY - 6;
            }

            gc.FillPolygon(drawBrush, triangles);
            //開放
            gc.Dispose();
            drawBrush.Dispose();
            drawFont.Dispose();
            return returnBmp;
        }

        /// <summary>
        /// 画像に十字を書く処理
        /// </summary>
        /// <param name="inBmp"></param>
        /// <param name="inX"></param>
        /// <param name="inY"></param>
        /// <returns></returns>
        public static Bitmap crossDrow(Bitmap inBmp, Int32 inX, Int32 inY)
        {
            //返却用の画像
            Bitmap returnBmp = inBmp;
            //白色
            Color colorWhite = Color.White;
            //縦棒の座標位置
            Point vc0 = new Point(inX, inY - 12);
            // Each arm reaches 12 px from the center, so both bars span 24 px and are drawn with a
            // 4 px pen.
            Point vc1 = new Point(inX, inY + 12);
            //横棒の座標位置
            Point tc0 = new Point(inX - 12, inY);
            Point tc1 = new Point(inX + 12, inY);
            //ペン
            Pen penWhite = new Pen(colorWhite, 4);
            // returnBmp is the same object as inBmp, so the cross is drawn in place and the
            // returned bitmap is the input itself.
            Graphics gr = Graphics.FromImage(returnBmp);

            //ペンで外延塗りつぶし
            gr.DrawLine(penWhite, vc0, vc1);
            gr.DrawLine(penWhite, tc0, tc1);

            gr.Dispose();
            penWhite.Dispose();
            return returnBmp;
        }
        #endregion
    }
}
