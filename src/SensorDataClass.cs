/*
 * Holds the live state of one thermal sensor, and turns its raw readings into a coloured,
 * annotated image. setSensorTempData writes each incoming row into slot 0 of a ten-deep history,
 * rotated by RotNo. One of three setThermistorTempData overloads then ends the frame: it converts
 * the thermistor values, averages, equalises, filters and publishes SensorTemp, finds the
 * extremes, auto-ranges, updates the tab icon and calls setBmp, and at the very end shifts the
 * history. setBmp colours, enlarges, overlays alarm areas and cursors, and drives the shared beep
 * timer. Three timers watch for a silent sensor or poll over serial.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Media;
using System.Net;
using System.Timers;
using System.Threading;
using LORDEVIA.Properties;

namespace LORDEVIA{//---------------------------------------------------------------//
    /// <summary>
    /// One instance per sensor. UI handlers are wired in the constructor, and every setter that
    /// touches SensorControl or FourSensorC assumes those controls exist.
    /// </summary>
    public class SensorDataClass{
		///<summary>サーモサンプル数：１０</summary>
		private const int MAX_TEMPDATA_COUNT = 10;
		///<summary>ロック用オブジェクト</summary>
		private static readonly object sensorLockobj = new object();
		///<summary>平均化する値の数：2～9</summary>
		public int AverageCount { get; set; } = 2;
		///<summary>受け渡し用二次元配列：サーモセンサー表示温度</summary>
		private double[,] workSensorTemp;
		///<summary>レンジ表示最大値</summary>
		private double maxTemp;
		///<summary>レンジ表示時センサー最大値Ｘ座標</summary>
		private int maxX;
		///<summary>レンジ表示時センサー最大値Ｙ座標</summary>
		private int maxY;
		///<summary>レンジ表示時センサー最小値</summary>
		private double minTemp;
		///<summary>レンジ表示時センサー最小値Ｘ座標</summary>
		private int minX;
		///<summary>レンジ表示時センサー最小値Ｙ座標</summary>
		private int minY;
		///<summary>グラフ用インスタンス</summary>
		private GraphControlClass graphControlC = GraphControlClass.Instance;
		///<summary>停止済みフラグ</summary>
		private bool stopFlag;
		///<summary>レンジ表示範囲最小値</summary>
		private double rangeMin;
		///<summary>選択位置Ｘ値</summary>
		private int currentX;
		///<summary>選択位置Ｙ値</summary>
		private int currentY;
		///<summary>選択位置表示位置Ｘ値</summary>
		private int currentMouseX;
		///<summary>選択位置表示位置Ｙ値</summary>
		private int currentMouseY;
		///<summary>停止フラグ：ＳＣ制御ボタンON/中止：ＳＣ制御ボタンOFF</summary>
		private bool runButtonFlag;
		///<summary>アラーム制御を含めたリスト</summary>
		private List<GraphDataClass> alarmList;
		///<summary>サーモカメラ表示用ビットマップ</summary>
        private Bitmap finalImage;
		///<summary>画素ばらつき補正用２次元配列</summary>
		private double[,] pixelEqData;
		///<summary>接続エラー表示色切替フラグ</summary>
		private bool checkColorFlag;
		///<summary>シリアルエラーフラグ</summary>
		private bool serialErrorFlag;
        ///<summary>音再生用インスタンス</summary>
        private static SoundPlayer xSP = new SoundPlayer(Resources.alarm);
        ///<summary>アラーム音再生用タイマー</summary>
        private static System.Timers.Timer alarmTimer = new System.Timers.Timer(1000);
		///<summary>T0フラグ</summary>
		private bool t0Flag;
		///<summary>T1フラグ</summary>
		private bool t1Flag;
		///<summary>グラフ毎のT0フラグ</summary>
		private bool[] t0GraphFlag = new bool[8];
		///<summary>グラフ毎のT1フラグ</summary>
		private bool[] t1GraphFlag = new bool[8];
		///<summary>センサーアラームリスト</summary>
		private ArrayList sensorAlarmList = new ArrayList();
		///<summary>デリゲートアラーム保存処理</summary>
        public SaveDel alarmSaveDel;
        ///<summary>スクリーニングＯＮ／ＯＦＦフラグ</summary>
        private byte screeningOnOffFlg;
        ///<summary>ｽｸﾘｰﾆﾝｸﾞｱﾗｰﾑﾌﾗｸﾞ</summary>
        private byte screeningAlarmFlg;
        ///<summary>MovingAverage周期</summary>
	    private byte screeningMovingAverageFrequency;
        ///<summary>ｽｸﾘｰﾆﾝｸﾞｱﾗｰﾑ発報しきい値</summary>
        private double screeningWarningTEMPValue;
        /// <summary>
        /// Subtracted from table entry 0 to give now_scOffsetValue in the screening overload.
        /// </summary>
        private double screeningStandardSetValue;
        private double screeningMeasurementMaxValue;
        private double screeningMovingAvereageValue;
        /// <summary>
        /// Besides being exposed, this value decides which threshold EtSetBmp prints: 0 uses
        /// AlarmTEMPValue, 1 the screening warning value. Both setScreeningData and setAlarmData
        /// overwrite it.
        /// </summary>
        public byte sc_ONOFFflg {
            get { return screeningOnOffFlg; }
            set { screeningOnOffFlg = value; }
        }
        public byte sc_Alarmflg {
            get { return screeningAlarmFlg; }
        }
        public byte sc_MovingAverageFrequency {
            get { return screeningMovingAverageFrequency; }
        }
        public double sc_WarningTEMPVal {
            get { return screeningWarningTEMPValue; }
        }
        public double sc_StandardSetVal {
            get { return screeningStandardSetValue; }
        }
        public double sc_MeasurementMaxVal {
            get { return screeningMeasurementMaxValue; }
        }
        public double sc_MovingAveVal {
            get { return screeningMovingAvereageValue; }
        }

        ///<summary>ｽｸﾘｰﾆﾝｸﾞｱﾙｺﾞﾘｽﾞﾑ</summary>
	    private byte screeningAlgorithm;
        ///<summary>ﾌﾚｰﾑﾃﾞｰﾀ出力周期</summary>
	    private byte screeningFrameDataOutputFrequency;
        ///<summary>ｽｸﾘｰﾆﾝｸﾞ外部ﾄﾘｶﾞｰﾃﾞｰﾀﾌﾗｸﾞ</summary>
        private byte screeningExternalTriggerDataFlg;
        public byte sc_Algorithm {
            get { return screeningAlgorithm; }
        }
        public byte sc_FrameDataOutPutFrequency {
            get { return screeningFrameDataOutputFrequency; }
        }
        public byte sc_ExternalTriggerDataflg {
            get { return screeningExternalTriggerDataFlg; }
        }
        /// <summary>
        /// Sixteen entries. Entry 15 is read as a status value throughout, and nonzero means a
        /// screening alarm is in progress. setScreeningData replaces this reference with the
        /// caller's array, so later changes the caller makes to that array show up here.
        /// </summary>
        private double[] screeningAverageTableData = new double[16];
        ///<summary>sc_AverageTableDataに格納されているデータを取得する</summary>
        public double[] sc_AverageTableData {
            get { return screeningAverageTableData; }
        }
        ///<summary>ｽｸﾘｰﾆﾝｸﾞ外部ﾄﾘｶﾞｰﾌﾗｸﾞ</summary>
        private bool screeningExTriggerFlg;
        ///<summary>ｽｸﾘｰﾆﾝｸﾞ外部ﾄﾘｶﾞｰﾌﾗｸﾞ2</summary>
        private bool screeningExTriggerFlg2;
        ///<summary>ｽｸﾘｰﾆﾝｸﾞ外部ﾄﾘｶﾞｰﾌﾗｸﾞ</summary>
	    private bool scExTriggerFlg;
        /// <summary>
        /// Setting this to false re-arms the screening save before the trigger returns to 0.
        /// </summary>
        public bool sc_ExTriggerFlg {
            get { return screeningExTriggerFlg; }
            set { screeningExTriggerFlg = value; }
        }
        ///<summary>ﾒﾃﾞｨｱﾝﾌﾚｰﾑ出力周期</summary>
	    private byte screeningMedianTableValue;
        public byte sc_MedianTableValue {
            get { return screeningMedianTableValue; }
            set { screeningMedianTableValue = value; }
        }
        // ｱﾗｰﾑ画面(AL System Action)
        ///<summary>ｱﾗｰﾑ画面ｱﾗｰﾑﾌﾗｸﾞ</summary>
        private byte AlarmFlg;
        ///<summary>ｱﾗｰﾑ画面ｱﾗｰﾑ発報しきい値</summary>
	    private double AlarmTEMPValue;
        ///<summary>ｱﾗｰﾑ画面最大値</summary>
	    private double Alarm_MeasurementMaxValue;
        ///<summary>ｱﾗｰﾑ画面外部ﾄﾘｶﾞｰﾃﾞｰﾀﾌﾗｸﾞ</summary>
	    private byte AlarmExternalTriggerDataFlg;
        public byte AL_alarmFlg {
            get{ return AlarmFlg; }
        }
        public double AL_alarmTEMPValue {
            get { return AlarmTEMPValue; }
        }
        public double AL_MeasurementMaxValue {
            get { return Alarm_MeasurementMaxValue; }
        }
        public byte AL_ExternalTriggerDataFlg {
            get { return AlarmExternalTriggerDataFlg; }
        }
        public double F_MinRange { get; set; }
        public double F_MaxRange { get; set; }

        //2014.12.24 ｲﾝｺﾞｯﾄ対応--->>>
        ///<summary>ｴﾘｱ設定表示判定</summary>
        private bool SensoralarmareadrawFlag;
        ///<summary>極値取得フラグ</summary>
        private bool ExmaxFlag;
        private bool ExminFlag;
        
        #region 変数 ｻｰﾓ温度判定エリア座標
		///<summary>最大のDx値格納変数</summary>
        private byte measurementMax_X;
		///<summary>最大のDy値格納変数</summary>
        private byte measurementMax_Y;
		///<summary>判定エリア左上座標 x 格納変数</summary>
        private byte now_alarmStartX;
		///<summary>判定エリア左上座標 y 格納変数</summary>
        private byte now_alarmStartY;
		///<summary>判定エリア右下座標 x 格納変数</summary>
        private byte now_alarmEndX;
		///<summary>判定エリア右下座標 y 格納変数</summary>
        private byte now_alarmEndY;
		///<summary>オフセット値格納変数</summary>
        private double now_OffsetValue;
        private double now_scOffsetValue;
        #endregion
        
        // 極値データ格納変数
        private double exMaxTempValue;
        private int exMaxTempX;
        private int exMaxTempY;
        private double exMinTempValue;
        private int exMinTempX;
        private int exMinTempY;

        // 判定位置描画用座標変数
        private double oldTableData;
        /// <summary>
        /// Moving average stored before the trigger frame's settings overwrite it.
        /// </summary>
        private double oldSCAverage;
        /// <summary>
        /// Toggled on every frame that draws an active alarm area, which alternates the area
        /// between red and yellow.
        /// </summary>
        private bool AlarmareaColorFlg;

        public double OldTabelData {
            get { return this.oldTableData; }
        }
        public double OldSCAverage {
            get { return oldSCAverage; }
        }

        #region メソッド 

        #region property
        public double NowscOffsetValue {
            get { return now_OffsetValue; }
        }
        public bool SensorAlarmAreaDrawFlag {
            get { return SensoralarmareadrawFlag; }
            set { SensoralarmareadrawFlag = value; }
        }

        public bool ExMaxFlag {
            get { return ExmaxFlag; }
            set { ExmaxFlag = value; }
        }

        public bool ExMinFlag {
            get { return ExminFlag; }
            set { ExminFlag = value; }
        }

        public double ExMaxTempValue {
            get { return exMaxTempValue; }
        }
        public int ExMaxTempX {
            get { return exMaxTempX; }
        }
        public int ExMaxTempY {
            get { return exMaxTempY; }
        }
        public double ExMinTempValue {
            get { return exMinTempValue; }
        }
        public int ExMinTempX {
            get { return exMinTempX; }
        }
        public int ExMinTempY {
            get { return exMinTempY; }
        }

        public byte MeasurementMaxX {
            get { return measurementMax_X; }
            set { measurementMax_X = value; }
        }
        public byte MeasurementMaxY {
            get { return measurementMax_Y; }
            set { measurementMax_Y = value; }
        }
        public byte NowAlarmStartX {
            get { return now_alarmStartX; }
            set { now_alarmStartX = value; }
        }
        public byte NowAlarmStartY {
            get { return now_alarmStartY; }
            set { now_alarmStartY = value; }
        }
        public byte NowAlarmEndX {
            get { return now_alarmEndX; }
            set { now_alarmEndX = value; }
        }
        public byte NowAlarmEndY {
            get { return now_alarmEndY; }
            set { now_alarmEndY = value; }
        }
        public double NowOffsetValue {
            get { return now_OffsetValue; }
            set { now_OffsetValue = value; }
        }
        #endregion

        #endregion
        // ---<<< 2014.12.24 ｲﾝｺﾞｯﾄ対応
        
        // 2017.10.3 v2.2.2.0 画像保存の種類選択追加 ???>>>
        public bool InCsvFlag { get; set; } = true;
		public bool InBmpFlag { get; set; } = true;
		// <<< 画像保存の種類選択追加

        // saveで使用するためのデリゲート
        public delegate void SaveDel(int inSensorNo, bool saveCsvFlag, bool saveBitmapFlag, bool saveTxtFlag, string inSaveStr);

        /// <summary>
        /// Receives one record per external trigger pulse from the alarm overload when
        /// screeningSaveFlg2 is set.
        /// </summary>
        public delegate void AL_RuisekiSaveDel(AlarmRuisekiSaveData _alrsd);
        public AL_RuisekiSaveDel alRuisekiDataSave;

        /// <summary>
        /// Receives the full screening state once per trigger pulse from the screening overload
        /// when screeningSaveFlg2 is set. The CSV and bitmap flags are always passed false.
        /// </summary>
        public delegate void SC_RuisekiSaveDel(int inSensorNo, bool saveCsvFlag, bool saveBitmapFlag, string inSaveStr, byte sc_OnOffFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue, double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm, byte sc_FramedataOutputRrequency, byte sc_ExternalTrigeerDataFlg, double[] sc_AverageTableData, int filecount, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal, double inOldMoveAveVal, double inMaxVal, int exMaxX, int exMaxY);
        public SC_RuisekiSaveDel scRuisekiSave;

        // 2017.10.7 v2.2.2.0 累積自動保存対応 ???>>>
        public delegate void AL_SaveDel(ManualOffsetAlarmSaveData _sd);
        public AL_SaveDel alDataSave;
		
		/// <summary>
		/// Receives the screening state on a trigger pulse, with CSV and bitmap flags taken from
		/// screeningSaveKind.
		/// </summary>
		public delegate void SC_SaveDel(int inSensorNo, bool saveCsvFlag, bool saveBitmapFlag, string inSaveStr, byte sc_OnOffFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue, double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm, byte sc_FramedataOutputRrequency, byte sc_ExternalTrigeerDataFlg, double[] sc_AverageTableData, int filecount, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal, double inOldMoveAveVal, double inMaxVal, int exMaxX, int exMaxY);
        public SC_SaveDel scDataSave;
		// 画像保存の種類選択追加 <<<
        public SensorDataClass(int xsize, int ysize, List<GraphDataClass> inAlarmList) {
            // Third index is the history slot; only slot 0 is written by incoming rows.
            SensorTempData = new double[xsize, ysize, MAX_TEMPDATA_COUNT];
            SensorTemp = new double[xsize, ysize];
            workSensorTemp = new double[xsize, ysize];
            // One reference value per column, from row 0 of the sensor data.
            BlackData = new double[xsize];
            // One value per row, from the first and last element of each incoming row.
            Stability_L = new double[ysize];
            Stability_R = new double[ysize];
            pixelEqData = new double[xsize, ysize];

            xSP.Play();
            xSP.Stop();
            SensorControl.setPictureBoxClickEvent(new EventHandler(pictureBoxClickMethod));
            SensorControl.setColorButtonClickEvent(new EventHandler(colorButtonClickMethod));
            SensorControl.setMaxRangeChangeEvent(new EventHandler(maxRangeChangeMethod));
            SensorControl.setMinRangeChangeEvent(new EventHandler(minRangeChangeMethod));
            SensorControl.setControlButtonClickEvent(new EventHandler(controlButtonClickMethod));

            // checkTimer (15 s) and errorTimer (500 ms) come from field initializers, which run
            // before this body, so both exist here.
            checkTimer.Elapsed += new ElapsedEventHandler(checkTimer_Elapsed);
            errorTimer.Elapsed += new ElapsedEventHandler(errorTimer_Elapsed);
            alarmList = inAlarmList;
            // Two-second poll that is started only by the run button in serial mode.
            FrameDataRequestTimer = new System.Timers.Timer(2000);
            FrameDataRequestTimer.Elapsed += new ElapsedEventHandler(frameDataRequestTimer_Elapsed);
            alarmTimer.Elapsed += new ElapsedEventHandler(alarmTimer_Elapsed);
        }

        #region API 
        //CPMMAND_CLASS/変数
        ///<summary>コマンドクラス</summary>
        private CommandClass commandC = CommandClass.Instance;
        ///<summary>通讯超时计时器</summary>
        private System.Timers.Timer checkTimer = new System.Timers.Timer(15000);
        /// <summary>
        /// Blink period of the connection error text.
        /// </summary>
        private System.Timers.Timer errorTimer = new System.Timers.Timer(500);
        //CPMMAND_CLASS/定数
        ///<summary>画像表示部分の最大セットサイズ</summary>
        private double tempMaximum = 0xFFFF;
        ///<summary>画像表示部分の最小セットサイズ</summary>
        private double tempMinimum = -0xFFFF;
        //CPMMAND_CLASS/プロパティ
        ///<summary>センサー番号：１～５２</summary>
        public int SensorNo { get; set; }
        ///<summary>センサー名称：ｓｘｘｘ</summary>
        public string SensorName { get; set; }
        ///<summary>タブ番号：１～５２</summary>
        public int TabNo { get; set; }
        public IPAddress SensorIP { get; set; }
        /// <summary>
        /// Raw history, [x, y, slot]. Slot 0 is the frame being filled, and slots 1 to 9 are older
        /// frames after each shift.
        /// </summary>
        public double[,,] SensorTempData { get; set; }
        /// <summary>
        /// 色合いや明るさを反映させた２次元配列のデータを、setBmpメソッド内でビットマップにしています
        /// </summary>
        public double[,] SensorTemp { get; private set; }
        /// <summary>
        /// Edge values of each row, converted to the current temperature scale and placed with the
        /// same rotation as the pixels.
        /// </summary>
        public double[] Stability_L { get; set; }
        public double[] Stability_R { get; set; }
        /// <summary>
        /// Left and right edge values of row 0, stored without conversion.
        /// </summary>
        public double StabilityBlack_L { get; set; }
        public double StabilityBlack_R { get; set; }
        /// <summary>
        /// Row 0 interior values stored raw, mirrored in X for RotNo 2 and 3.
        /// </summary>
        public double[] BlackData { get; private set; }
        public Bitmap SensorBmp { get; set; }
		/// <summary>
		/// Thermistor readings in the current scale, or raw when the frame is flagged as AD data.
		/// </summary>
		public double ThermistorA { get; private set; }
        public double ThermistorB { get; private set; }
        public double ThermistorC { get; private set; }
        /// <summary>
        /// When true, each setThermistorTempData raises thermistorTextEvent after the thermistor
        /// values are updated.
        /// </summary>
        public bool ThermistorFlag { get; set; } 
        // 読み取りで呼ばれるデリゲートイベント
        public event EventHandler thermistorTextEvent;
        /// <summary>
        /// Copies the event to a local first, so a handler removed on another thread between the
        /// null check and the call cannot cause a null call. The sender passed on is always this
        /// instance.
        /// </summary>
        private void OnThermistorTextEvent(object sender, EventArgs e) {
            EventHandler tmp = thermistorTextEvent;
            if (tmp != null) {
                tmp(this, e);
            }
        }
        /// <summary>
        /// Chooses the tab icon, and any nonzero value counts as alarm for the save edge. The
        /// screening overload forces it to 0; the other overloads use whatever callers set.
        /// </summary>
        public int AlarmStatus { get; set; }
        /// <summary>
        /// 1 after the alarm overload ran, 2 after the screening overload.
        /// </summary>
        public byte Now_AlarmMode { get; set; }
        ///<summary>回転表示番号：０～３</summary>
        public int RotNo { get; set; }
        ///<summary>平滑化：有効：ｔｒｕｅ　無効：ｆａｌｓｅ</summary>
        public bool SmoothFlag { get; set; }
        ///<summary>メディアンフラグ：有効：ｔｒｕｅ　無効：ｆａｌｓｅ</summary>
        public bool MedianFlag { get; set; }
        ///<summary>フレーム平均：有効：ｔｒｕｅ　無効：ｆａｌｓｅ</summary>
        public bool FrameAveFlag { get; set; }
        ///<summary>最大値取得：有効：ｔｒｕｅ　無効：ｆａｌｓｅ</summary>
        public bool MaxFlag { get; set; }
        ///<summary>最小値取得：有効：ｔｒｕｅ　無効：ｆａｌｓｅ</summary>
        public bool MinFlag { get; set; }
        ///<summary>表示レンジ自動設定：有効：ｔｒｕｅ　無効：ｆａｌｓｅ</summary>
        public bool AutoRangeFlag { get; set; }
        ///<summary>画素ばらつき補正：有効：ｔｒｕｅ　無効：ｆａｌｓｅ</summary>
        public bool PixelEqFlag { get; set; }
        ///<summary>現在の温度尺度、摂氏（℃） 0:℃、1:℉、2:Ｋ</summary>
        public int CurrentTempScaleType { get; set; }
        ///<summary>保存済みフラグ：保存済み：ｔｒｕｅ　未保存：ｆａｌｓｅ</summary>
        public bool SaveFlag { get; set; }
        public TabPage SensorTabPage { get; set; }
        //2014/08公開予定　カスタム対応
        private int colorNo = 1;
        ///<summary>IImageControlインターフェース</summary>
        public ImageControlInterface SensorControl { get; private set; } = new ThermoImageControlV1_00();
        ///<summary>カラー番号：０～３</summary>
        public int ColorNo { 
            get { return colorNo; }
            set { 
                colorNo = value;
                switch (colorNo) {
                    case 0:
						SensorControl.colorButtonImageChange(ColorClass.GrayBitmap);
						CurrentColorBar = ColorClass.GrayBitmap;
						break;
						
                    case 1:
						SensorControl.colorButtonImageChange(ColorClass.IronBitmap);
						CurrentColorBar = ColorClass.IronBitmap;
						break;
						
                    case 2:
						SensorControl.colorButtonImageChange(ColorClass.RainbowBitmap);
						CurrentColorBar = ColorClass.RainbowBitmap;
						break;
						
                    case 3:
						SensorControl.colorButtonImageChange(ColorClass.GradationBitmap);
						CurrentColorBar = ColorClass.GradationBitmap;
						break;
						
                    default:
						SensorControl.colorButtonImageChange(ColorClass.IronBitmap);
						CurrentColorBar = ColorClass.IronBitmap;
						break;
                }
            }
        }
        ///<summary>測定データ要求用タイマー</summary>
        public System.Timers.Timer FrameDataRequestTimer { get; set; }
        ///<summary>測定データ要求用タイマーフラグ：Ｏｎ／Ｏｆｆ</summary>
        public bool FrameDataRequestTimerStatus { get; set; }
        ///<summary>カラーバー</summary>
        public Bitmap CurrentColorBar { get; set; }
        //2014/08公開予定　カスタム対応
        private double rangeMax = 40;
        ///<summary>レンジ表示範囲最大値</summary>
        public double RangeMax {
            get { return rangeMax; }
            set { 
                rangeMax = value;
                SensorControl.setMaxRange(rangeMax);
            }
        }
        ///<summary>レンジ表示範囲最小値</summary>
        public double RangeMin {
            get { return rangeMin; }
            set { 
                rangeMin = value;
                SensorControl.setMinRange(rangeMin);
            }
        }
        ///<summary>停止ボタンフラグ：Ｒｕｎ／Ｓｔｏｐ</summary>
        public bool RunButtonFlag {
            get { return runButtonFlag; }
            set { 
                runButtonFlag = value;
                if (runButtonFlag) {
                    if (FourTabFlag) {
                        FourSensorC.setButtonControls(SensorNo, StringClass.CAMERABUTTON_STOP);
                    }
                    SensorControl.setButtonText(StringClass.CAMERABUTTON_STOP);
                } else {
                    if (FourTabFlag) {
                        FourSensorC.setButtonControls(SensorNo, StringClass.CAMERABUTTON_RUN);
                    }
                    SensorControl.setButtonText(StringClass.CAMERABUTTON_RUN);
                }
            }
        }
        public bool FourTabFlag { get; set; }
        public FourSensorControl FourSensorC { get; set; }
        //2014/08公開予定　カスタム対応
        public bool ChekBool { get; private set; }
        ///<summary>アラーム音設定：Ｏｎ：ｔｒｕｅ Ｏｆｆ：ｆａｌｓｅ</summary>
        public bool BeepFlag { get; set; }
        ///<summary>アラーム保存移動平均フラグ</summary>
        public bool AlarmSaveStartFlag { get; set; }
        public bool InTxtFlag { get; set; }

        /// <summary>セルフリセットタイマー値</summary>
        public int SelfResetTimer_interval { get; set; }
        /// <summary>最終送信日時</summary>
        public DateTime LastSendTime { get; set; }
        ///<summary>ファームウェアバージョン</summary>
        public double FirmWareVersion { get; set; }
        #endregion
        /// <summary>
        /// Static and runs on a timer thread. It restarts the shared sound on every tick while the
        /// timer is enabled.
        /// </summary>
        private static void alarmTimer_Elapsed(object sender, ElapsedEventArgs e) {
            xSP.Play();
        }
        /// <summary>
        /// Runs on a thread-pool thread, so the drawing is wrapped in a delegate and handed to
        /// ControlUtilClass with the form. When data has resumed or the sensor is stopped, the
        /// timer disables itself.
        /// </summary>
        private void errorTimer_Elapsed(object sender, ElapsedEventArgs e) {
            if (ChekBool == true && runButtonFlag) {
                // Draws onto finalImage itself rather than a copy, so each tick paints over the
                // previous text until a new frame replaces the image.
                MethodInvoker methodInvoker = delegate {
                    if (finalImage == null) {
                        finalImage = new Bitmap(SensorControl.getPictureBoxWidth(), SensorControl.getPictureBoxHeight());
                    }
                    Graphics g = Graphics.FromImage(finalImage);
                    SolidBrush drawBrush;
                    // Font size is one twelfth of the image width by integer division; a 640-pixel
                    // image gives size 53.
                    Font drawFont = new Font(StringClass.langStr, finalImage.Width / 12, FontStyle.Bold);
                    if (checkColorFlag){
                        drawBrush = new SolidBrush(System.Drawing.Color.Yellow);
                    }else{
                        drawBrush = new SolidBrush(System.Drawing.Color.Red);
                    }
                    checkColorFlag = !checkColorFlag;
                    int drawLeft = 0;
                    // Centres the text by estimating its width as font size times character count
                    // times a factor per language. For English, size 53 and a 10-character
                    // message: 0.4 × 53 × 10 = 212, so left = (640 − 212) / 2 = 214. Case 5 always
                    // starts at the left edge, and a text wider than the image gives a negative
                    // left.
                    switch (Settings.Default.langSelect) {
                       case 0://日本語
                            drawLeft = ((int)finalImage.Width - (int)(drawFont.Size * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 1://英語
                            drawLeft = ((int)finalImage.Width - (int)((0.4 * (double)drawFont.Size) * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 2://中国語簡体字
                            drawLeft = ((int)finalImage.Width - (int)((0.4 * (double)drawFont.Size) * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 3:
                            drawLeft = ((int)finalImage.Width - (int)((1.4 * (double)drawFont.Size) * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 4:
                            drawLeft = ((int)finalImage.Width - (int)((1.4 * (double)drawFont.Size) * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 5: //中国語簡体字(混在対応)
                            drawLeft = 0;
                            break;
                        case 6:
                            drawLeft = ((int)finalImage.Width - (int)((0.4 * (double)drawFont.Size) * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 7:
                            drawLeft = ((int)finalImage.Width - (int)(drawFont.Size * StringClass.CONNECTERROR.Length)) / 2;
							break;
                        case 8:
                            drawLeft = ((int)finalImage.Width - (int)(drawFont.Size * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        default:
                            drawLeft = ((int)finalImage.Width - (int)(drawFont.Size * StringClass.CONNECTERROR.Length)) / 2;
                            break;                        
                    }
					
                    // Vertical position is the image middle minus half the font size.
                    g.DrawString(StringClass.CONNECTERROR, drawFont, drawBrush, drawLeft, (finalImage.Height / 2) - (drawFont.Size / 2));
                    SensorControl.setImage(finalImage);
                    if (FourSensorC != null) {
                        FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.thermoImageBox, finalImage);
                    }
                    // Only the graphics, font and brush are released; finalImage stays in use
                    // because it was handed to the controls.
                    g.Dispose();
                    drawFont.Dispose();
                    drawBrush.Dispose();
				};
				ControlUtilClass.SafelyOperated((Control)SensorControl.getForm(), methodInvoker);
            } else {
                errorTimer.Enabled = false;
            }
        }
        /// <summary>
        /// Must set ChekBool true only after checking it. Example: a tick sets it true, a frame at
        /// the next second clears it, so the following tick sees false and stops the blink; with no
        /// frame in between it stays true and the blink starts.
        /// </summary>
        private void checkTimer_Elapsed(object sender, ElapsedEventArgs e) {
            if (ChekBool == true && runButtonFlag) {
                if (errorTimer.Enabled == false) {
                    errorTimer.Enabled = true;
                }
            } else {
                errorTimer.Stop();
            }
            ChekBool = true;
        }
        /// <summary>
        /// Runs on a timer thread every 2 s. A failed send stops polling, flips the button back to
        /// run, marks the serial error for the next run press, closes the port and shows a message
        /// box.
        /// </summary>
        private void frameDataRequestTimer_Elapsed(object sender, ElapsedEventArgs e) {
            commandC.SendIPAddress = SensorIP;
            commandC.getFrameDataRequestCommand((byte)SensorNo);
            if (commandC.frameDataRequestSendMethod()) {
            } else {
                FrameDataRequestTimer.Enabled = false;
                RunButtonFlag = false;
                serialErrorFlag = true;
                SerialClass.Instance.close();
                MessageBox.Show(StringClass.CABLEERROR, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #region 選択位置の値を取得する
        /// <summary>
        /// Reads SensorTemp without taking sensorLockobj.
        /// </summary>
        public double getCurrentTemp() {
            return SensorTemp[currentX, currentY];
        }
        #endregion
        
        #region setBmp 
        /// <summary>
        /// tpuFlag 1 and 2 both use the extended renderer, and any other value uses the standard
        /// one.
        /// </summary>
        private void setBmp() {
            if (Settings.Default.tpuFlag == 2) {
                EtSetBmp();
            } else if (Settings.Default.tpuFlag == 1) {
                EtSetBmp();
            } else {
                stdSetBmp();
            }
        }
        
		/// <summary>
		/// Called at the start of every render. In network mode, data arriving while the button
		/// shows run and the user has not pressed stop switches the sensor to running and starts
		/// the no-data watchdog.
		/// </summary>
		private void ButtonCheck() {
			if (this.runButtonFlag == false) {
				if (this.commandC.SerialFlag == false) {
					if (this.stopFlag == false) {
						if (FourTabFlag) {
							FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.controlButton, StringClass.CAMERABUTTON_STOP);
						}
						this.RunButtonFlag = true;
						if (this.checkTimer.Enabled == false) {
							this.checkTimer.Enabled = true;
						}
					}
				}
			}
		}
		/// <summary>
		/// Maps each temperature linearly onto colour index 0 to 255 and writes bytes in B, G, R, A
		/// order per pixel, row by row. Example: RangeMin 20, RangeMax 40, pixel 30 gives (10 / 20)
		/// × 256 = 128; pixel 40 gives 256, clamped to 255; pixel 15 gives −64, clamped to 0.
		/// </summary>
		private byte[] ConvertTempToBMP(int width, int height){
			double workTemp = 0;
			byte[] rgb = new byte[width * 4 * height];
			for(int yy = 0; yy < height; yy++) {
				for(int xx = 0; xx < width; xx++) {
					workTemp = ((SensorTemp[xx, yy] - this.RangeMin) / (this.RangeMax - this.RangeMin) * 256);
					workTemp = Math.Round(workTemp, 0);
					if(workTemp > 255) {
						workTemp = 255;
					}
					if(workTemp < 0) {
						workTemp = 0;
					}
					rgb[4 * (xx + yy * width) + 0] = (byte)ColorClass.readColorB(ColorNo, (int)workTemp);
					rgb[4 * (xx + yy * width) + 1] = (byte)ColorClass.readColorG(ColorNo, (int)workTemp);
					rgb[4 * (xx + yy * width) + 2] = (byte)ColorClass.readColorR(ColorNo, (int)workTemp);
					// With alphaFlag set, pixels at or below RangeMin (index 0) become fully
					// transparent; all other pixels stay opaque.
					if(alphaFlag == false){
						rgb[4 * (xx + yy * width) + 3] = 255;
					}else{
						if(workTemp <= 0){
							rgb[4 * (xx + yy * width) + 3] = 0;
						}else{
							rgb[4 * (xx + yy * width) + 3] = 255;
						}
					}
				}
			}
			return rgb;
		}

		/// <summary>
		/// For each alarmList entry of this sensor: computes a value over its area with the chosen
		/// function, updates the entry's alarm window, then draws its rectangle. The rectangle is
		/// drawn on workBitmap, which is replaced by each drawing call's result.
		/// </summary>
		private void GraphDraw(ref Bitmap workBitmap) {
			//Graph■
			Rectangle rect;
			rect = new Rectangle();
			for (int j = 0; j < alarmList.Count; j++) {
				if (this.SensorNo == alarmList[j].SensorNo) {
                    double data = 0;
					int inSensorNo = this.SensorNo;

					int left = alarmList[j].GraphRect.Left;
					int top = alarmList[j].GraphRect.Top;
					int right = alarmList[j].GraphRect.Right;
					int bottom = alarmList[j].GraphRect.Bottom;


					// Function 5 and unknown values yield 0, and the alarm step below is skipped
					// for 5.
					switch (alarmList[j].SelectFunction) {
						case 0:
							data = this.graphControlC.graphSpot(inSensorNo, left, top);
							break;
						case 1:
							data = this.graphControlC.graphAve(inSensorNo, left, top, right, bottom);
							break;
						case 2:
							data = this.graphControlC.graphMax(inSensorNo, left, top, right, bottom);
							break;
						case 3:
							data = this.graphControlC.graphMin(inSensorNo, left, top, right, bottom);
							break;
						case 4:
							data = this.graphControlC.graphAreaDelta(inSensorNo, left, top, right, bottom, alarmList[j].SubSelectFunction, alarmList[j].AreaDeltaData);
							break;
						case 5:
							data = 0;
							break;
						default:
							data = 0;
							break;
					}

					//アラーム処理//
					if (alarmList[j].SelectFunction != 5) {
						// workArrayBool ends up referring to the entry's own AlarmCountBool array,
						// so the writes below update the entry directly; the freshly allocated
						// array is discarded.
						if (alarmList[j].AlarmFlag == true) {
							bool workBool = true;
							bool[] workArrayBool = new bool[alarmList[j].AlarmCountBool.Length];
							workArrayBool = alarmList[j].AlarmCountBool;

							// The window is circular, with AlarmCount as the write cursor. The
							// alarm turns on only when every slot is true and off only when every
							// slot is false; mixed windows keep the previous state. Example,
							// length 3, threshold 50: readings 51, 52, 53 turn it on; 49 leaves
							// [false, true, true] and it stays on; 48, 47 turn it off.
							if (alarmList[j].HighLowFlag == true) {
								if (alarmList[j].AlarmValue <= data) {
									// High mode: a slot is true when data is at or above
									// AlarmValue.
									workArrayBool[(int)alarmList[j].AlarmCount] = true;
								} else {
									workArrayBool[(int)alarmList[j].AlarmCount] = false;
								}
				
								for (int x = 0; x < alarmList[j].AlarmCountBool.Length; x++) {
									workBool = workBool && workArrayBool[x];
								}
								if (workBool == true) {
									alarmList[j].AlarmRunFlag = true;
								} else {
									workBool = false;
									for (int y = 0; y < workArrayBool.Length; y++) {
										workBool = workBool || workArrayBool[y];
									}
									if (workBool == false) {
										alarmList[j].AlarmRunFlag = false;
									}
								}
								// Moves the cursor on and wraps it to 0 at the window length.
								alarmList[j].AlarmCount += 1;
								if (alarmList[j].AlarmCount >= workArrayBool.Length) {
									alarmList[j].AlarmCount = 0;
								}
							} else {
								// Low mode: a slot is true when data is at or below AlarmValue.
								if (alarmList[j].AlarmValue >= data) {
									workArrayBool[(int)alarmList[j].AlarmCount] = true;
								} else {
									workArrayBool[(int)alarmList[j].AlarmCount] = false;
								}
				
								for (int x = 0; x < workArrayBool.Length; x++) {
									workBool = workBool && workArrayBool[x];
								}
								if (workBool == true) {
									alarmList[j].AlarmRunFlag = true;
								} else {
									workBool = false;
									for (int y = 0; y < workArrayBool.Length; y++) {
										workBool = workBool || workArrayBool[y];
									}
									if (workBool == false) {
										alarmList[j].AlarmRunFlag = false;
									}
								}
								alarmList[j].AlarmCount += 1;
								if (alarmList[j].AlarmCount >= workArrayBool.Length) {
									alarmList[j].AlarmCount = 0;
								}
							}
						} else {
							// A disabled alarm clears its state and window, so re-enabling it
							// starts from an empty window.
							alarmList[j].AlarmRunFlag = false;
							for (int x = 0; x < alarmList[j].AlarmCountBool.Length; x++) {
								alarmList[j].AlarmCountBool[x] = false;
							}
							alarmList[j].AlarmCount = 0;
						}
					}
					//アラーム処理//

					rect.X = alarmList[j].GraphRect.X * 8;
					rect.Y = alarmList[j].GraphRect.Y * 8;
					rect.Width = alarmList[j].GraphRect.Width * 8;
					if (rect.Width == 0) {
						rect.Width = 1;
					}
					rect.Height = alarmList[j].GraphRect.Height * 8;
					if (rect.Height == 0) {
						rect.Height = 1;
					}
					int fontSize = 12;
					int strPos = 4;
					if (FourTabFlag) {
						fontSize = 12;
						strPos = 4;
					}
					// AlarmRunColorFlag flips each frame, so an active area alternates yellow and
					// red.
					if (alarmList[j].AlarmRunFlag == true) {
						if (alarmList[j].AlarmRunColorFlag == true) {
							if (Settings.Default.tpuFlag == 2) {
								workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Yellow, rect, StringClass.ALARMNO + (j + 1) + "  " + StringClass.SETVALUE + alarmList[j].AlarmValue.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, fontSize, strPos);
								workBitmap = BitmapDrowClass.addStringBmp(workBitmap, Color.Yellow, 0, workBitmap.Height - 50, Settings.Default.noStr, 16);
							} else { 
								workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Yellow, rect, StringClass.ALARMNO + (j + 1), fontSize, strPos);             
							}
							alarmList[j].AlarmRunColorFlag = false;
						} else {
							if (Settings.Default.tpuFlag == 2) {
								workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Red, rect, StringClass.ALARMNO + (j + 1) + "  " + StringClass.SETVALUE + alarmList[j].AlarmValue.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, fontSize, strPos);
								workBitmap = BitmapDrowClass.addStringBmp(workBitmap, Color.Red, 0, workBitmap.Height - 50, Settings.Default.noStr, 16);
							} else { 
								workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Red, rect, StringClass.ALARMNO + (j + 1), fontSize, strPos);             
							}
							alarmList[j].AlarmRunColorFlag = true;
						}
					} else {
						// When tpuFlag is 2, the label includes the threshold when the alarm is
						// enabled, and the OK text is written near the bottom.
						if (Settings.Default.tpuFlag == 2) {
							if (alarmList[j].AlarmFlag == true) {
								workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, alarmList[j].GraphColor, rect, "No" + (j + 1) + "  " + StringClass.SETVALUE + alarmList[j].AlarmValue.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, fontSize, strPos);
							} else {
								workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, alarmList[j].GraphColor, rect, "No" + (j + 1), fontSize, strPos);
							}
							workBitmap = BitmapDrowClass.addStringBmp(workBitmap, Color.White, 0, workBitmap.Height - 50, Settings.Default.okStr, 16);
						} else {
							workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, alarmList[j].GraphColor, rect, "No" + (j + 1), fontSize, strPos);
						}
					}
				}
			}
		}
        /// <summary>
        /// ORs AlarmRunFlag across every alarmList entry, not only this sensor's, then adds the
        /// screening status and AlarmFlg when tpuFlag is 2. Because the timer is static, the last
        /// sensor to render decides whether the beep runs.
        /// </summary>
        private void BeepSound() {
            // 新TP-Uのビープ鳴動
            if (BeepFlag == true) {
                bool resultFlag = false;
                for (int i = 0; i < alarmList.Count; i++) {
                    resultFlag |= alarmList[i].AlarmRunFlag;
                }

                if (Settings.Default.tpuFlag == 2) {
                    // Entry 15 of the screening table nonzero counts as an active screening alarm.
                    if (screeningAlarmFlg == 1 && screeningAverageTableData[15/* NO06 Status */] != 0) {
                        resultFlag = true;
                    }
                    if (AlarmFlg == 1) {
                        resultFlag = true;
                    }
                }


                if (resultFlag == true) {
                    if (alarmTimer.Enabled == false) {
                        alarmTimer.Enabled = true;
                    }
                } else {
                    alarmTimer.Enabled = false;
                }
            } else {
                alarmTimer.Enabled = false;
            }
        }

		/// <summary>
		/// Order matters: ButtonCheck, colour conversion into SensorBmp, an 8× enlarged copy, alarm
		/// areas, beep state, extreme cursors, then the crosshair. finalImage is captured before
		/// the crosshair so a click can redraw it elsewhere.
		/// </summary>
		private void stdSetBmp() {
			ButtonCheck();

			int width = SensorTemp.GetLength(0);
			int height = SensorTemp.GetLength(1);
			var rgb = ConvertTempToBMP(width, height);

			fastBitmap(rgb, width, height);

			Bitmap workBitmap;
			// Clones SensorBmp so the enlarged copy can be annotated while SensorBmp stays the
			// plain 1:1 image.
			workBitmap = BitmapDrowClass.expandBmp((Bitmap)SensorBmp.Clone(), 8);

			GraphDraw(ref workBitmap);
			BeepSound();

			int cursorFontSize = 12;
			if (FourTabFlag) {
				cursorFontSize = 14;
			}
            //レンジ
            if (MaxFlag) {
				// Cursor positions are sensor coordinates times 8. The last argument tells the
				// cursor routine whether both cursors are shown.
				workBitmap = CursorClass.setTriangleCursor(maxTemp.ToString("0.0", StringClass.ci), maxX * 8, maxY * 8, workBitmap, cursorFontSize, true, MaxFlag & MinFlag);
			}
			if (MinFlag) {
				workBitmap = CursorClass.setTriangleCursor(minTemp.ToString("0.0", StringClass.ci), minX * 8, minY * 8, workBitmap, cursorFontSize, false, MaxFlag & MinFlag);
			}

			finalImage = (Bitmap)workBitmap.Clone();
			workBitmap = CursorClass.crossDrow((Bitmap)workBitmap.Clone(), currentX * 8, currentY * 8);
			if (FourTabFlag) {
				FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.thermoImageBox, workBitmap);
			}
			else {
				SensorControl.setImage(workBitmap);
			}
			currentStateSet();

			// TP-Lアラーム保存のデータ
			for (int i = 0; i < alarmList.Count; i++) {
				if (this.SensorNo == alarmList[i].SensorNo) {
					if (alarmList[i].AlarmRunFlag == true) {
						t0GraphFlag[i] = t1GraphFlag[i];
						t1GraphFlag[i] = true;

						if (t0GraphFlag[i] == false && t1GraphFlag[i] == true) {
							if (AlarmSaveStartFlag == true) {
                                alarmSaveDel(this.SensorNo, InCsvFlag, InBmpFlag, InTxtFlag, "No" + (i + 1) + "_AL");
							}
						}
					} else {
						t0GraphFlag[i] = t1GraphFlag[i];
						t1GraphFlag[i] = false;
					}
				}
			}

			// Restarts the shared graph timer if it has stopped while graphs exist.
			if (graphControlC.GraphTimer != null) {
				if (graphControlC.GraphTimer.Enabled == false && graphControlC.GraphList.Count != 0) {
					graphControlC.GraphTimer.Enabled = true;
				}
			}
		}
		
		// 2013.10.02 ET-Ｕ用処理 --->>>
		private void EtSetBmp() {
			ButtonCheck();
			
			int width = SensorTemp.GetLength(0);
			int height = SensorTemp.GetLength(1);
			var rgb = ConvertTempToBMP(width, height);

			fastBitmap(rgb, width, height);

			Bitmap workBitmap;
			workBitmap = BitmapDrowClass.expandBmp((Bitmap)SensorBmp.Clone(), 8);
			GraphDraw(ref workBitmap);
			BeepSound();
			
			int cursorFontSize = 20;
			if (FourTabFlag) {
				cursorFontSize = 14;
			}
			if (Settings.Default.tpuFlag == 2){
                if (SensoralarmareadrawFlag == true)
                {
                    // Mirrors the area corners the same way setSensorTempData mirrors pixels:
                    // RotNo 1 flips Y, 2 flips X, 3 both. Example, 24 rows: a start Y of 2 becomes
                    // 23 − 2 = 21. The swaps below then put start before end again.
                    int workXS = now_alarmStartX;
                    int workYS = now_alarmStartY;
                    int workXE = now_alarmEndX;
                    int workYE = now_alarmEndY;
                    byte workXSize = (byte)(SensorTemp.GetLength(0) - 1);
                    byte workYSize = (byte)(SensorTemp.GetLength(1) - 1);
                    Rectangle workRect;
                    double drawTemp;
                    int alarmSettingFontSize = 0;
                    switch (RotNo)
                    {
                        case 0:
                            break;
                        case 1:
                            workYS = (byte)(workYSize - workYS);
                            workYE = (byte)(workYSize - workYE);
                            break;
                        case 2:
                            workXS = (byte)(workXSize - workXS);
                            workXE = (byte)(workXSize - workXE);
                            break;
                        case 3:
                            workXS = (byte)(workXSize - workXS);
                            workYS = (byte)(workYSize - workYS);
                            workXE = (byte)(workXSize - workXE);
                            workYE = (byte)(workYSize - workYE);
                            break;
                    }
                    if (workXS > workXE)
                    {
                        int work;
                        work = workXE;
                        workXE = workXS;
                        workXS = work;
                    }
                    if (workYS > workYE)
                    {
                        int work;
                        work = workYE;
                        workYE = workYS;
                        workYS = work;
                    }
                    // Example: X from 3 to 7 gives x = 24 and width 32 in image pixels; equal
                    // corners give a width of 1.
                    workRect = new Rectangle();
                    workRect.X = workXS * 8;
                    workRect.Y = workYS * 8;
                    workRect.Width = (workXE - workXS) * 8;
                    if (workRect.Width == 0)
                    {
                        workRect.Width = 1;
                    }
                    workRect.Height = (workYE - workYS) * 8;
                    if (workRect.Height == 0)
                    {
                        workRect.Height = 1;
                    }
                    // ｱﾗｰﾑ温度表示
                    drawTemp = 0.0;
                    if (screeningOnOffFlg == 0)
                    {
                        drawTemp = AlarmTEMPValue;
                    }
                    else if (screeningOnOffFlg == 1)
                    {
                        drawTemp = screeningWarningTEMPValue;
                    }
                    else
                    {
                        drawTemp = AlarmTEMPValue;
                    }

                    // softUnit 1 shows Fahrenheit, rounded to one decimal; 37.5 becomes 99.5. This
                    // conversion happens only for flag values 0 and 1.
                    if (Settings.Default.softUnit == 1)
                    {
                        if (screeningOnOffFlg == 0)
                        {
                            drawTemp = Math.Round((1.8 * AlarmTEMPValue) + 32, 1);
                        }
                        else if (screeningOnOffFlg == 1)
                        {
                            drawTemp = Math.Round((1.8 * screeningWarningTEMPValue) + 32, 1);
                        }
                    }
                    alarmSettingFontSize = 20;
                    // An alarm flag with screening on draws white while table entry 15 is 0.
                    // Otherwise it blinks red and yellow through AlarmareaColorFlg, with the no
                    // text at the bottom.
                    if (screeningAlarmFlg == 1 || AlarmFlg == 1)
                    {
                        if (screeningOnOffFlg == 1)
                        {
                            if (screeningAlarmFlg == 1 && screeningAverageTableData[15/* NO06 Status */] == 0)
                            {
                                workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.White, workRect, StringClass.SC_ALARMVAL_LABEL + ":  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBitmap = BitmapDrowClass.addStringBmp2(workBitmap, Color.White, 0, workBitmap.Height - 50, Settings.Default.okStr, alarmSettingFontSize);
                            }
                            else if (AlarmareaColorFlg == false && screeningAverageTableData[15/* NO06 Status */] != 0)
                            {
                                workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Red, workRect, StringClass.SC_ALARMVAL_LABEL + ":  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBitmap = BitmapDrowClass.addStringBmp(workBitmap, Color.Red, 0, workBitmap.Height - 50, Settings.Default.noStr, alarmSettingFontSize);
                                AlarmareaColorFlg = true;
                            }
                            else if (AlarmareaColorFlg == true && screeningAverageTableData[15/* NO06 Status */] != 0)
                            {
                                workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Yellow, workRect, StringClass.SC_ALARMVAL_LABEL + ":  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBitmap = BitmapDrowClass.addStringBmp2(workBitmap, Color.Yellow, 0, workBitmap.Height - 50, Settings.Default.noStr, alarmSettingFontSize);
                                AlarmareaColorFlg = false;
                            }
                        }
                        else if (Settings.Default.tpuFlag != 2)
                        {
                            if (AlarmareaColorFlg == false)
                            {
                                workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Red, workRect, StringClass.SENSOR_ALARMAREA + ":No" + (SensorNo + 1) + "  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBitmap = BitmapDrowClass.addStringBmp(workBitmap, Color.Red, 0, workBitmap.Height - 50, Settings.Default.noStr, alarmSettingFontSize);
                                AlarmareaColorFlg = true;
                            }
                            else if (AlarmareaColorFlg == true)
                            {
                                workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Yellow, workRect, StringClass.SENSOR_ALARMAREA + ":No" + (SensorNo + 1) + "  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBitmap = BitmapDrowClass.addStringBmp2(workBitmap, Color.Yellow, 0, workBitmap.Height - 50, Settings.Default.noStr, alarmSettingFontSize);
                                AlarmareaColorFlg = false;
                            }
                        }
                        else
                        {
                            if (AlarmareaColorFlg == false)
                            {
                                workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Red, workRect, StringClass.SC_ALARMVAL_LABEL + ":  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBitmap = BitmapDrowClass.addStringBmp(workBitmap, Color.Red, 0, workBitmap.Height - 50, Settings.Default.noStr, alarmSettingFontSize);
                                AlarmareaColorFlg = true;
                            }
                            else if (AlarmareaColorFlg == true)
                            {
                                workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.Yellow, workRect, StringClass.SC_ALARMVAL_LABEL + ":  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBitmap = BitmapDrowClass.addStringBmp2(workBitmap, Color.Yellow, 0, workBitmap.Height - 50, Settings.Default.noStr, alarmSettingFontSize);
                                AlarmareaColorFlg = false;
                            }
                        }
                    }
                    else
                    {
                        if (Settings.Default.tpuFlag != 2)
                        {
                            workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.White, workRect, StringClass.SENSOR_ALARMAREA + ":No" + (SensorNo + 1) + "  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                            workBitmap = BitmapDrowClass.addStringBmp2(workBitmap, Color.White, 0, workBitmap.Height - 50, Settings.Default.okStr, alarmSettingFontSize);
                        }
                        else
                        {
                            workBitmap = BitmapDrowClass.areaRectBmp(workBitmap, Color.White, workRect, StringClass.SC_ALARMVAL_LABEL + ":  " + drawTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                            workBitmap = BitmapDrowClass.addStringBmp2(workBitmap, Color.White, 0, workBitmap.Height - 50, Settings.Default.okStr, alarmSettingFontSize);
                        }
                    }
                }
            }
			//レンジ
			if ((MaxFlag == true) && (ExmaxFlag == false)){
				workBitmap = CursorClass.setTriangleCursor(maxTemp.ToString("0.0", StringClass.ci), maxX * 8, maxY * 8, workBitmap, cursorFontSize, true, MaxFlag & MinFlag);
			}
			else if((MaxFlag == true) && (ExmaxFlag == true) && (SensoralarmareadrawFlag == true)){
				workBitmap = CursorClass.setTriangleCursor(exMaxTempValue.ToString("0.0", StringClass.ci), exMaxTempX * 8, exMaxTempY * 8, workBitmap, cursorFontSize, true, ExmaxFlag & ExminFlag);
			}
			if ((MinFlag == true) && (ExminFlag == false)){
				workBitmap = CursorClass.setTriangleCursor(minTemp.ToString("0.0", StringClass.ci), minX * 8, minY * 8, workBitmap, cursorFontSize, false, MaxFlag & MinFlag);
			}
			else if((MinFlag == true) && (ExminFlag == true) && (SensoralarmareadrawFlag == true)){
				workBitmap = CursorClass.setTriangleCursor(exMinTempValue.ToString("0.0", StringClass.ci), exMinTempX * 8, exMinTempY * 8, workBitmap, cursorFontSize, false, ExmaxFlag & ExminFlag);
			}

			// Captured before the crosshair, as in stdSetBmp.
			finalImage = (Bitmap)workBitmap.Clone();
			workBitmap = CursorClass.crossDrow((Bitmap)workBitmap.Clone(), currentX * 8, currentY * 8);
			if (FourTabFlag) {
				FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.thermoImageBox, workBitmap);
			} else {
				SensorControl.setImage(workBitmap);
			}
			currentStateSet();
			if (graphControlC.GraphTimer != null) {
				if (graphControlC.GraphTimer.Enabled == false && graphControlC.GraphList.Count != 0) {
					graphControlC.GraphTimer.Enabled = true;
				}
			}
			
              
        }

		/// <summary>
		/// new Bitmap(width, height) uses 32-bit ARGB, so the stride is width × 4 and the copied
		/// count equals the array length. For 32 × 24: stride 128 and 128 × 24 = 3072 bytes.
		/// </summary>
		public void fastBitmap(byte[] inRgb, int width, int height) {
			SensorBmp = new Bitmap(width, height);
			BitmapData imageData = SensorBmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, SensorBmp.PixelFormat);
			IntPtr intPtr = imageData.Scan0;
			int count = imageData.Stride * height;
			Marshal.Copy(inRgb, 0, intPtr, count);
			SensorBmp.UnlockBits(imageData);
		}
		#endregion
        
        #region サーモパイルデータを格納するメソッド
        /// <summary>
        /// Row 0 is a reference row stored raw. Rows 1 to N are pixel rows whose first and last
        /// elements are edge values and whose interior values are pixels, so inData.Length must
        /// equal width + 2 and inLineNo must not exceed the height. Only history slot 0 is written.
        /// </summary>
        public void setSensorTempData(int inLineNo, int[] inData, bool inAdFlag) {
            double workData = 0;
            double workData2 = 0;
            if (inLineNo != 0) {
                for(int i = 1; i < inData.Length - 1; i++){
                    // Non-AD values are in tenths: 253 becomes 25.3, which stays 25.3 in Celsius
                    // and becomes 77.54 in Fahrenheit.
                    if (inAdFlag == false) {
                        workData = (double)inData[i] / 10;
                        switch (RotNo) {
                            case 0:
                                SensorTempData[i - 1, inLineNo - 1, 0] = CalculateTemp(workData);
                                break;
                            case 1:
                                SensorTempData[i - 1, (SensorTempData.GetLength(1) - 1) - (inLineNo - 1), 0] = CalculateTemp(workData);
                                break;
                            case 2:
                                // RotNo 2 mirrors X: with 32 columns, element 1 lands in column
                                // 31.
                                SensorTempData[(SensorTempData.GetLength(0) - 1) - (i - 1), inLineNo - 1, 0] = CalculateTemp(workData);
                                break;
                            case 3:
                                SensorTempData[(SensorTempData.GetLength(0) - 1) - (i - 1), (SensorTempData.GetLength(1) - 1) - (inLineNo - 1), 0] = CalculateTemp(workData);
                                break;
                            default:
                                SensorTempData[i - 1, inLineNo - 1, 0] = CalculateTemp(workData);
                                break;
                        }
                    } else{
                        workData = (double)inData[i];
                        switch (RotNo) {
                            case 0:
                                SensorTempData[i - 1, inLineNo - 1, 0] = workData;
                                break;
                            case 1:
                                SensorTempData[i - 1, (SensorTempData.GetLength(1) - 1) - (inLineNo - 1), 0] = workData;
                                break;
                            case 2:
                                SensorTempData[(SensorTempData.GetLength(0) - 1) - (i - 1), inLineNo - 1, 0] = workData;
                                break;
                            case 3:
                                SensorTempData[(SensorTempData.GetLength(0) - 1) - (i - 1), (SensorTempData.GetLength(1) - 1) - (inLineNo - 1), 0] = workData;
                                break;
                            default:
                                SensorTempData[i - 1, inLineNo - 1, 0] = workData;
                                break;
                        }
                    }
                }

                // Left and right edge values swap when X is mirrored (RotNo 2 and 3), and their
                // row index flips when Y is mirrored.
                if (inAdFlag == false) {
                    workData = (double)inData[0] / 10;
                    workData2 = (double)inData[inData.Length - 1] / 10;
                    switch (RotNo) {
                        case 0:
                            Stability_L[inLineNo - 1] = CalculateTemp(workData);
                            Stability_R[inLineNo - 1] = CalculateTemp(workData2);
                            break;
                        case 1:
                            Stability_L[(Stability_L.GetLength(0)-1) - (inLineNo - 1)] = CalculateTemp(workData);
                            Stability_R[(Stability_R.GetLength(0)-1) - (inLineNo - 1)] = CalculateTemp(workData2);
                            break;
                        case 2:
                            Stability_L[inLineNo - 1] = CalculateTemp(workData2);
                            Stability_R[inLineNo - 1] = CalculateTemp(workData);
                            break;
                        case 3:
                            Stability_L[(Stability_L.GetLength(0)-1) - (inLineNo - 1)] = CalculateTemp(workData2);
                            Stability_R[(Stability_R.GetLength(0)-1) - (inLineNo - 1)] = CalculateTemp(workData);
                            break;
                        default:
                            Stability_L[inLineNo - 1] = CalculateTemp(workData);
                            Stability_R[inLineNo - 1] = CalculateTemp(workData2);
                            break;
                    }
                } else {
                    workData = (double)inData[0];
                    workData2 = (double)inData[inData.Length - 1];
                    switch (RotNo) {
                        case 0:
                            Stability_L[inLineNo - 1] = CalculateTemp(workData);
                            Stability_R[inLineNo - 1] = CalculateTemp(workData2);
                            break;
                        case 1:
                            Stability_L[(Stability_L.GetLength(0)-1) - (inLineNo - 1)] = CalculateTemp(workData);
                            Stability_R[(Stability_R.GetLength(0)-1) - (inLineNo - 1)] = CalculateTemp(workData2);
                            break;
                        case 2:
                            Stability_L[inLineNo - 1] = CalculateTemp(workData2);
                            Stability_R[inLineNo - 1] = CalculateTemp(workData);
                            break;
                        case 3:
                            Stability_L[(Stability_L.GetLength(0) - 1) - (inLineNo - 1)] = CalculateTemp(workData2);
                            Stability_R[(Stability_R.GetLength(0) - 1) - (inLineNo - 1)] = CalculateTemp(workData);
                            break;
                        default:
                            Stability_L[inLineNo - 1] = CalculateTemp(workData);
                            Stability_R[inLineNo - 1] = CalculateTemp(workData2);
                            break;
                    }
                }
            } else {
                // Row 0 has no Y position, so only the X mirror applies: RotNo 1 behaves like 0
                // and RotNo 3 like 2.
                for(int i = 1; i < inData.Length - 1; i++){
                    switch (RotNo) {
                        case 0:
                            BlackData[i - 1] = inData[i];
                            break;
                        case 1:
                            BlackData[i - 1] = inData[i];
                            break;
                        case 2:
                            BlackData[(BlackData.GetLength(0)-1) - (i - 1)] = inData[i];
                            break;
                        case 3:
                            BlackData[(BlackData.GetLength(0)-1) - (i - 1)] = inData[i];
                            break;
                        default:
                            BlackData[i - 1] = inData[i];
                            break;
                    }
                }
                switch (RotNo) {
                    case 0:
                        StabilityBlack_L = inData[0];
                        StabilityBlack_R = inData[inData.Length - 1];
                        break;
                    case 1:
                        StabilityBlack_L = inData[0];
                        StabilityBlack_R = inData[inData.Length - 1];
                        break;
                    case 2:
                        StabilityBlack_L = inData[inData.Length - 1];
                        StabilityBlack_R = inData[0];
                        break;
                    case 3:
                        StabilityBlack_L = inData[inData.Length - 1];
                        StabilityBlack_R = inData[0];
                        break;
                    default:
                        StabilityBlack_L = inData[0];
                        StabilityBlack_R = inData[inData.Length - 1];
                        break;
                }
            }
        }      
        #endregion

        #region サーミスタデータを格納するメソッド
        /// <summary>
        /// Ends a frame in plain mode. It marks data as received for the watchdog, processes slot 0
        /// into SensorTemp, renders, may save on an alarm edge, and finally shifts the history, so
        /// every row of the next frame must arrive before the next call.
        /// </summary>
        public void setThermistorTempData(int inThermistorA, int inThermistorB, int inThermistorC, bool inAdFlag) {
            double workData = 0;
            ChekBool = false;
            if (inAdFlag == false) {
                workData = (double)inThermistorA / 10;
                ThermistorA = CalculateTemp(workData);
                workData = (double)inThermistorB / 10;
                ThermistorB = CalculateTemp(workData);
                workData = (double)inThermistorC / 10;
                ThermistorC = CalculateTemp(workData);
                // Auto-range limits per scale: Celsius −20 to 300, Fahrenheit −4 to 572, Kelvin
                // 253 to 574. AD data uses 0 to 0xFFFF for the controls but leaves the clamp
                // limits unchanged.
                switch (CurrentTempScaleType) {
                    case 0:
                        tempMaximum = 300;
                        tempMinimum = -20;
                        SensorControl.setMaxRangeStatus(300, -20);
                        SensorControl.setMinRangeStatus(300, -20);
                        break;
                    case 1:
                        tempMaximum = 572;
                        tempMinimum = -4;
                        SensorControl.setMaxRangeStatus(572, -4);
                        SensorControl.setMinRangeStatus(572, -4);
                        break;
                    case 2:
                        tempMaximum = 574;
                        tempMinimum = 253;
                        SensorControl.setMaxRangeStatus(574, 253);
                        SensorControl.setMinRangeStatus(574, 253);
                        break;
                    default:
                        tempMaximum = 300;
                        tempMinimum = -20;
                        SensorControl.setMaxRangeStatus(300, -20);
                        SensorControl.setMinRangeStatus(300, -20);
                        break;
                }
            } else {
                ThermistorA = (double)inThermistorA;
                ThermistorB = (double)inThermistorB;
                ThermistorC = (double)inThermistorC;
                SensorControl.setMaxRangeStatus(0xFFFF, 0);
                SensorControl.setMinRangeStatus(0xFFFF, 0);
            }

            if (ThermistorFlag == true) {
                OnThermistorTextEvent(this, EventArgs.Empty);
            }
            
			// Either averages the history slots or copies slot 0 alone into the scratch frame; the
			// later steps always work on the scratch frame.
			if (FrameAveFlag == true) {
				// 2013.09.10 v1.3.0.0 フレーム平均処理保存＆
				//サーモパイルの読み取り値を平滑化、メディアン、ﾌﾚｰﾑ平均をする前に保存しておきます
                
                ImageProcessClass.averageFpaData(AverageCount, SensorTempData, workSensorTemp);
				// <<< 2013/09/17　ｲﾝｺﾞｯﾄ対応
			} else{
				// 2013.09.10 v1.3.0.0 フレーム平均処理保存＆
				//サーモパイルの読み取り値を平滑化、メディアン、ﾌﾚｰﾑ平均をする前に保存しておきます
                for (int y = 0; y < workSensorTemp.GetLength(1); y++) {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++)
                    {
                    workSensorTemp[x, y] = SensorTempData[x, y, 0];
                    }
                }
				// ---<<< ｲﾝｺﾞｯﾄ対応
			}
            // Offsets are added before median and smoothing, so those filters see the equalised
            // values.
            if (PixelEqFlag == true) {
                for (int y = 0; y < workSensorTemp.GetLength(1); y++) {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++) {
                        workSensorTemp[x, y] = workSensorTemp[x, y] + pixelEqData[x, y];
                    }
                }
            }
            if (MedianFlag == true) {
                ImageProcessClass.median(workSensorTemp);
            }
            if (SmoothFlag == true) {
                ImageProcessClass.smooth(workSensorTemp);
            }
            // A fresh clone is assigned each frame, so a reader that took the old reference keeps
            // a complete older frame.
            lock (sensorLockobj) { 
                SensorTemp = (double[,])workSensorTemp.Clone();
            }

			if (MaxFlag == true){
				ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
			}
			if (MinFlag == true){
				ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
			}

            // Auto-range needs both extremes, so it computes any not already computed, then rounds
            // and clamps them. Example in Celsius: max 312.4 is clamped to 300; min 21.6 becomes
            // 22. Assigning through the properties also updates the control.
            if (AutoRangeFlag == true) {
                // 該当項目の真値取得
                if (MaxFlag == false) {
				    ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
			    }
			    if (MinFlag == false) {
                    ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
                }

				double workTemp = 0;
				workTemp = Math.Round(maxTemp, 0);
                if (maxTemp > tempMaximum) {
					workTemp = Math.Round(tempMaximum, 0);
				}
				if (maxTemp < tempMinimum) {
					workTemp = Math.Round(tempMinimum, 0);
				}
                RangeMax = workTemp;
				workTemp = Math.Round(minTemp, 0);
				if (minTemp > tempMaximum) {
					workTemp = Math.Round(tempMaximum, 0);
				}
				if (minTemp < tempMinimum) {
					workTemp = Math.Round(tempMinimum, 0);
				}
				RangeMin = workTemp;
            }

            // Shift current into previous before recording the new state, so t0/t1 describe the
            // last two frames.
            if (AlarmStatus != 0) {
                t0Flag = t1Flag;
                t1Flag = true;
            } else {
                t0Flag = t1Flag;
                t1Flag = false;
            }
            MethodInvoker methodInvoker;
            // Statuses 1 to 4 alternate their own icon with icon 5 on each frame; 6, 8, 9 and 12
            // alternate icon 4 with 5; 0 and any other value show icon 0.
            switch (AlarmStatus) {
                case 0:
                    methodInvoker = delegate {
                        SensorTabPage.ImageIndex = 0;
                    };
                    break;
                case 1:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 1) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 1;
                        }
                    };
                    break;
                case 2:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 2) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 2;
                        }
                    };
                    break;
                case 3:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 3) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 3;
                        }
                    };
                    break;
                case 4:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 6:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 8:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 9:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 12:
                    methodInvoker = delegate {
                        if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
                        } else {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                default://0
                    methodInvoker = delegate {
                        SensorTabPage.ImageIndex = 0;
                    };
                    break;
            }
			// The icon change is handed to ControlUtilClass with the form instead of touching the
			// tab directly from this thread.
			ControlUtilClass.SafelyOperated((Control)SensorControl.getForm(), methodInvoker);
            // Renders before the alarm save and before the history shift, so slot 0 still holds
            // this frame's data during both.
            setBmp();
            if (t0Flag == false && t1Flag == true ){
                if (AlarmSaveStartFlag == true) {
                    alarmSaveDel(this.SensorNo, InCsvFlag, InBmpFlag, InTxtFlag, "LORDEVIA_AL");
                }
            }
			//収集データ月日対応
            for (int i = 0; i < SensorTempData.GetLength(1); i++) {
                for (int j = 0; j < SensorTempData.GetLength(0); j++) {
                    for (int k = (MAX_TEMPDATA_COUNT - 1); k > 0; k--) {
                        SensorTempData[j, i, k] = SensorTempData[j, i, k - 1];
                    }
                }
            }
        }

		#region オフセット補正データを格納するメソッド
		/// <summary>
		/// This overload is for screening mode (Now_AlarmMode 2). It does the same image processing
		/// as the plain overload and also tracks the screening table and the external trigger
		/// edges. AlarmStatus is always forced to 0 here, so the tab icon resets and the LORDEVIA alarm
		/// save cannot fire from this path.
		/// </summary>
		public void setThermistorTempData(int inThermistorA, int inThermistorB, int inThermistorC, bool inAdFlag, byte sc_OnOFFFlg, byte sc_AlarmFlg,
											byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue,
											double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm,
											byte sc_FrameDataOutputFrequency, byte sc_ExternalTriggerDataFlg, double[] sc_AverageTableData,
											byte MeasurementMaxX, byte MeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY,
											double inOffsetValue) {
			double workData = 0;
			ChekBool = false;
			// Entry 15 times 10, rounded: 0.3 gives 3. The result selects which table entry to
			// capture.
			long workCount = (long)Math.Round(sc_AverageTableData[15/* NO06 Status */] * 10, 0);
			// Reads the stored table from the previous frame, because setScreeningData replaces it
			// only later in this call. Example, frequency 5: a count of 3 takes stored[2], a count
			// of 7 takes stored[5], and a count of 1 takes entry 1 of the incoming table.
			if ((scExTriggerFlg == false) && (sc_ExternalTriggerDataFlg == 1)) {
				scExTriggerFlg = true;
                if (workCount != 0)
                {
                    if (workCount == 1)
                    {
                        oldTableData = sc_AverageTableData[1/* NO02 */];
                    }
                    else if (workCount > sc_MovingAverageFrequency)
                    {
                        oldTableData = screeningAverageTableData[(int)sc_MovingAverageFrequency];
                    }
                    else if (workCount <= sc_MovingAverageFrequency)
                    {
                        oldTableData = screeningAverageTableData[workCount - 1];
                    }
                }
                oldSCAverage = screeningMovingAvereageValue;
            }
            // When nothing has been captured yet, takes the same values without waiting for a
            // trigger, so the first frames already have a reference.
            if (oldTableData == 0 && oldSCAverage == 0)
            {
                oldSCAverage = screeningMovingAvereageValue;
                workCount = (long)Math.Round(sc_AverageTableData[15/* NO06 Status */] * 10, 0);
                if (workCount == 0)
                {
                    oldTableData = 0;
                }
                else if (workCount == 1)
                {
                    oldTableData = sc_AverageTableData[1/* NO02 */];
                }
                else if (workCount > sc_MovingAverageFrequency)
                {
                    oldTableData = screeningAverageTableData[sc_MovingAverageFrequency];
                }
                else if (workCount <= sc_MovingAverageFrequency)
                {
                    oldTableData = screeningAverageTableData[workCount - 1];
                }
			}
				// Trigger 0 re-arms the capture latch for the next pulse.
				if (sc_ExternalTriggerDataFlg == 0) {
					scExTriggerFlg = false;
				}
			// 判定位置描画用座標取得 v3.4upgrade ↓
            if (sc_AverageTableData[15/* NO06 Status */] == 0)
            {
                now_scOffsetValue = 0;
            }
            else
            {
                now_scOffsetValue = sc_AverageTableData[0/* NO01 */] - sc_StandardSetValue;
            }

            if (inAdFlag == false) {
				workData = (double)inThermistorA / 10; ThermistorA = CalculateTemp(workData);
				workData = (double)inThermistorB / 10; ThermistorB = CalculateTemp(workData);
				workData = (double)inThermistorC / 10; ThermistorC = CalculateTemp(workData);
				switch (CurrentTempScaleType) {
						case 0:
						tempMaximum = 300; tempMinimum = -20;
						SensorControl.setMaxRangeStatus(300, -20); SensorControl.setMinRangeStatus(300, -20);
						break;
						case 1:
						tempMaximum = 572; tempMinimum = -4;
						SensorControl.setMaxRangeStatus(572, -4); SensorControl.setMinRangeStatus(572, -4);
						break;
						case 2:
						tempMaximum = 574; tempMinimum = 253;
						SensorControl.setMaxRangeStatus(574, 253); SensorControl.setMinRangeStatus(574, 253);
						break;
						default:
						tempMaximum = 300; tempMinimum = -20;
						SensorControl.setMaxRangeStatus(300, -20); SensorControl.setMinRangeStatus(300, -20);
						break;
				}
			} else {
				ThermistorA = (double)inThermistorA; ThermistorB = (double)inThermistorB; ThermistorC = (double)inThermistorC;
				SensorControl.setMaxRangeStatus(0xFFFF, 0);
				SensorControl.setMinRangeStatus(0xFFFF, 0);
			}
			
			if (ThermistorFlag == true) {
				OnThermistorTextEvent(this, EventArgs.Empty);
			}

			if (FrameAveFlag == true) {
				// 2013.09.10 v1.3.0.0 フレーム平均処理保存
				// サーモパイルの読み取り値を平滑化、メディアン、ﾌﾚｰﾑ平均をする前に保存しておく
				ImageProcessClass.averageFpaData(AverageCount, SensorTempData, workSensorTemp);
			} else {
				// 2013.09.10 v1.3.0.0 フレーム平均処理保存
				// サーモパイルの読み取り値を平滑化、メディアン、ﾌﾚｰﾑ平均をする前に保存しておく
				for (int y = 0; y < workSensorTemp.GetLength(1); y++) {
					for (int x = 0; x < workSensorTemp.GetLength(0); x++) {
						workSensorTemp[x, y] = SensorTempData[x, y, 0];
					}
				}
				// ---<<< ｲﾝｺﾞｯﾄ対応
			}
			if (PixelEqFlag == true) {
				for (int y = 0; y < workSensorTemp.GetLength(1); y++) {
					for (int x = 0; x < workSensorTemp.GetLength(0); x++) {
						workSensorTemp[x, y] = workSensorTemp[x, y] + pixelEqData[x, y];
					}
				}
			}
			if (MedianFlag == true) {
				ImageProcessClass.median(workSensorTemp);
			}
			if (SmoothFlag == true) {
				ImageProcessClass.smooth(workSensorTemp);
			}
			lock (sensorLockobj) {
				SensorTemp = (double[,])workSensorTemp.Clone();
			}
			// With tpuFlag 2 and an area search active, the full-frame search is skipped unless
			// area drawing is off.
			if (Settings.Default.tpuFlag == 2) {
				// ExmaxFlag,ExminFlag時は除外：処理ｽﾋﾟｰﾄﾞ向上狙い
				if (((MaxFlag == true) && (ExmaxFlag == false)) || ((SensoralarmareadrawFlag == false) && (MaxFlag == true))) {
					ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
				}
			} else{
            if (MaxFlag == true) { // ﾉｰﾏﾙ版
				ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
			}
			}
            if (Settings.Default.tpuFlag == 2) {
				// ExmaxFlag,ExminFlag時は除外：処理ｽﾋﾟｰﾄﾞ向上狙い
				if (((MinFlag == true) && (ExminFlag == false)) || ((SensoralarmareadrawFlag == false) && (MinFlag == true))) {
					ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
				}
			} else{
            if (MinFlag == true) { 
				ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
            }
			}
			
			// 最大温度取得
			// ExmaxFlag時に実行
			if ((Settings.Default.tpuFlag == 2) && (ExmaxFlag == true) && (MaxFlag == true)) {
				int workinAlarmStartX = 0; int workinAlarmStartY = 0;
				int workinAlarmEndX = 0; int workinAlarmEndY = 0;

				switch (RotNo) {
					case 0:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX = inAlarmEndX;
						workinAlarmEndY = inAlarmEndY;
						break;
					case 1:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX = inAlarmEndX;
						workinAlarmEndY = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
					case 2:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX = (SensorTemp.GetLength(0) - 1) - inAlarmEndX;
						workinAlarmEndY = inAlarmEndY;
						break;
					case 3:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX;
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX = (SensorTemp.GetLength(0) - 1) - inAlarmEndX;
						workinAlarmEndY = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
				}
				if (workinAlarmStartX > workinAlarmEndX) {
					int work;
					work = workinAlarmEndX;
					workinAlarmEndX = workinAlarmStartX;
					workinAlarmStartX = work;

				}
				if (workinAlarmStartY > workinAlarmEndY) {
					int work;
					work = workinAlarmEndY;
					workinAlarmEndY = workinAlarmStartY;
					workinAlarmStartY = work;
				}
                ImageProcessClass.ex_maxfanc(SensorTemp, ref exMaxTempValue, ref exMaxTempX, ref exMaxTempY, (byte)workinAlarmStartX, (byte)workinAlarmStartY, (byte)workinAlarmEndX, (byte)workinAlarmEndY);
                
			}

			// 最低温度取得
			if ((Settings.Default.tpuFlag == 2) && (ExminFlag == true) && (MinFlag == true)) {
				int workinAlarmStartX = 0; int workinAlarmStartY = 0;
				int workinAlarmEndX = 0; int workinAlarmEndY = 0;

				switch (RotNo) {
					case 0:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX = inAlarmEndX;
						workinAlarmEndY = inAlarmEndY;
						break;
					case 1:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX = inAlarmEndX;
						workinAlarmEndY = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
					case 2:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX = (SensorTemp.GetLength(0) - 1) - inAlarmEndX;
						workinAlarmEndY = inAlarmEndY;
						break;
					case 3:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX;
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX = (SensorTemp.GetLength(0) - 1) - inAlarmEndX;
						workinAlarmEndY = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
				}
				if (workinAlarmStartX > workinAlarmEndX) {
					int work;
					work = workinAlarmEndX;
					workinAlarmEndX = workinAlarmStartX;
					workinAlarmStartX = work;

				}
				if (workinAlarmStartY > workinAlarmEndY) {
					int work;
					work = workinAlarmEndY;
					workinAlarmEndY = workinAlarmStartY;
					workinAlarmStartY = work;
				}

                ImageProcessClass.ex_minfanc(SensorTemp, ref exMinTempValue, ref exMinTempX, ref exMinTempY, (byte)workinAlarmStartX, (byte)workinAlarmStartY, (byte)workinAlarmEndX, (byte)workinAlarmEndY);
                

			}
			// <<<---

			if (AutoRangeFlag == true) {
				// 該当項目の真値取得

				if (((MaxFlag == false)) || ((MaxFlag == true) && (ExmaxFlag == true))) {
					ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
				}
				if (((MinFlag == false)) || ((MinFlag == true) && (ExminFlag == true))) {
					ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
				}
				double workTemp = 0;
				workTemp = Math.Round(maxTemp, 0);
				if (maxTemp > tempMaximum) {
					workTemp = Math.Round(tempMaximum, 0);
				}
				if (maxTemp < tempMinimum) {
					workTemp = Math.Round(tempMinimum, 0);
				}
				RangeMax = workTemp;
				workTemp = Math.Round(minTemp, 0);
				if (minTemp > tempMaximum) {
					workTemp = Math.Round(tempMaximum, 0);
				}
				if (minTemp < tempMinimum) {
					workTemp = Math.Round(tempMinimum, 0);
				}
				RangeMin = workTemp;
			}

            AlarmStatus = 0;


			if (AlarmStatus != 0) {
				t0Flag = t1Flag;
				t1Flag = true;
			} else {
				t0Flag = t1Flag;
				t1Flag = false;
			}
			MethodInvoker methodInvoker;
			switch (AlarmStatus) {
				case 0:
					methodInvoker = delegate {
						SensorTabPage.ImageIndex = 0;
					};
					break;
				case 1:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 1) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 1;
						}
					};
					break;
				case 2:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 2) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 2;
						}
					};
					break;
				case 3:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 3) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 3;
						}
					};
					break;
				case 4:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 6:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 8:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 9:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 12:
					methodInvoker = delegate {
						if (SensorTabPage.ImageIndex == 4) {
							SensorTabPage.ImageIndex = 5;
						} else {
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				default://0
					methodInvoker = delegate {
						SensorTabPage.ImageIndex = 0;
					};
					break;
			}
			ControlUtilClass.SafelyOperated((Control)SensorControl.getForm(), methodInvoker);

			// Stores this frame's screening settings before setBmp, so the overlay and the beep
			// use them. It also clears AlarmFlg.
			setScreeningData(sc_OnOFFFlg, sc_AlarmFlg, sc_MovingAverageFrequency, sc_WarningTEMPValue, sc_StandardSetValue, sc_MeasurementMaxValue,
							sc_MovingAvereageValue, sc_Algorithm, sc_FrameDataOutputFrequency, sc_ExternalTriggerDataFlg, sc_AverageTableData,
						MeasurementMaxX, MeasurementMaxY, inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetValue);

			Now_AlarmMode = 2;

			setBmp();
			// One save per trigger pulse while screeningSaveFlag and SaveFlag are on;
			// screeningSaveKind chooses CSV, bitmap, both or neither. The value saved is
			// SensorTemp at measurementMax, which setScreeningData has just set.
			if (Settings.Default.screeningSaveFlag == true && SaveFlag == true) {
				if ((screeningExTriggerFlg == false) && (sc_ExternalTriggerDataFlg == 1)) {
					screeningExTriggerFlg = true;
					bool saveCsvFlag;
					bool saveBitmapFlag;

					switch (Settings.Default.screeningSaveKind) {
						case (int)UseConstant.SaveKindChoice.None:
							saveCsvFlag = false;
							saveBitmapFlag = false;
							break;
						case (int)UseConstant.SaveKindChoice.BMPFileOnly:
							saveCsvFlag = false;
							saveBitmapFlag = true;
							break;
						case (int)UseConstant.SaveKindChoice.CSVFileOnly:
							saveCsvFlag = true;
							saveBitmapFlag = false;
							break;
						case (int)UseConstant.SaveKindChoice.CSVBMPFile:
							saveCsvFlag = true;
							saveBitmapFlag = true;
							break;
						default:
							saveCsvFlag = false;
							saveBitmapFlag = false;
							break;
					}
					if (this.scDataSave != null) {
                        scDataSave(SensorNo, saveCsvFlag, saveBitmapFlag, "", sc_OnOFFFlg, sc_AlarmFlg, sc_MovingAverageFrequency, sc_WarningTEMPValue, 
                                    sc_StandardSetValue, sc_MeasurementMaxValue, sc_MovingAvereageValue, sc_Algorithm, sc_FrameDataOutputFrequency, 
                                    sc_ExternalTriggerDataFlg, sc_AverageTableData, 0, MeasurementMaxX, MeasurementMaxY, inAlarmStartX, inAlarmStartY, 
                                    inAlarmEndX, inAlarmEndY, inOffsetValue, oldSCAverage, SensorTemp[this.measurementMax_X, this.measurementMax_Y], 
                                    exMaxTempX, exMaxTempY);
					}
				}
			}
            // 2012.10.12--->>>				
            if (Settings.Default.screeningSaveFlg2 == true) {
				if ((screeningExTriggerFlg2 == false) && (sc_ExternalTriggerDataFlg == 1)) {
					screeningExTriggerFlg2 = true;
                    // ついでに連続保存も
                    if (this.scRuisekiSave != null) {
                        scRuisekiSave(SensorNo, false, false, "", sc_OnOFFFlg, sc_AlarmFlg, sc_MovingAverageFrequency, sc_WarningTEMPValue,
                                    sc_StandardSetValue, sc_MeasurementMaxValue, sc_MovingAvereageValue, sc_Algorithm, sc_FrameDataOutputFrequency,
                                    sc_ExternalTriggerDataFlg, sc_AverageTableData, 0, MeasurementMaxX, MeasurementMaxY, inAlarmStartX, inAlarmStartY,
                                    inAlarmEndX, inAlarmEndY, inOffsetValue, oldSCAverage, SensorTemp[this.measurementMax_X, this.measurementMax_Y],
                                    exMaxTempX, exMaxTempY);
                    }
				}
			}
			// Trigger 0 re-arms both save latches.
			if (sc_ExternalTriggerDataFlg == 0) {
				screeningExTriggerFlg = false;
				screeningExTriggerFlg2 = false;
			}
			if (t0Flag == false && t1Flag == true) {
				if (AlarmSaveStartFlag == true) {
                    alarmSaveDel(this.SensorNo, InCsvFlag, InBmpFlag, InTxtFlag, "LORDEVIA_AL");
                }
            }
			//収集データ月日対応
			for (int i = 0; i < SensorTempData.GetLength(1); i++) {
				for (int j = 0; j < SensorTempData.GetLength(0); j++) {
					for (int k = (MAX_TEMPDATA_COUNT - 1); k > 0; k--) {
						SensorTempData[j, i, k] = SensorTempData[j, i, k - 1];
					}
				}
			}
			
		}

		//--- 2014.12.24 ｲﾝｺﾞｯﾄ対応 --->>>
		private void setScreeningData(byte sc_OnOFFFlg, byte sc_AlarmFlg,
										byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue,
										double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm,
										byte sc_FrameDataOutputFrequency, byte sc_ExternalTriggerDataFlg, double[] sc_AverageTableData,
										byte inMeasurementMaxX, byte inMeasurmentMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY,
										double inOffsetValue)
		{
			screeningOnOffFlg = sc_OnOFFFlg;
			screeningAlarmFlg = sc_AlarmFlg;
			screeningMovingAverageFrequency = sc_MovingAverageFrequency;
			screeningWarningTEMPValue = sc_WarningTEMPValue;
			screeningStandardSetValue = sc_StandardSetValue;
			screeningMeasurementMaxValue = sc_MeasurementMaxValue;
			screeningMovingAvereageValue = sc_MovingAvereageValue;
			screeningAlgorithm = sc_Algorithm;
			screeningFrameDataOutputFrequency = sc_FrameDataOutputFrequency;
			screeningExternalTriggerDataFlg = sc_ExternalTriggerDataFlg;
			screeningAverageTableData = sc_AverageTableData;
			this.measurementMax_X = inMeasurementMaxX;
            this.measurementMax_Y = inMeasurmentMaxY;
            this.now_alarmStartX = inAlarmStartX;
            this.now_alarmStartY = inAlarmStartY;
            this.now_alarmEndX = inAlarmEndX;
            this.now_alarmEndY = inAlarmEndY;
            this.now_OffsetValue = inOffsetValue;
            AlarmFlg = 0;
		}
		/// <summary>
		/// Counterpart for alarm mode; it clears screeningAlarmFlg so only the alarm flag remains
		/// in effect.
		/// </summary>
		private void setAlarmData(byte sc_OnOFFFlg, byte inalarmFlg, double inAlarmTEMPValue, double inMeasurementMaxValue , byte inTriggerFlg,
									byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY,
									double inOffsetValue) {
			screeningOnOffFlg = sc_OnOFFFlg;
			AlarmFlg = inalarmFlg;
			AlarmTEMPValue = inAlarmTEMPValue;
			Alarm_MeasurementMaxValue = inMeasurementMaxValue;
			AlarmExternalTriggerDataFlg = inTriggerFlg;
			this.measurementMax_X = inMeasurementMaxX;
			this.measurementMax_Y = inMeasurementMaxY;
			this.now_alarmStartX = inAlarmStartX;
			this.now_alarmStartY = inAlarmStartY;
			this.now_alarmEndX = inAlarmEndX;
			this.now_alarmEndY = inAlarmEndY;
			this.now_OffsetValue = inOffsetValue;
			screeningAlarmFlg = 0;
		}
		//--- ---<<< 
		#endregion

		#region アラームデータを格納するメソッド
		public void setThermistorTempData(int inThermistorA, int inThermistorB, int inThermistorC, bool inAdFlag, byte sc_ONOFFFlg, byte AlarmFlg, 
										double AlarmTEMPValue, double AlarmMeasurementMaxValue, byte ExternalTriggerDataFlg, byte inFrameDataOutputFrequency,
										double[] inreScreeningAverageTableData, int alarmInfo, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY,
										double inOffsetvalue) {
			double workData = 0;
			ChekBool = false;
			if (inAdFlag == false) {
				workData = (double)inThermistorA / 10; ThermistorA = CalculateTemp(workData);
				workData = (double)inThermistorB / 10; ThermistorB = CalculateTemp(workData);
				workData = (double)inThermistorC / 10; ThermistorC = CalculateTemp(workData);
				switch (CurrentTempScaleType) {
					case 0:
						tempMaximum = 300; tempMinimum = -20;
						SensorControl.setMaxRangeStatus(300, -20); SensorControl.setMinRangeStatus(300, -20);
						break;
					case 1:
						tempMaximum = 572; tempMinimum = -4;
						SensorControl.setMaxRangeStatus(572, -4); SensorControl.setMinRangeStatus(572, -4);
						break;
					case 2:
						tempMaximum = 574; tempMinimum = 253;
						SensorControl.setMaxRangeStatus(574, 253); SensorControl.setMinRangeStatus(574, 253);
						break;
					default:
						tempMaximum = 300; tempMinimum = -20;
						SensorControl.setMaxRangeStatus(300, -20); SensorControl.setMinRangeStatus(300, -20);
						break;
				}
			} else{
				ThermistorA = (double)inThermistorA; ThermistorB = (double)inThermistorB; ThermistorC = (double)inThermistorC;
				SensorControl.setMaxRangeStatus(0xFFFF, 0);
				SensorControl.setMinRangeStatus(0xFFFF, 0);
			}
			if (ThermistorFlag == true){
				OnThermistorTextEvent(this, EventArgs.Empty);
			}
			if (FrameAveFlag == true){
				// 2013.09.10 v1.3.0.0 フレーム平均処理保存＆
				//サーモパイルの読み取り値を平滑化、メディアン、ﾌﾚｰﾑ平均をする前に保存しておきます
				
                ImageProcessClass.averageFpaData(AverageCount, SensorTempData, workSensorTemp);	// -- 2014/08　ｲﾝｺﾞｯﾄ対応　--
			} else{
				// 2013.09.10 v1.3.0.0 フレーム平均処理保存＆
				//サーモパイルの読み取り値を平滑化、メディアン、ﾌﾚｰﾑ平均をする前に保存しておきます
				for (int y = 0; y < workSensorTemp.GetLength(1); y++) {
					for (int x = 0; x < workSensorTemp.GetLength(0); x++){
						workSensorTemp[x, y] = SensorTempData[x, y, 0];
					}
				}
				// ---<<< ｲﾝｺﾞｯﾄ対応
			}
			if (PixelEqFlag == true) {
				for (int y = 0; y < workSensorTemp.GetLength(1); y++) {
					for (int x = 0; x < workSensorTemp.GetLength(0); x++) {
						workSensorTemp[x, y] = workSensorTemp[x, y] + pixelEqData[x, y];
					}
				}
			}
			if (MedianFlag == true){
				ImageProcessClass.median(workSensorTemp);
			}
			if (SmoothFlag == true){
				ImageProcessClass.smooth(workSensorTemp);
			}
			lock (sensorLockobj){
				SensorTemp = (double[,])workSensorTemp.Clone();
			}
			// 2014.12.24 ｲﾝｺﾞｯﾄ対応--->>>
			// ExmaxFlag,ExminFlag時は除外：処理ｽﾋﾟｰﾄﾞ向上狙い
			if (Settings.Default.tpuFlag == 2) {
				if ((MaxFlag == true && ExmaxFlag == false) || (SensoralarmareadrawFlag == false && MaxFlag == true)) {
					ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
				}
			} else{
				// ﾉｰﾏﾙ版
				if (MaxFlag == true){
					ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
				}
			}
			if (Settings.Default.tpuFlag == 2) {
				
				if ((MinFlag == true && ExminFlag == false) || (SensoralarmareadrawFlag == false && MinFlag == true)) {
					ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
				}
			} else{
				// ﾉｰﾏﾙ版
				if (MinFlag == true){
					ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
				}
			}
			// 最大温度取得
			// ExmaxFlag時に実行
			if (Settings.Default.tpuFlag == 2 && ExmaxFlag == true && MaxFlag == true){
				int workinAlarmStartX = 0; int workinAlarmStartY = 0;
				int workinAlarmEndX   = 0; int workinAlarmEndY   = 0;

				switch (RotNo) {
					case 0:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX   = inAlarmEndX;
						workinAlarmEndY   = inAlarmEndY;
						break;
					case 1:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX   = inAlarmEndX;
						workinAlarmEndY   = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
					case 2:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX   = (SensorTemp.GetLength(0) - 1) - inAlarmEndX;
						workinAlarmEndY   = inAlarmEndY;
						break;
					case 3:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX; 
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX   = (SensorTemp.GetLength(0) - 1) - inAlarmEndX; 
						workinAlarmEndY   = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
				}
				if (workinAlarmStartX > workinAlarmEndX) {
					int work;
					work = workinAlarmEndX;
					workinAlarmEndX = workinAlarmStartX;
					workinAlarmStartX = work;

				}
				if (workinAlarmStartY > workinAlarmEndY) {
					int work;
					work = workinAlarmEndY;
					workinAlarmEndY = workinAlarmStartY;
					workinAlarmStartY = work;
				}
                ImageProcessClass.ex_maxfanc(SensorTemp, ref exMaxTempValue, ref exMaxTempX, ref exMaxTempY, (byte)workinAlarmStartX, (byte)workinAlarmStartY, (byte)workinAlarmEndX, (byte)workinAlarmEndY);
            }
			// 最低温度取得
			if (Settings.Default.tpuFlag == 2 && ExminFlag == true && MinFlag == true) {
				int workinAlarmStartX = 0; int workinAlarmStartY = 0;
				int workinAlarmEndX   = 0; int workinAlarmEndY   = 0;

				switch (RotNo) {
					case 0:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX   = inAlarmEndX;
						workinAlarmEndY   = inAlarmEndY;
						break;
					case 1:
						workinAlarmStartX = inAlarmStartX;
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX   = inAlarmEndX;
						workinAlarmEndY   = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
					case 2:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX;
						workinAlarmStartY = inAlarmStartY;
						workinAlarmEndX   = (SensorTemp.GetLength(0) - 1) - inAlarmEndX;
						workinAlarmEndY   = inAlarmEndY;
						break;
					case 3:
						workinAlarmStartX = (SensorTemp.GetLength(0) - 1) - inAlarmStartX;
						workinAlarmStartY = (SensorTemp.GetLength(1) - 1) - inAlarmStartY;
						workinAlarmEndX   = (SensorTemp.GetLength(0) - 1) - inAlarmEndX;
						workinAlarmEndY   = (SensorTemp.GetLength(1) - 1) - inAlarmEndY;
						break;
				}
				if (workinAlarmStartX > workinAlarmEndX) {
					int work;
					work = workinAlarmEndX;
					workinAlarmEndX = workinAlarmStartX;
					workinAlarmStartX = work;

				}
				if (workinAlarmStartY > workinAlarmEndY) {
					int work;
					work = workinAlarmEndY;
					workinAlarmEndY = workinAlarmStartY;
					workinAlarmStartY = work;
				}
                ImageProcessClass.ex_minfanc(SensorTemp, ref exMinTempValue, ref exMinTempX, ref exMinTempY, (byte)workinAlarmStartX, (byte)workinAlarmStartY, (byte)workinAlarmEndX, (byte)workinAlarmEndY);
            }
			// <<<---
			if (AutoRangeFlag == true){
				// 該当項目の真値取得
				if ( (MaxFlag == false) || (MaxFlag == true && ExmaxFlag == true)){
					ImageProcessClass.maxfanc(SensorTemp, ref maxTemp, ref maxX, ref maxY);
				}
				if ((MinFlag == false) || (MinFlag == true && ExminFlag == true)){
					ImageProcessClass.minfanc(SensorTemp, ref minTemp, ref minX, ref minY);
                }
				double workTemp = 0;
				workTemp = Math.Round(maxTemp, 0);
				if (maxTemp > tempMaximum){
					workTemp = Math.Round(tempMaximum, 0);
				}
				if (maxTemp < tempMinimum){
					workTemp = Math.Round(tempMinimum, 0);
				}
				RangeMax = workTemp;
				workTemp = Math.Round(minTemp, 0);
				if (minTemp > tempMaximum){
					workTemp = Math.Round(tempMaximum, 0);
				}
				if (minTemp < tempMinimum){
					workTemp = Math.Round(tempMinimum, 0);
				}
				RangeMin = workTemp;
			}
			if (AlarmStatus != 0){
				t0Flag = t1Flag;
				t1Flag = true;
			} else{
				t0Flag = t1Flag;
				t1Flag = false;
			}
			MethodInvoker methodInvoker;
			switch (AlarmStatus) {
				case 0:
					methodInvoker = delegate{
						SensorTabPage.ImageIndex = 0;
					};
					break;
				case 1:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 1){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 1;
						}
					};
					break;
				case 2:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 2){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 2;
						}
					};
					break;
				case 3:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 3){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 3;
						}
					};
					break;
				case 4:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 4){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 6:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 4){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 8:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 4){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 9:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 4){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				case 12:
					methodInvoker = delegate{
						if (SensorTabPage.ImageIndex == 4){
							SensorTabPage.ImageIndex = 5;
						} else{
							SensorTabPage.ImageIndex = 4;
						}
					};
					break;
				default://0
					methodInvoker = delegate{
						SensorTabPage.ImageIndex = 0;
					};
					break;
			}
			ControlUtilClass.SafelyOperated((Control)SensorControl.getForm(), methodInvoker);

            // Applied after the tab icon and before rendering, so EtSetBmp draws this frame's area
            // and threshold.
            setAlarmData(sc_ONOFFFlg, (byte)alarmInfo, AlarmTEMPValue, AlarmMeasurementMaxValue , ExternalTriggerDataFlg, inMeasurementMaxX, inMeasurementMaxY, inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetvalue);
			Now_AlarmMode = 1;

			setBmp();
			// Saves once per trigger pulse. The record takes the area-maximum value and position
			// from ex_maxfanc, which is refreshed only when ExmaxFlag and MaxFlag are on with
			// tpuFlag 2.
			if (Settings.Default.screeningSaveFlag == true && screeningExTriggerFlg == false && SaveFlag == true && ExternalTriggerDataFlg == 1) {
				screeningExTriggerFlg = true;
				bool saveCsvFlag;
				bool saveBitmapFlag;
				switch (Settings.Default.screeningSaveKind)
				{
					case (int)UseConstant.SaveKindChoice.None:
						saveCsvFlag = false;
						saveBitmapFlag = false;
						break;
					case (int)UseConstant.SaveKindChoice.BMPFileOnly:
						saveCsvFlag = false;
						saveBitmapFlag = true;
						break;
					case (int)UseConstant.SaveKindChoice.CSVFileOnly:
						saveCsvFlag = true;
						saveBitmapFlag = false;
						break;
					case (int)UseConstant.SaveKindChoice.CSVBMPFile:
						saveCsvFlag = true;
						saveBitmapFlag = true;
						break;
					default:
						saveBitmapFlag = false;
						saveCsvFlag = false;
						break;
				}
				if (alDataSave != null) {
					byte inAlarmInfo = 0;
					inAlarmInfo = (byte)alarmInfo;
                    ManualOffsetAlarmSaveData sceningSaveData = new ManualOffsetAlarmSaveData()
                    {
                        SensorIndexNo = SensorNo,
                        SaveCSVFlag = saveCsvFlag,
                        SaveBMPFlag = saveBitmapFlag,
                        SaveStr = "",
                        ScOnOffFlag = sc_ONOFFFlg,
                        AlarmFlag = inAlarmInfo,
                        AlarmTempValue = AlarmTEMPValue,
                        MeasMaxValue = exMaxTempValue,
                        ExtTriggerFlag = ExternalTriggerDataFlg,
                        MeasMaxX = (byte)exMaxTempX,
                        MeasMaxY = (byte)exMaxTempY,
                        AlarmStartX = inAlarmStartX,
                        AlarmStartY = inAlarmStartY,
                        AlarmEndX = inAlarmEndX,
                        AlarmEndY = inAlarmEndY,
                        OffsetValue = inOffsetvalue,
                    };
                    alDataSave(sceningSaveData);
				}
			}

            // 2012.10.14--->>>
            if (Settings.Default.screeningSaveFlg2 == true)
            {
                if ((screeningExTriggerFlg2 == false) && (ExternalTriggerDataFlg == 1))
                {
                    screeningExTriggerFlg2 = true;
                    // ついでに連続保存も
                    if (alRuisekiDataSave != null) {
                        byte inAlarmInfo = 0;
                        inAlarmInfo = (byte)alarmInfo;
                        AlarmRuisekiSaveData ruisekiSaveData = new AlarmRuisekiSaveData()
                        {
                            AlarmFlag = inAlarmInfo,
                            AlarmTempValue = AlarmTEMPValue,
                            AlarmEndX = inAlarmEndX,
                            AlarmEndY = inAlarmEndY,
                            AlarmStartX = inAlarmStartX,
                            AlarmStartY = inAlarmStartY,
                            ExtTriggerFlag = ExternalTriggerDataFlg,
                            MeasMaxX = inMeasurementMaxX,
                            MeasMaxY = inMeasurementMaxY,
                            MeasMaxValue = exMaxTempValue,
                            OffsetValue = inOffsetvalue,
                            SaveBMPFlag = false,
                            SaveCSVFlag = false,
                            SaveStr = "",
                            ScOnOffFlag = sc_ONOFFFlg,
                            SensorIndexNo = SensorNo,
                        };
                        alRuisekiDataSave(ruisekiSaveData);
                    }
				}
			}
			// Trigger 0 re-arms both latches for the next pulse.
			if (ExternalTriggerDataFlg == 0) {
				screeningExTriggerFlg = false;
				screeningExTriggerFlg2 = false;
			}
			// Rising edge of AlarmStatus across two frames saves once with the fixed tag.
			if (t0Flag == false && t1Flag == true && AlarmSaveStartFlag == true) {
				if (AlarmSaveStartFlag == true) {
                    alarmSaveDel(this.SensorNo, InCsvFlag, InBmpFlag, InTxtFlag, "LORDEVIA_AL");
                }
            }
			//収集データ月日対応
			for (int i = 0; i < SensorTempData.GetLength(1); i++) {
				for (int j = 0; j < SensorTempData.GetLength(0); j++) {
					for (int k = (MAX_TEMPDATA_COUNT - 1); k > 0; k--) {
						SensorTempData[j, i, k] = SensorTempData[j, i, k - 1];
					}
				}
			}
		}

		#endregion
		
		#region 該当の温度を計算するメソッド
		/// <summary>
		/// Input is Celsius. Scale 1 gives Fahrenheit and 2 gives Kelvin, so 25.3 becomes 77.54 or
		/// 298.45; any other value passes through unchanged.
		/// </summary>
		private double CalculateTemp(double inTemp) {
			double outTemp = 0.0;
			switch (CurrentTempScaleType)
			{
				case 0:
					outTemp = inTemp;
					break;
				case 1:
					outTemp = (1.8 * inTemp) + 32;
					break;
				case 2:
					outTemp = inTemp + 273.15;
					break;
				default:
					outTemp = inTemp;
					break;
			}
			return outTemp;
		}

		#endregion

		#region 選択位置の状態を反映するメソッド
		/// <summary>
		/// Shows the selected pixel's coordinates and temperature, as one text line in the
		/// four-sensor view or as three boxes otherwise.
		/// </summary>
		public void currentStateSet() {
			if (FourTabFlag) {
				string text = "X:"+currentX+",Y:"+currentY+" "+SensorTemp[currentX, currentY].ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT; ;
				FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.messsageTextBox, text);
			} else {
				SensorControl.setXBox("X:" + currentX);
				SensorControl.setYBox("Y:" + currentY);
				SensorControl.setTempBox(SensorTemp[currentX, currentY].ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT);
			}
		}
		#endregion

		#region 選択位置を変更するメソッド
		/// <summary>
		/// Maps mouse coordinates to a sensor pixel by proportion, rounding and clamping the upper
		/// end. Example, 256-pixel box and 32 columns: x 250 gives 31.25, so column 31; x 254 gives
		/// 31.75, which rounds to 32 and is clamped to 31.
		/// </summary>
		public void pictureBoxClickMethod(object sender, EventArgs e){
			double workDouble = 0;
			currentMouseX = SensorControl.MouseX;
			currentMouseY = SensorControl.MouseY;

			workDouble = (double)currentMouseX / (double)SensorControl.getPictureBoxWidth() * SensorTemp.GetLength(0);
			workDouble = Math.Round(workDouble, 0);
			if (workDouble >= SensorTemp.GetLength(0)) {
				currentX = SensorTemp.GetLength(0) - 1;
			} else {
				currentX = (int)workDouble;
			}
			workDouble = (double)currentMouseY / (double)SensorControl.getPictureBoxHeight() * SensorTemp.GetLength(1);
			workDouble = Math.Round(workDouble, 0);
			if (workDouble >= SensorTemp.GetLength(1)) {
				currentY = SensorTemp.GetLength(1) - 1;
			} else {
				currentY = (int)workDouble;
			}
			// Draws the crosshair on a copy of finalImage, so the old crosshair disappears without
			// a new frame.
			if (finalImage != null) {
				Bitmap workBitmap = (Bitmap)finalImage.Clone();
				workBitmap = CursorClass.crossDrow((Bitmap)workBitmap.Clone(), currentX * 8, currentY * 8) ;
				if (FourTabFlag) {
					FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.thermoImageBox, workBitmap);
				}else{
					SensorControl.setImage(workBitmap);
				}
			}
			currentStateSet();
		}
		#endregion

		#region カラーマップ変更ボタンを処理するメソッド
		/// <summary>
		/// Cycles 0 → 1 → 2 → 3 → 0, and an unknown value goes to 1. The full render that follows
		/// includes GraphDraw, so each click also advances every matching alarm window by one
		/// sample.
		/// </summary>
		public void colorButtonClickMethod(object sender, EventArgs e) {
             switch (colorNo) {
                case 0:
                    ColorNo = 1;
                    break;
                case 1:
                    ColorNo = 2;
                    break;
                case 2:
                    ColorNo = 3;
                    break;
                case 3:
                    ColorNo = 0;
                    break;
                default:
                    ColorNo = 1;
                    break;
             }
             setBmp();
		}
		#endregion

		#region レンジ最大値変更を処理するメソッド
		/// <summary>
		/// Labels the quarter points between the range ends. With min 20 and max 40: 25.0, 30.0 and
		/// 35.0.
		/// </summary>
		public void maxRangeChangeMethod(object sender, EventArgs e) {
			double workDouble1 = 0;
			double workDouble2 = 0;
			rangeMax = SensorControl.getMaxRange();
			rangeMin = SensorControl.getMinRange();
			workDouble1 = (rangeMax - rangeMin) / 4;
			workDouble2 = 1 * workDouble1 + rangeMin;
			SensorControl.rangeLabel1Text(Math.Round(workDouble2, 1).ToString("0.0", StringClass.ci));
			workDouble2 = 2 * workDouble1 + rangeMin;
			SensorControl.rangeLabel2Text(Math.Round(workDouble2, 1).ToString("0.0", StringClass.ci));
			workDouble2 = 3 * workDouble1 + rangeMin;
			SensorControl.rangeLabel3Text(Math.Round(workDouble2, 1).ToString("0.0", StringClass.ci));
			if (FourTabFlag) {
				FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.maxRange, null);
			}
		}
		#endregion

		#region レンジ最小値変更を処理するメソッド
		/// <summary>
		/// Same quarter-point labels as the maximum handler, re-read from both controls.
		/// </summary>
		public void minRangeChangeMethod(object sender, EventArgs e) {
			double workDouble1 = 0;
			double workDouble2 = 0;

			rangeMax = SensorControl.getMaxRange();
			rangeMin = SensorControl.getMinRange();
			workDouble1 = (rangeMax - rangeMin) / 4;
			workDouble2 = 1 * workDouble1 + rangeMin;
			SensorControl.rangeLabel1Text(Math.Round(workDouble2, 1).ToString("0.0", StringClass.ci));
			workDouble2 = 2 * workDouble1 + rangeMin;
			SensorControl.rangeLabel2Text(Math.Round(workDouble2, 1).ToString("0.0", StringClass.ci));
			workDouble2 = 3 * workDouble1 + rangeMin;
			SensorControl.rangeLabel3Text(Math.Round(workDouble2, 1).ToString("0.0", StringClass.ci));
			if (FourTabFlag) {
				FourSensorC.setControls(SensorNo, (int)EnumClass.controlFlag.minRange, null);
			}
		}
		#endregion

		#region 計測ボタンを処理するメソッド
		/// <summary>
		/// Serial mode starts or stops the 2 s poll, reopening the port first after a send error.
		/// Network mode sends the enable or disable command three times, 100 ms apart, which blocks
		/// the calling thread for about 200 ms, and starts or stops the watchdog.
		/// </summary>
		public void controlButtonClickMethod(object sender, EventArgs e){
			if (runButtonFlag == false) {
				stopFlag = false;
				if(commandC.SerialFlag == true){
					if(serialErrorFlag == false){
						FrameDataRequestTimer.Start();
					} else{
                        SerialClass serialC = SerialClass.Instance;
                        serialErrorFlag = false;
						serialC.open();
						FrameDataRequestTimer.Start();
					}
				} else{
                    commandC.SendIPAddress = SensorIP;
                    commandC.dataRequestEnableDisableCommand(true, (byte)SensorNo);
					commandC.dataRequestSendMethod();
					Thread.Sleep(100);
					commandC.dataRequestSendMethod();
					Thread.Sleep(100);
					commandC.dataRequestSendMethod();
					checkTimer.Start();
				}
				RunButtonFlag = true;
			} else{
				stopFlag = true;
				if (commandC.SerialFlag == true) {
					FrameDataRequestTimer.Stop();
				} else{
                    commandC.SendIPAddress = SensorIP;
                    commandC.dataRequestEnableDisableCommand(false, (byte)SensorNo);
					commandC.dataRequestSendMethod();
					Thread.Sleep(100);
					commandC.dataRequestSendMethod();
					Thread.Sleep(100);
					commandC.dataRequestSendMethod();
					checkTimer.Stop();
				}
				RunButtonFlag = false;
			}
		}
		#endregion

		#region 画素ばらつき補正を行うメソッド
		/// <summary>
		/// Averages the central 10 × 10 pixels of the last processed frame and stores mean minus
		/// pixel for every pixel. Example, 32 × 24: x 11 to 20 and y 7 to 16, 100 samples. Both
		/// sizes must be at least 10. If PixelEqFlag is on, the sampled frame already contains the
		/// previous offsets.
		/// </summary>
		public void setPixelEq() {
            double workSum = 0;
            double workData = 0;
            double sumCount = 0;
            for (int y = (pixelEqData.GetLength(1) / 2) - 5; y < (pixelEqData.GetLength(1) / 2) + 5; y++) {
                for (int x = (pixelEqData.GetLength(0) / 2) - 5; x < (pixelEqData.GetLength(0) / 2) + 5; x++) {
                    workSum += workSensorTemp[x, y];
                    sumCount++;
                }
            }
            workData = workSum / (sumCount);
            for (int y = 0; y < pixelEqData.GetLength(1); y++) {
                for (int x = 0; x < pixelEqData.GetLength(0); x++) {
                    pixelEqData[x, y] = workData - workSensorTemp[x, y];
                }
            }
        }
        #endregion

		#region 背景透過を行うメソッド
        /// <summary>
        /// Set by colorTrans and not cleared anywhere in this class.
        /// </summary>
        bool alphaFlag=false;
        /// <summary>
        /// Makes index-0 pixels transparent in later renders and sets the tab background to fully
        /// transparent.
        /// </summary>
        public void colorTrans() {
            alphaFlag = true;
            MethodInvoker Delegate = new MethodInvoker(() => {
                SensorTabPage.BackColor = Color.FromArgb(0,0, 0, 0);
            });
            ControlUtilClass.SafelyOperated((Control)SensorControl.getForm(), Delegate);
        }
		#endregion

        #endregion

    }
}
