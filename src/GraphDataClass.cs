/*
 * Keeps a per-sensor history of readings and turns the newest 512 of them into screen points for a
 * 512 by 256 plot. setGraphData shifts the 4096-entry GraphData history by one, puts the new
 * reading at index 0 and rebuilds every plotted point. setCopyGraphData fills a separate history
 * of the same size, and getTimeDelta subtracts two of its entries. The two histories are fed
 * independently, so the caller must call both setters for each reading.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace LORDEVIA
{
    public class GraphDataClass
    {
        /// <summary>
        /// Sizes both histories; only the first GRAPHMAXWIDTH entries of GraphData are ever
        /// plotted.
        /// </summary>
        private const int GRAPHDATAMAX = 4096;
        private const int GRAPHMAXHEIGHT = 256;
        private const int GRAPHMAXWIDTH = 512;
        private double[] copyGraphData;
        /// <summary>
        /// False until the first setCopyGraphData call. Once set it is never cleared here, so the
        /// fill-all branch runs only once per instance.
        /// </summary>
        private bool timeDeltaFirstFlag;

        public int GraphAlarmX { get; set; }
        public int GraphAlarmY { get; set; }
        public double CalcData { get; set; }
        public Rectangle GraphRect { get; set; }
        public bool AlarmFlag { get; set; }
        public double AlarmValue { get; set; }
        public bool HighLowFlag { get; set; }
        public int SelectFunction { get; set; }
        public double[] GraphData { get; set; }
        public Color GraphColor { get; set; }
        public Point[] GraphDataPoint { get; set; }
        public int SensorNo { get; set; }
        public bool Visible { get; set; }
        public bool AlarmRunFlag { get; set; }
        public int AlarmCount { get; set; }
        public bool[] AlarmCountBool { get; set; } = new bool[4];
        public bool AlarmRunColorFlag { get; set; }
        public int TimeDeltaData { get; set; }
        public int SubSelectFunction { get; set; }
        public int AreaDeltaData { get; set; }

        public GraphDataClass(int inSensorNo,
            int startX, int startY, int width, int height,
            bool inAlarmFlag, double inAlarmValue, bool inHighLowFlag,
            int inSelectFunction, Color inGraphColor)
        {
            //引数を各変数に格納する。
            SensorNo = inSensorNo;
            GraphRect = new Rectangle(startX, startY, width, height);

            AlarmFlag = inAlarmFlag;
            AlarmValue = inAlarmValue;
            HighLowFlag = inHighLowFlag;
            SelectFunction = inSelectFunction;
            GraphColor = inGraphColor;
            GraphData = new double[GRAPHDATAMAX];
            copyGraphData = new double[GRAPHDATAMAX];
            GraphDataPoint = new Point[GRAPHMAXWIDTH];
            Visible = true;

            //表示用グラフ座標の初期化
            for (int i = 0; i < GraphDataPoint.GetLength(0); i++)
            {
                // Points start at X 0 and Y 511. The first setGraphData call overwrites both
                // coordinates of all 512 points.
                GraphDataPoint[i].Y = 511;
            }
        }

        public void setGraphData(double inValue, double inMaxRange, double inMinRange)
        {
            double tempDivide = 0;

            // Copies run from the end toward the front so that each element is read before it is
            // overwritten. The value at index 4095 is dropped.
            for (int i = (GraphData.GetLength(0) - 1); i > 0; i--)
            {
                //新規の計測値まで、配列の要素を順送りする。
                GraphData[i] = GraphData[i - 1];
            }
            //インスタンスの変数グラフデータの配列要素の０番目へ、新規の計測値を格納する。
            GraphData[0] = inValue;

            //GraphDataPoint[(グラフの表示幅の要素数)－１]までループする。
            for (int i = 0; i < GRAPHMAXWIDTH; i++)
            {
                //○数式
                //　　除算結果：（GraphData[i] － 最小計測範囲）÷（ 最大計測範囲 － 最小計測範囲 ）
                //　　グラフの高さ　：除算結果　×　256
                //○グラフ要素範囲
                //　　0以下 ⇒ 0に発生させる
                //　　255以上 ⇒ 255に発生させる
                tempDivide = (GraphData[i] - inMinRange) / (inMaxRange - inMinRange);
                // Example: with a range of 0 to 100 and a reading of 50, the fraction is 0.5, the
                // height is 128 and Y becomes 255 - 128 = 127. Newer readings get larger X values,
                // because X = 511 - i and the newest reading sits at i = 0. The scale assumes
                // inMaxRange is greater than inMinRange.
                tempDivide = GRAPHMAXHEIGHT * tempDivide;
                // Clamping keeps heights in 0 to 255, so Y always lands between 0 (top) and 255.
                if (tempDivide > (GRAPHMAXHEIGHT - 1))
                {
                    tempDivide = (GRAPHMAXHEIGHT - 1);
                }
                if (tempDivide < 0)
                {
                    tempDivide = 0;
                }


                //○グラフデータの描画X座標の設定　　　　描画X座標の値　＝　511 － ｉ　( iをインクリメント)
                GraphDataPoint[i].X = (GRAPHMAXWIDTH - 1) - i;
                //○グラフデータの描画Y座標の設定　　　　描画Y座標の値　＝　256-1　－　グラフの高さ
                GraphDataPoint[i].Y = (GRAPHMAXHEIGHT - 1) - (int)tempDivide;
            }
        }

        public void setCopyGraphData(double inValue)
        {
            // On the first call every slot holds the same reading, so getTimeDelta returns 0 for
            // any pair of indices until enough later readings have shifted in.
            if (timeDeltaFirstFlag == false)
            {
                //frmMonitor.getTimeDelta()メソッドを初めて使う場合。
                for (int i = 0; i < copyGraphData.GetLength(0); i++)
                {
                    //copyGraphData配列の全要素にinValueを
                    //格納して、初回の測定値を保持する。
                    copyGraphData[i] = inValue;
                }

                timeDeltaFirstFlag = true;
            }
            else
            {

                // Shifts the same way as GraphData, so index n holds the reading from n calls ago.
                for (int i = (copyGraphData.GetLength(0) - 1); i > 0; i--)
                {
                    //引数へ引き渡した時間B（過去の時間))までシフトする。
                    copyGraphData[i] = copyGraphData[i - 1];
                }
                //引き渡さらた新規の測定値inValueをcopyGraphData配列の０番目の要素へ格納。
                copyGraphData[0] = inValue;
            }
        }
        //戻り値：データ差分
        //引数：区間A（時刻の値、　配列copyGraphData[15]を想定）
        //　　　区間B（時刻の値、　配列copyGraphData[30]を想定）
        public double getTimeDelta(int inTimeA, int inTimeB)
        {
            // Valid indices are 0 to 4095. Any index outside that range throws a plain Exception
            // rather than returning a value.
            if (inTimeA >= copyGraphData.GetLength(0))
            {
                throw new System.Exception("配列範囲外");
            }
            else if (inTimeB >= copyGraphData.GetLength(0))
            {
                throw new System.Exception("配列範囲外");
            }
            else if (inTimeA < 0)
            {
                throw new System.Exception("配列範囲外");
            }
            else if (inTimeB < 0)
            {
                throw new System.Exception("配列範囲外");
            }
            //戻り値にcopyGraphData[15]-copyGraphData[30]を返す。
            return copyGraphData[inTimeA] - copyGraphData[inTimeB];
        }
    }

}
