using System;
using System.Drawing;
using System.Windows.Forms;
using LORDEVIA.Properties;

namespace LORDEVIA
{
    /// <summary>
    /// Monitoring window behind IGraphInterface. It only shows what it is given and forwards user
    /// actions through the delegate properties below. Saving, auto-save and graph settings are
    /// handled by whoever assigns those delegates.
    /// </summary>
    public class GraphImageForm : Form, IGraphInterface
    {
        // グラフ
        private System.Windows.Forms.PictureBox graphPictureBox;

        // 現在データ
        private System.Windows.Forms.PictureBox nowDataPictureBox;

        public GraphImageForm()
        {
            // Must run first, because graphImageFormInitialize and stringSetMethod use the
            // controls it creates. The designer sets the Max value to 40 before hooking
            // ValueChanged, so the initial values raise no change event.
            InitializeComponent();
            // 固有の初期化
            graphImageFormInitialize();
        }

        /// <summary>
        /// GraphImageFormの初期化
        /// </summary>
        private void graphImageFormInitialize()
        {
            //----------------
            // Form
            //----------------
            // icon
            this.Icon = Resources.IRIcon;
            // イベント
            this.graphMaxRangeUpDown.TextChanged += new System.EventHandler(this.graphMaxRangeUpDown_TextChanged);
            // TextChanged is hooked here, outside the designer code, so typed digits are applied
            // while the user is still typing.
            this.graphMinRangeUpDown.TextChanged += new System.EventHandler(this.graphMinRangeUpDown_TextChanged);

            // 文字列設定
            this.stringSetMethod();
        }

        /// <summary>
        /// Public so the texts can be set again when the language changes.
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.GRAPHFORM;
            // メニュー
            this.graphDataMenuItem.Text = StringClass.GRAPHDATAMENUITEM;
            this.graphSaveMenuItem.Text = StringClass.GRAPHSAVEMENUITEM;
            this.graphMenuItem.Text = StringClass.GRAPHMENUITEM;
            this.graphSetMenuItem.Text = StringClass.GRAPHSETMENUITEM;
            this.graphAutoSaveMenuItem.Text = StringClass.GRAPHAUTOSAVEMENUITEM;

            // リストビュー
            graphListView.Columns[0].Text = StringClass.SETNO;
            // Column indexes follow the Columns.AddRange order, not the header field names: index
            // 1 is columnHeader9 and index 9 is columnHeader10.
            graphListView.Columns[1].Text = StringClass.GRAPHSENSORNO;
            graphListView.Columns[2].Text = StringClass.STARTX;
            graphListView.Columns[3].Text = StringClass.STARTY;
            graphListView.Columns[4].Text = StringClass.ENDX;
            graphListView.Columns[5].Text = StringClass.ENDY;
            graphListView.Columns[6].Text = StringClass.AREADATA;
            graphListView.Columns[7].Text = StringClass.ALARMSET;
            graphListView.Columns[8].Text = StringClass.ALARMVALUE;
            graphListView.Columns[9].Text = StringClass.ALARMCONDITION;
        }

        #region IGraphInterfaceイベント
        /// <summary>
        /// Private backing fields, exposed as plain delegate properties rather than event
        /// accessors. Assigning a property replaces every earlier subscriber instead of adding one.
        /// </summary>
        private event System.EventHandler maxRangeChangeEvent;
        private event System.EventHandler minRangeChangeEvent;
        private event System.EventHandler graphSetMenuItemEvent;
        private event System.EventHandler graphSaveMenuItemEvent;
        private event System.EventHandler graphAutoSaveMenuItemEvent;
        private event System.Windows.Forms.ItemCheckedEventHandler graphListViewItemCheckedEvent;
        #endregion

        #region IGraphInterfaceイベントメソッド

        private void OnMaxRangeChangeEvent(object sender, System.EventArgs e)
        {
            if (maxRangeChangeEvent != null)
            {
                maxRangeChangeEvent(sender, e);
            }
        }

        private void OnMinRangeChangeEvent(object sender, System.EventArgs e)
        {
            if (minRangeChangeEvent != null)
            {
                minRangeChangeEvent(sender, e);
            }
        }

