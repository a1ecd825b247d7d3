using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LORDEVIA
{
    public partial class ImageCheckForm : Form
    {
    }




    /// <summary>
    /// Every 2-D grid here is indexed [x, y]: dimension 0 is the column count, dimension 1 the row
    /// count.
    /// </summary>
    public class ImageProcessClass
    {
        public static void maxfanc(Double[,] inData, ref Double maxOut, ref Int32 xMaxOut, ref Int32 yMaxOut)
		{
            maxOut = Double.MinValue;

            for (Int32 y = 0; y < inData.GetLength(1); y++)
            {
                for (Int32 x = 0; x < inData.GetLength(0); x++)
                {
                    // With <= a tie moves the result to the last equal cell in scan order (highest
                    // y, then highest x). On an empty grid maxOut stays Double.MinValue and the
                    // coordinates keep the caller's values.
                    if (maxOut <= inData[x, y])
                    {
                        maxOut = inData[x, y];

                        xMaxOut = x;
                        yMaxOut = y;

                    }
                }

            }

		}
        
		public static void minfanc(Double[,] inData, ref Double minOut, ref Int32 xMinOut, ref Int32 yMinOut)
		{
            minOut = Double.MaxValue;

            for (Int32 y = 0; y < inData.GetLength(1); y++)
            {
                for (Int32 x = 0; x < inData.GetLength(0); x++)
                {
                    // Same tie rule as maxfanc: the last equal cell wins. An empty grid leaves
                    // Double.MaxValue and the coordinates untouched.
                    if (minOut >= inData[x, y])
                    {
                        minOut = inData[x, y];

                        xMinOut = x;
                        yMinOut = y;
                    }
                }

            }
		}

		public static void smooth( Double[,] inFpaData )
		{
			int[,] insa = new int[,] { 
		                            { 1, 1, 1 }, 
		                            { 1, 5, 1 }, 
		                            { 1, 1, 1 } 
		    };

			// The kernel weights sum to 13 (eight 1s plus the centre 5), which is the divisor for
			// the weighted mean.
			double master = 0;

			for (int ys = 0; ys < 3; ys++)
			{
				for (int xs = 0; xs < 3; xs++)
				{
					master = master + insa[xs, ys];
				}
			}

			int xmebius = 0, ymebius = 0;

			int halfY = 3;
			int halfX = 3;

			// Results go to a copy so each cell is computed from unsmoothed neighbours. Writing in
			// place would feed already-smoothed values into later cells.
			double[,] temp = new double[inFpaData.GetLength(0), inFpaData.GetLength(1)];

			for (int yb = 0; yb < inFpaData.GetLength(1); yb++)
			{
				for (int xb = 0; xb < inFpaData.GetLength(0); xb++)
				{
					double calc = 0; // 計算結果を入れる変数

					for (int yfa = -(halfX / 2); yfa <= ( halfX / 2 ); yfa++)
					{
						for (int xfa = -(halfY / 2); xfa <= (halfY / 2); xfa++)
                        {
							xmebius = xb + xfa;

							// Reflection repeats the border cell: index -1 maps to 0, and for
							// width 32 index 32 maps to 31.
							if (xmebius < 0) //ミラー処理
							{
								xmebius = Math.Abs(xmebius + 1);
							}
							else if (xmebius >= inFpaData.GetLength(0))
							{

								xmebius = (2 * inFpaData.GetLength(0)) - xmebius - 1;
							}

							ymebius = yb + yfa;

							if (ymebius < 0) //ミラー処理
							{
								ymebius = Math.Abs(ymebius + 1);
							}

							else if (ymebius >= inFpaData.GetLength(1))
							{
								ymebius = (2 * inFpaData.GetLength(1)) - ymebius - 1;
							}

							calc = calc + insa[xfa + (halfY / 2), yfa + (halfX / 2)] * inFpaData[xmebius, ymebius];
						}
					}
					// Rounded to one decimal place, the same precision as the "0.0" text export.
					temp[xb, yb] = Math.Round( calc / master, 1);
				}
			}

			for (int y = 0; y < inFpaData.GetLength(1); y++)
			{
				for (int x = 0; x < inFpaData.GetLength(0); x++)
				{
					inFpaData[x, y] = temp[x, y];
				}
			}
		}
		
		public static void median( Double[,] inFpaData ){

			int midian = 0;

			int xmebius = 0;
			int ymebius = 0;
			int halfX = 3;
			int halfY = 3;


			double[] arrayia = new double[9];
			// Same copy-first rule as smooth, so each window sees only original values.
			double[,] temp = new double[inFpaData.GetLength(0), inFpaData.GetLength(1)];

			for (int y = 0; y < inFpaData.GetLength(1); y++)
			{
				for (int x = 0; x < inFpaData.GetLength(0); x++)
                {
					midian = 0;

                    for (int yfa = -(halfY / 2); yfa <= (halfY / 2); yfa++)
                    {
						for (int xfa = -(halfX / 2); xfa <= (halfX / 2); xfa++)
                        {
							xmebius = x + xfa;

							if (xmebius < 0) //ミラー処理
							{
								xmebius = Math.Abs(xmebius + 1);
							}
							else if (xmebius >= inFpaData.GetLength(0))
							{

								xmebius = (2 * inFpaData.GetLength(0)) - xmebius - 1;
							}

							ymebius = y + yfa;

							if (ymebius < 0) //ミラー処理
							{
								ymebius = Math.Abs(ymebius + 1);
							}

							else if (ymebius >= inFpaData.GetLength(1))
							{
								ymebius = (2 * inFpaData.GetLength(1)) - ymebius - 1;
							}

							arrayia[midian] = inFpaData[xmebius, ymebius];

							midian++;
						}
					}
					Array.Sort(arrayia);
					temp[x, y] = arrayia[4];
                }
            }
            
			for (int y = 0; y < inFpaData.GetLength(1); y++)
			{
				for (int x = 0; x < inFpaData.GetLength(0); x++)
				{
					inFpaData[x, y] = temp[x, y];
				}
			}

		}


		public static void averageFpaData(Int32 aveCountMax, Double[, ,] inFpaData , Double[,] outFpaData)
		{
            Double tempa = 0.0;
            Double median = 0.0;

            // The clamp keeps t inside the stored frames. An aveCountMax of 0 makes every output
            // 0.0/0, which is NaN.
            if (aveCountMax > inFpaData.GetLength(2))
            {
                aveCountMax = inFpaData.GetLength(2);
            }

            for (int y = 0; y < inFpaData.GetLength(1); y++)
            {
                for (int x = 0; x < inFpaData.GetLength(0); x++)
                {
                    tempa = 0.0;

                    for (int t = 0; t < aveCountMax; t++)
                    {

                        tempa = tempa + inFpaData[x, y, t];
                    }
                    median = tempa / aveCountMax;

					outFpaData[x, y] = median;
                }
            }

		}


        public static void ex_maxfanc(Double[,] inData, ref Double maxOut, ref Int32 EXxMaxOut, ref Int32 EXyMaxOut, Byte areaStartX, Byte areaStartY, Byte areaEndX, Byte areaEndY)
        {
            maxOut = Double.MinValue;


			if (areaStartX < 0){
				areaStartX = 0;
			}

			if ( areaStartY < 0 ){
				areaStartY = 0;
            }

			// The end bounds are inclusive and are clamped to the last index. If a start is past
			// its end, the loop never runs, maxOut stays Double.MinValue and the coordinates keep
			// their values.
			if ( areaEndX >= inData.GetLength(0) ){
				areaEndX = (Byte)(inData.GetLength(0) - 1);
            }

			if ( areaEndY >= inData.GetLength(1) ){
				areaEndY = (Byte)(inData.GetLength(1) - 1);
            }

            for (Int32 y = areaStartY; y <= areaEndY; y++)
            {
                for (Int32 x = areaStartX; x <= areaEndX; x++)
                {
                    if (maxOut <= inData[x, y])
                    {
                        maxOut = inData[x, y];

                        EXxMaxOut = x;
                        EXyMaxOut = y;

                    }
                }

            }

        }
        
        public static void ex_minfanc(Double[,] inData, ref Double minOut, ref Int32 EXxMinOut, ref Int32 EXyMinOut, Byte areaStartX, Byte areaStartY, Byte areaEndX, Byte areaEndY)
        {
            minOut = Double.MaxValue;

        	if (areaStartX < 0){
        		areaStartX = 0;
        	}

        	if ( areaStartY < 0 ){
        		areaStartY = 0;
            }

        	// Same inclusive clamp as ex_maxfanc. An empty area leaves Double.MaxValue and the
        	// coordinates unchanged.
        	if ( areaEndX >= inData.GetLength(0) ){
        		areaEndX = (Byte)(inData.GetLength(0) - 1);
            }

        	if ( areaEndY >= inData.GetLength(1) ){
        		areaEndY = (Byte)(inData.GetLength(1) - 1);
            }

            for (Int32 y = areaStartY; y <= areaEndY; y++){
                for (Int32 x = areaStartX; x <= areaEndX; x++){
                    if (minOut >= inData[x, y]){
                        minOut = inData[x, y];

                        EXxMinOut = x;
                        EXyMinOut = y;
                    }
                }
            }
        }



    }
}