        private void OnGraphSetMenuItemEvent(object sender, System.EventArgs e)
        {
            if (graphSetMenuItemEvent != null)
            {
                // The incoming args are dropped; subscribers always receive EventArgs.Empty.
                graphSetMenuItemEvent(sender, System.EventArgs.Empty);
            }
        }

        private void OnGraphSaveMenuItemEvent(object sender, System.EventArgs e)
        {
            if (graphSaveMenuItemEvent != null)
            {
                graphSaveMenuItemEvent(sender, System.EventArgs.Empty);
            }
        }

        private void OnGraphAutoSaveMenuItemEvent(object sender, System.EventArgs e)
        {
            if (graphAutoSaveMenuItemEvent != null)
            {
                graphAutoSaveMenuItemEvent(sender, System.EventArgs.Empty);
            }
        }

        private void OnGraphListViewItemCheckedEvent(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            if (graphListViewItemCheckedEvent != null)
            {
                graphListViewItemCheckedEvent(sender, e);
            }
        }
        #endregion

        #region 持っているコントロールのイベントメソッド
        // グラフMaxレンジ
        private void graphMaxRangeUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            double rangeDetailData = 0;
            double rangeMinData = 0;

            // 入った値がMaxとMinの大小関係が逆転するようならMinの値もMax値にする
            if (this.graphMaxRangeUpDown.Value < this.graphMinRangeUpDown.Value)
            {
                // Setting Min here runs the Min handler first, which recomputes the labels and
                // raises MinRangeChangeEvent. Only then does this handler continue and raise
                // MaxRangeChangeEvent. The Min handler sees Min equal to Max and does not push Max
                // back, so there is no loop.
                this.graphMinRangeUpDown.Value = this.graphMaxRangeUpDown.Value;
            }

            // 入った値でグラフレンジを再計算する
            rangeDetailData = ((double)graphMaxRangeUpDown.Value - (double)graphMinRangeUpDown.Value) / 4;
            rangeMinData = (double)graphMinRangeUpDown.Value;
            // The labels mark the quarter lines above Min. range2 is the lowest on screen and
            // range0 the highest. With Max 40 and Min 0 the step is 10, giving 10.0, 20.0 and
            // 30.0. Max equal to Min gives all three labels the Min value.
            this.range2Label.Text = Math.Round((1 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);
            this.range1Label.Text = Math.Round((2 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);
            this.range0Label.Text = Math.Round((3 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);

            // 設定が更新されたので設定ファイルを更新する
            this.OnMaxRangeChangeEvent(this, EventArgs.Empty);
        }

        // グラフMinレンジ
        private void graphMinRangeUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            double rangeDetailData = 0;
            double rangeMinData = 0;

            // 入った値がMaxとMinの大小関係が逆転するようならMaxの値もMin値にする
            if (this.graphMinRangeUpDown.Value > this.graphMaxRangeUpDown.Value)
            {
                // Mirror of the Max handler. Raising Max here fires MaxRangeChangeEvent before
                // this handler raises MinRangeChangeEvent.
                this.graphMaxRangeUpDown.Value = this.graphMinRangeUpDown.Value;
            }

            // 入った値でグラフレンジを再計算する
            rangeDetailData = ((double)graphMaxRangeUpDown.Value - (double)graphMinRangeUpDown.Value) / 4;
            rangeMinData = (double)graphMinRangeUpDown.Value;
            this.range2Label.Text = Math.Round((1 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);
            this.range1Label.Text = Math.Round((2 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);
            this.range0Label.Text = Math.Round((3 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);

            // 設定が更新されたので設定ファイルを更新する
            this.OnMinRangeChangeEvent(this, EventArgs.Empty);
        }

        // グラフMaxレンジ
        private void graphMaxRangeUpDown_TextChanged(object sender, System.EventArgs e)
        {
            // A typed value below Min is applied only when editing ends (leave or Enter).
            decimal typedValue;
            if (decimal.TryParse(this.graphMaxRangeUpDown.Text, out typedValue) && typedValue < this.graphMinRangeUpDown.Value)
            {
                return;
            }
            // 入力された文字列を値に反映させる
            this.graphMaxRangeUpDown.Value = this.graphMaxRangeUpDown.Value;
        }

        // グラフMinレンジ
        private void graphMinRangeUpDown_TextChanged(object sender, System.EventArgs e)
        {
            // 入力された文字列を値に反映させる
            this.graphMinRangeUpDown.Value = this.graphMinRangeUpDown.Value;
        }

        // graphSave
        private void graphSaveMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnGraphSaveMenuItemEvent(this, EventArgs.Empty);
        }

        // graphAutoSave
        private void graphAutoSaveMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnGraphAutoSaveMenuItemEvent(this, EventArgs.Empty);
        }

        // graphSet
        private void graphSetMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnGraphSetMenuItemEvent(this, EventArgs.Empty);
        }

        // graphListView
        private void graphListView_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            // Forwards the list view as sender, not the form.
            this.OnGraphListViewItemCheckedEvent(sender, e);
        }

        #endregion

        #region 持っているフォームのイベントメソッド

        /// <summary>
        /// フォームロード時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GraphImageForm_Load(object sender, EventArgs e)
        {
            // The designer sets the initial values before ValueChanged is hooked, so the range
            // labels are only computed here on first display.
            double rangeDetailData = 0;
            double rangeMinData = 0;

            // グラフ範囲を直す
            rangeDetailData = ((double)graphMaxRangeUpDown.Value - (double)graphMinRangeUpDown.Value) / 4;
            rangeMinData = (double)graphMinRangeUpDown.Value;
            this.range2Label.Text = Math.Round((1 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);
            this.range1Label.Text = Math.Round((2 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);
            this.range0Label.Text = Math.Round((3 * rangeDetailData) + rangeMinData, 1).ToString("0.0", StringClass.ci);

            // 言語がポルトガルだったときの処理
            if (StringClass.selectedLang == (int)StringClass.Culture.PO)
            {
                // For Portuguese, time0 to time7 shrink by 2 points and time8 by only 1. These are
                // all new Font objects built from the designer font.
                this.time0Label.Font = new Font(this.time0Label.Font.FontFamily, this.time0Label.Font.Size - 2);
                this.time1Label.Font = new Font(this.time1Label.Font.FontFamily, this.time1Label.Font.Size - 2);
                this.time2Label.Font = new Font(this.time2Label.Font.FontFamily, this.time2Label.Font.Size - 2);
                this.time3Label.Font = new Font(this.time3Label.Font.FontFamily, this.time3Label.Font.Size - 2);
                this.time4Label.Font = new Font(this.time4Label.Font.FontFamily, this.time4Label.Font.Size - 2);
                this.time5Label.Font = new Font(this.time5Label.Font.FontFamily, this.time5Label.Font.Size - 2);
                this.time6Label.Font = new Font(this.time6Label.Font.FontFamily, this.time6Label.Font.Size - 2);
                this.time7Label.Font = new Font(this.time7Label.Font.FontFamily, this.time7Label.Font.Size - 2);
                this.time8Label.Font = new Font(this.time8Label.Font.FontFamily, this.time8Label.Font.Size - 1);
            }
        }
        #endregion

        #region IGraphInterface メンバ

        #region IGraphInterface イベントプロパティ
        public EventHandler MaxRangeChangeEvent
        {
            // Null when nothing is assigned; the On… methods check for this before calling.
            get { return this.maxRangeChangeEvent; }
            set { this.maxRangeChangeEvent = value; }
        }

        public EventHandler MinRangeChangeEvent
        {
            get { return this.minRangeChangeEvent; }
            set { this.minRangeChangeEvent = value; }
        }

        public EventHandler GraphSetMenuItemEvent
        {
            get { return this.graphSetMenuItemEvent; }
            set { this.graphSetMenuItemEvent = value; }
        }

        public EventHandler GraphSaveMenuItemEvent
        {
            get { return this.graphSaveMenuItemEvent; }
            set { this.graphSaveMenuItemEvent = value; }
        }

        public EventHandler GraphAutoSaveMenuItemEvent
        {
            get { return this.graphAutoSaveMenuItemEvent; }
            set { this.graphAutoSaveMenuItemEvent = value; }
        }

        public ListView GraphListView
        {
            get { return this.graphListView; }
            set { this.graphListView = value; }
        }

        public ItemCheckedEventHandler GraphListViewItemCheckedEvent
        {
            get { return this.graphListViewItemCheckedEvent; }
            set { this.graphListViewItemCheckedEvent = value; }
        }
        #endregion

        #region IGraphInterface メソッド
        // graphの更新
        public void setGraphPictureBoxImage(Bitmap inBitmap)
        {
            // The delegate goes through ControlUtilClass.SafelyOperated so this can be called from
            // a non-UI thread. A null bitmap clears the picture. The previous image is not
            // disposed here; the caller keeps ownership of both bitmaps.
            MethodInvoker methodInvokerDelegate = delegate()
            {
                // Imagenullも存在するから
                this.graphPictureBox.Image = inBitmap;
            };
            ControlUtilClass.SafelyOperated(this, methodInvokerDelegate);
        }

        public void setGraphData(ListView inListView)
        {
            // Unlike the image and time setters, this touches the list view directly, so it has to
            // be called on the UI thread. Items are cloned so this list never shares ListViewItem
            // instances with inListView.
            this.graphListView.Items.Clear();
            for (int i = 0; i < inListView.Items.Count; i++)
            {
                ListViewItem lvi = (ListViewItem)inListView.Items[i].Clone();
                // チェック状態をそのまま持っていくように
                lvi.Checked = inListView.Items[i].Checked;
                this.graphListView.Items.Add(lvi);
            }
        }
        #endregion

        #region IGraphInterface メソッド・現在データ
        public void setNowData(Bitmap inBitmap)
        {
            MethodInvoker methodInvokerDelegate = delegate()
            {
                this.nowDataPictureBox.Image = inBitmap;
            };
            ControlUtilClass.SafelyOperated(this, methodInvokerDelegate);
        }

        public void setNowData(string inStr)
        {
            // ここだけ使わない
        }
        #endregion

        #region IGraphInterface メソッド・グラフレンジ
        /// <summary>
        /// グラフのMaxRangeの値を指定する。ファイルを参照した結果をセットするように。
        /// </summary>
        /// <param name="inData">グラフのMaxRangeの値</param>
        public void setGraphMaxRange(double inData)
        {
            // Setting Value raises ValueChanged, so loading a saved value also raises
            // MaxRangeChangeEvent. If the new Max is below Min, Min is pulled down as well. A
            // value outside Minimum to Maximum makes NumericUpDown throw
            // ArgumentOutOfRangeException.
            this.graphMaxRangeUpDown.Value = (decimal)inData;
        }

        /// <summary>
        /// グラフのMaxRangeの値を出力する
        /// </summary>
        /// <returns>グラフのMaxRangeの値</returns>
        public double getGraphMaxRange()
        {
            return (double)this.graphMaxRangeUpDown.Value;
        }

        /// <summary>
        /// グラフのMaxRangeの値の最大値および最小値を設定する
        /// </summary>
        /// <param name="inMax">最大値</param>
        /// <param name="inMin">最小値</param>
        public void setGraphMaxRangeStatus(double inMax, double inMin)
        {
            // Maximum is set before Minimum. NumericUpDown clamps Value into the new bounds, and a
            // clamped value raises ValueChanged and the range change event like a user edit.
            this.graphMaxRangeUpDown.Maximum = (decimal)inMax;
            this.graphMaxRangeUpDown.Minimum = (decimal)inMin;
        }

        /// <summary>
        /// グラフのMinRangeの値を指定する。ファイルを参照した結果をセットするように。
        /// </summary>
        /// <param name="inData">グラフのMinRangeの値</param>
        public void setGraphMinRange(double inData)
        {
            // Same rules as setGraphMaxRange. A Min above Max pushes Max up, and both change
            // events are raised.
            this.graphMinRangeUpDown.Value = (decimal)inData;
        }

        /// <summary>
        /// グラフのMinRangeの値を出力する
        /// </summary>
        /// <returns>グラフのMinRangeの値</returns>
        public double getGraphMinRange()
        {
            return (double)this.graphMinRangeUpDown.Value;
        }

        /// <summary>
        /// グラフのMinRangeの値の最大値および最小値を設定する
        /// </summary>
        /// <param name="inMax">最大値</param>
        /// <param name="inMin">最小値</param>
        public void setGraphMinRangeStatus(double inMax, double inMin)
        {
            this.graphMinRangeUpDown.Maximum = (decimal)inMax;
            this.graphMinRangeUpDown.Minimum = (decimal)inMin;
        }
        #endregion

        public void setAutoSaveButton(bool inBool)
        {
            // The menu item does not use CheckOnClick, so clicking it only raises the event. The
            // check mark changes only through this method.
            this.graphAutoSaveMenuItem.Checked = inBool;
        }

        /// <summary>
        /// RingBufferクラス内の時刻を持っているメソッドで出力したデータを受け取る。
        /// 各時刻ラベルに時刻文字列をセットする
        /// </summary>
        /// <param name="inDateTime">時刻の配列</param>
        public void setDateTime(DateTime[] inDateTime)
        {
            // 配列の個数が正しいかどうか調べる
            if (inDateTime.Length < 512)
                // 正しくないのならばメソッドを抜ける
                return;

            // 時間を更新する
            MethodInvoker methodInvokerDelegate = delegate()
            {
                // ラベルの文字列データをセットする

                #region 0
                // 0番目
                if (inDateTime[0].Ticks == 0)
                {
                    // A DateTime with zero Ticks is default(DateTime), meaning that slot holds no
                    // sample yet, so the label is left blank.
                    this.time0Label.Text = "";
                }
                else
                {
                    this.time0Label.Text = inDateTime[0].ToLongTimeString();
                }
                #endregion

                #region 1
                // 1番目
                if (inDateTime[(512 / 8) * 1 - 1].Ticks == 0)
                {
                    this.time1Label.Text = "";
                }
                else
                {
                    // The step is 512 / 8 = 64. Labels 1 to 8 read indexes 63, 127, 191, 255, 319,
                    // 383, 447 and 511. time0 sits at x=612 and time8 at x=100, 64 px apart across
                    // the 512-px graph, so index 0 is at the right end and index 511 at the left.
                    this.time1Label.Text = inDateTime[(512 / 8) * 1 - 1].ToLongTimeString();
                }
                #endregion

                #region 2
                // 2番目
                if (inDateTime[(512 / 8) * 2 - 1].Ticks == 0)
                {
                    this.time2Label.Text = "";
                }
                else
                {
                    this.time2Label.Text = inDateTime[(512 / 8) * 2 - 1].ToLongTimeString();
                }
                #endregion

                #region 3
                // 3番目
                if (inDateTime[(512 / 8) * 3 - 1].Ticks == 0)
                {
                    this.time3Label.Text = "";
                }
                else
                {
                    this.time3Label.Text = inDateTime[(512 / 8) * 3 - 1].ToLongTimeString();
                }
                #endregion

                #region 4
                // 4番目
                if (inDateTime[(512 / 8) * 4 - 1].Ticks == 0)
                {
                    this.time4Label.Text = "";
                }
                else
                {
                    this.time4Label.Text = inDateTime[(512 / 8) * 4 - 1].ToLongTimeString();
                }
                #endregion

                #region 5
                // 5番目
                if (inDateTime[(512 / 8) * 5 - 1].Ticks == 0)
                {
                    this.time5Label.Text = "";
                }
                else
                {
                    this.time5Label.Text = inDateTime[(512 / 8) * 5 - 1].ToLongTimeString();
                }
                #endregion

                #region 6
                // 6番目
                if (inDateTime[(512 / 8) * 6 - 1].Ticks == 0)
                {
                    this.time6Label.Text = "";
                }
                else
                {
                    this.time6Label.Text = inDateTime[(512 / 8) * 6 - 1].ToLongTimeString();
                }
                #endregion

                #region 7
                // 7番目
                if (inDateTime[(512 / 8) * 7 - 1].Ticks == 0)
                {
                    this.time7Label.Text = "";
                }
                else
                {
                    this.time7Label.Text = inDateTime[(512 / 8) * 7 - 1].ToLongTimeString();
                }
                #endregion

                #region 8
                // 8番目
                if (inDateTime[(512 / 8) * 8 - 1].Ticks == 0)
                {
                    this.time8Label.Text = "";
                }
                else
                {
                    this.time8Label.Text = inDateTime[(512 / 8) * 8 - 1].ToLongTimeString();
                }
                #endregion
            };
            // All nine labels are written in one marshalled call, so the timeline is updated as a
            // whole.
            ControlUtilClass.SafelyOperated(this, methodInvokerDelegate);
        }
        #endregion

        /// <summary>
        /// Returned as object so callers of the interface can reach the Form itself.
        /// </summary>
        public object getForm()
        {
            return this;
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip graphMenuStrip;
        private System.Windows.Forms.Label range0Label;
        private System.Windows.Forms.Label range1Label;
        private System.Windows.Forms.Label range2Label;
        private System.Windows.Forms.ToolStripMenuItem graphDataMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphMenuItem;
        private System.Windows.Forms.SaveFileDialog graphDataSaveFileDialog;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ToolStripMenuItem graphSetMenuItem;
        private System.Windows.Forms.ListView graphListView;
        private System.Windows.Forms.NumericUpDown graphMaxRangeUpDown;
        private System.Windows.Forms.NumericUpDown graphMinRangeUpDown;
        private System.Windows.Forms.Label time8Label;
        private System.Windows.Forms.Label time7Label;
        private System.Windows.Forms.Label time0Label;
        private System.Windows.Forms.Label time1Label;
        private System.Windows.Forms.Label time2Label;
        private System.Windows.Forms.Label time3Label;
        private System.Windows.Forms.Label time4Label;
        private System.Windows.Forms.Label time5Label;
        private System.Windows.Forms.Label time6Label;
        private System.Windows.Forms.ToolStripMenuItem graphAutoSaveMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphImageForm));
            this.graphMenuStrip = new System.Windows.Forms.MenuStrip();
            this.graphDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphAutoSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.range0Label = new System.Windows.Forms.Label();
            this.range1Label = new System.Windows.Forms.Label();
            this.range2Label = new System.Windows.Forms.Label();
            this.graphMaxRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.graphMinRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.graphDataSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.graphListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.graphPictureBox = new System.Windows.Forms.PictureBox();
            this.nowDataPictureBox = new System.Windows.Forms.PictureBox();
            this.time8Label = new System.Windows.Forms.Label();
            this.time7Label = new System.Windows.Forms.Label();
            this.time0Label = new System.Windows.Forms.Label();
            this.time1Label = new System.Windows.Forms.Label();
            this.time2Label = new System.Windows.Forms.Label();
            this.time3Label = new System.Windows.Forms.Label();
            this.time4Label = new System.Windows.Forms.Label();
            this.time5Label = new System.Windows.Forms.Label();
            this.time6Label = new System.Windows.Forms.Label();
            this.graphMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMaxRangeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphMinRangeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowDataPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // graphMenuStrip
            // 
            this.graphMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphDataMenuItem,
            this.graphMenuItem});
            this.graphMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.graphMenuStrip.Name = "graphMenuStrip";
            this.graphMenuStrip.Size = new System.Drawing.Size(668, 24);
            this.graphMenuStrip.TabIndex = 16;
            this.graphMenuStrip.Text = "menuStrip1";
            // 
            // graphDataMenuItem
            // 
            this.graphDataMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphSaveMenuItem,
            this.graphAutoSaveMenuItem});
            this.graphDataMenuItem.Name = "graphDataMenuItem";
            this.graphDataMenuItem.Size = new System.Drawing.Size(86, 20);
            this.graphDataMenuItem.Text = "グラフデータ(D)";
            // 
            // graphSaveMenuItem
            // 
            this.graphSaveMenuItem.Name = "graphSaveMenuItem";
            this.graphSaveMenuItem.Size = new System.Drawing.Size(137, 22);
            this.graphSaveMenuItem.Text = "保存(&S)";
            this.graphSaveMenuItem.Click += new System.EventHandler(this.graphSaveMenuItem_Click);
            // 
            // graphAutoSaveMenuItem
            // 
            this.graphAutoSaveMenuItem.Name = "graphAutoSaveMenuItem";
            this.graphAutoSaveMenuItem.Size = new System.Drawing.Size(137, 22);
            this.graphAutoSaveMenuItem.Text = "autosave(&A)";
            this.graphAutoSaveMenuItem.Click += new System.EventHandler(this.graphAutoSaveMenuItem_Click);
            // 
            // graphMenuItem
            // 
            this.graphMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphSetMenuItem});
            this.graphMenuItem.Name = "graphMenuItem";
            this.graphMenuItem.Size = new System.Drawing.Size(82, 20);
            this.graphMenuItem.Text = "グラフ設定(&S)";
            // 
            // graphSetMenuItem
            // 
            this.graphSetMenuItem.Name = "graphSetMenuItem";
            this.graphSetMenuItem.Size = new System.Drawing.Size(137, 22);
            this.graphSetMenuItem.Text = "グラフ設定(&S)";
            this.graphSetMenuItem.Click += new System.EventHandler(this.graphSetMenuItem_Click);
            // 
            // range0Label
            // 
            this.range0Label.AutoSize = true;
            this.range0Label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.range0Label.Location = new System.Drawing.Point(41, 90);
            this.range0Label.Name = "range0Label";
            this.range0Label.Size = new System.Drawing.Size(55, 19);
            this.range0Label.TabIndex = 18;
            this.range0Label.Text = "label2";
            // 
            // range1Label
            // 
            this.range1Label.AutoSize = true;
            this.range1Label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.range1Label.Location = new System.Drawing.Point(41, 158);
            this.range1Label.Name = "range1Label";
            this.range1Label.Size = new System.Drawing.Size(55, 19);
            this.range1Label.TabIndex = 19;
            this.range1Label.Text = "label3";
            // 
            // range2Label
            // 
            this.range2Label.AutoSize = true;
            this.range2Label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.range2Label.Location = new System.Drawing.Point(41, 220);
            this.range2Label.Name = "range2Label";
            this.range2Label.Size = new System.Drawing.Size(55, 19);
            this.range2Label.TabIndex = 20;
            this.range2Label.Text = "label4";
            // 
            // graphMaxRangeUpDown
            // 
            this.graphMaxRangeUpDown.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.graphMaxRangeUpDown.Location = new System.Drawing.Point(45, 38);
            this.graphMaxRangeUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.graphMaxRangeUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.graphMaxRangeUpDown.Name = "graphMaxRangeUpDown";
            this.graphMaxRangeUpDown.Size = new System.Drawing.Size(52, 26);
            this.graphMaxRangeUpDown.TabIndex = 30;
            this.graphMaxRangeUpDown.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.graphMaxRangeUpDown.ValueChanged += new System.EventHandler(this.graphMaxRangeUpDown_ValueChanged);
            // 
            // graphMinRangeUpDown
            // 
            this.graphMinRangeUpDown.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.graphMinRangeUpDown.Location = new System.Drawing.Point(45, 268);
            this.graphMinRangeUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.graphMinRangeUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.graphMinRangeUpDown.Name = "graphMinRangeUpDown";
            this.graphMinRangeUpDown.Size = new System.Drawing.Size(52, 26);
            this.graphMinRangeUpDown.TabIndex = 31;
            this.graphMinRangeUpDown.ValueChanged += new System.EventHandler(this.graphMinRangeUpDown_ValueChanged);
            // 
            // graphDataSaveFileDialog
            // 
            this.graphDataSaveFileDialog.DefaultExt = "csv";
            this.graphDataSaveFileDialog.FileName = "graphData";
            this.graphDataSaveFileDialog.Filter = "csvFile|*.csv";
            // 
            // graphListView
            // 
            this.graphListView.CheckBoxes = true;
            this.graphListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader9,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10});
            this.graphListView.FullRowSelect = true;
            this.graphListView.HideSelection = false;
            this.graphListView.Location = new System.Drawing.Point(12, 320);
            this.graphListView.Name = "graphListView";
            this.graphListView.Size = new System.Drawing.Size(465, 164);
            this.graphListView.TabIndex = 32;
            this.graphListView.UseCompatibleStateImageBehavior = false;
            this.graphListView.View = System.Windows.Forms.View.Details;
            this.graphListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.graphListView_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SetNo";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "sensorNo";
            this.columnHeader9.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "StartX";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "StartY";
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "EndX";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "EndY";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "AreaData";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "AlarmSet";
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "AlarmValue";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "AlarmCondition";
            this.columnHeader10.Width = 100;
            // 
            // graphPictureBox
            // 
            this.graphPictureBox.BackgroundImage = global::LORDEVIA.Properties.Resources.graph;
            this.graphPictureBox.Location = new System.Drawing.Point(103, 38);
            this.graphPictureBox.Name = "graphPictureBox";
            this.graphPictureBox.Size = new System.Drawing.Size(512, 256);
            this.graphPictureBox.TabIndex = 0;
            this.graphPictureBox.TabStop = false;
            // 
            // nowDataPictureBox
            // 
            this.nowDataPictureBox.BackColor = System.Drawing.Color.White;
            this.nowDataPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nowDataPictureBox.Location = new System.Drawing.Point(483, 320);
            this.nowDataPictureBox.Name = "nowDataPictureBox";
            this.nowDataPictureBox.Size = new System.Drawing.Size(134, 164);
            this.nowDataPictureBox.TabIndex = 35;
            this.nowDataPictureBox.TabStop = false;
            // 
            // time8Label
            // 
            this.time8Label.AutoSize = true;
            this.time8Label.Location = new System.Drawing.Point(100, 300);
            this.time8Label.Name = "time8Label";
            this.time8Label.Size = new System.Drawing.Size(0, 12);
            this.time8Label.TabIndex = 44;
            // 
            // time7Label
            // 
            this.time7Label.AutoSize = true;
            this.time7Label.Location = new System.Drawing.Point(164, 300);
            this.time7Label.Name = "time7Label";
            this.time7Label.Size = new System.Drawing.Size(0, 12);
            this.time7Label.TabIndex = 43;
            // 
            // time0Label
            // 
            this.time0Label.AutoSize = true;
            this.time0Label.Location = new System.Drawing.Point(612, 300);
            this.time0Label.Name = "time0Label";
            this.time0Label.Size = new System.Drawing.Size(0, 12);
            this.time0Label.TabIndex = 42;
            // 
            // time1Label
            // 
            this.time1Label.AutoSize = true;
            this.time1Label.Location = new System.Drawing.Point(548, 300);
            this.time1Label.Name = "time1Label";
            this.time1Label.Size = new System.Drawing.Size(0, 12);
            this.time1Label.TabIndex = 41;
            // 
            // time2Label
            // 
            this.time2Label.AutoSize = true;
            this.time2Label.Location = new System.Drawing.Point(484, 300);
            this.time2Label.Name = "time2Label";
            this.time2Label.Size = new System.Drawing.Size(0, 12);
            this.time2Label.TabIndex = 40;
            // 
            // time3Label
            // 
            this.time3Label.AutoSize = true;
            this.time3Label.Location = new System.Drawing.Point(420, 300);
            this.time3Label.Name = "time3Label";
            this.time3Label.Size = new System.Drawing.Size(0, 12);
            this.time3Label.TabIndex = 39;
            // 
            // time4Label
            // 
            this.time4Label.AutoSize = true;
            this.time4Label.Location = new System.Drawing.Point(356, 300);
            this.time4Label.Name = "time4Label";
            this.time4Label.Size = new System.Drawing.Size(0, 12);
            this.time4Label.TabIndex = 38;
            // 
            // time5Label
            // 
            this.time5Label.AutoSize = true;
            this.time5Label.Location = new System.Drawing.Point(292, 300);
            this.time5Label.Name = "time5Label";
            this.time5Label.Size = new System.Drawing.Size(0, 12);
            this.time5Label.TabIndex = 37;
            // 
            // time6Label
            // 
            this.time6Label.AutoSize = true;
            this.time6Label.Location = new System.Drawing.Point(228, 300);
            this.time6Label.Name = "time6Label";
            this.time6Label.Size = new System.Drawing.Size(0, 12);
            this.time6Label.TabIndex = 36;
            // 
            // GraphImageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(668, 499);
            this.Controls.Add(this.time8Label);
            this.Controls.Add(this.time7Label);
            this.Controls.Add(this.time0Label);
            this.Controls.Add(this.time1Label);
            this.Controls.Add(this.time2Label);
            this.Controls.Add(this.time3Label);
            this.Controls.Add(this.time4Label);
            this.Controls.Add(this.time5Label);
            this.Controls.Add(this.time6Label);
            this.Controls.Add(this.nowDataPictureBox);
            this.Controls.Add(this.graphListView);
            this.Controls.Add(this.graphMinRangeUpDown);
            this.Controls.Add(this.graphMaxRangeUpDown);
            this.Controls.Add(this.range2Label);
            this.Controls.Add(this.range1Label);
            this.Controls.Add(this.range0Label);
            this.Controls.Add(this.graphPictureBox);
            this.Controls.Add(this.graphMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.graphMenuStrip;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(684, 538);
            this.Name = "GraphImageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "graphImageForm";
            this.Load += new System.EventHandler(this.GraphImageForm_Load);
            this.graphMenuStrip.ResumeLayout(false);
            this.graphMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMaxRangeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphMinRangeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowDataPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
