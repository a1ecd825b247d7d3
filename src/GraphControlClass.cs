/*
 * Samples temperature values from sensor frames on a repeating timer and keeps a rolling history
 * for each configured graph series. It draws those histories and the latest values into bitmaps
 * for a graph window, and writes the history to CSV or tab-separated files, either on request or
 * automatically. A single shared instance owns the window behind IGraphInterface, the list of
 * GraphDataClass series, a 4096-slot timestamp array whose index 0 is the newest tick, and a
 * hidden ListView that mirrors the series table. Show or setGraphControlClass must run first,
 * because they create GraphTimer, which graphSetMenuItemMethod, graphReset and graphClear then use
 * without a null check. Each tick computes one value per series from its SelectFunction code,
 * stores it, redraws, updates time-delta alarms, shifts the timestamps and, when auto-save is on,
 * writes a file once the buffer has turned over.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Timers;

namespace LORDEVIA
{
    /// <summary>
    /// Singleton controller; all of its state lives on the one object returned by Instance.
    /// </summary>
    public class GraphControlClass
    {
        /// <summary>
        /// Guards only the creation of the shared instance in the Instance getter.
        /// </summary>
        private static readonly object instanceLockobj = new object();
        /// <summary>
        /// Created lazily on the first read of Instance and never replaced afterwards.
        /// </summary>
        private static GraphControlClass instance;
        
        /// <summary>
        /// Static lock taken around each setGraphData call in the timer handler.
        /// </summary>
        private static readonly Object graphLockobj = new Object();
        /// <summary>
        /// The graph window. Show replaces it with a new GraphImageForm when the current one has
        /// been disposed, so other code should read this field each time rather than keep its own
        /// reference.
        /// </summary>
        private IGraphInterface graphImageF = new GraphImageForm();
        /// <summary>
        /// Length of the timestamp history. graphSave reads GraphData[j] for j up to GRAPHDATAMAX -
        /// 1, so every series' GraphData array needs at least this many entries.
        /// </summary>
        private const int GRAPHDATAMAX = 4096;
        /// <summary>
        /// One timestamp per history slot, with index 0 the newest. A default DateTime (Ticks 0)
        /// marks a slot not filled since the last reset or clear, and both save paths skip such
        /// slots.
        /// </summary>
        private DateTime[] graphDataTime = new DateTime[GRAPHDATAMAX];
        /// <summary>
        /// Reused for every interactive save; graphSave sets its initial directory, file name,
        /// extension and filter again before each ShowDialog.
        /// </summary>
        private SaveFileDialog graphDataSaveFileDialog = new SaveFileDialog();
        /// <summary>
        /// Ticks counted since the last automatic save or the last auto-save toggle; the timer
        /// handler compares it with GRAPHDATAMAX - 1.
        /// </summary>
        private int saveCount = 0;
        /// <summary>
        /// Whether the timer handler writes files on its own. The auto-save menu item toggles it,
        /// and its value is pushed to the window's button state.
        /// </summary>
        private bool graphAutoSaveFlag = false;

        /// <summary>
        /// Upper bound of the plotted range. It is passed to every setGraphData call and to the
        /// window, and updated when the window raises its max-range event.
        /// </summary>
        public double MaxRangeData { get; set; } = 40.0;
        /// <summary>
        /// Lower bound of the plotted range; starts at 0 and follows the window's min-range event.
        /// </summary>
        public double MinRangeData { get; set; }
        /// <summary>
        /// Configured series. Their order here is the order used by both list views, by the
        /// ListView check handler and by the AreaDeltaData index of delta series.
        /// </summary>
        public List<GraphDataClass> GraphList { get; set; } = new List<GraphDataClass>();
        /// <summary>
        /// Passed unchanged to GraphSetForm; the sample values themselves are read through
        /// SensorListClass.Instance.
        /// </summary>
        public List<SensorDataClass> SensorList { get; set; }
        /// <summary>
        /// Sampling period in seconds; it is multiplied by 1000 for the timer, so 5 gives 5000 ms.
        /// </summary>
        public int GraphTimerInterval { get; set; } = 1;
        /// <summary>
        /// Target folder for automatic saves and the preferred starting folder of the save dialog.
        /// </summary>
        public string SaveFolder { get; set; }

        /// <summary>
        /// Null until the first Show or setGraphControlClass call creates it.
        /// </summary>
        public System.Timers.Timer GraphTimer { get; set; }
        /// <summary>
        /// Never displayed here. setList fills its rows, and it is handed to the window through
        /// setGraphData and to GraphSetForm as WorkListView.
        /// </summary>
        private ListView graphListView = new ListView();

        /// <summary>
        /// Private, so the only instance is the one built by Instance.
        /// </summary>
        private GraphControlClass()
        {

        }

        /// <summary>
        /// Takes the lock on every read, so two threads reading at the same moment still receive
        /// the same object.
        /// </summary>
        public static GraphControlClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new GraphControlClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Opens or reopens the graph window and wires its events to this controller. It then
        /// pushes the current ranges, rows and auto-save state, starts sampling on the first call,
        /// and sets the range limits for the current unit setting.
        /// </summary>
        public void Show()
        {
            // A closed form is disposed and cannot be shown again, so a fresh one is built; every
            // later step then configures this new window.
            if (((Form)graphImageF.getForm()).IsDisposed)
            {
                graphImageF = new GraphImageForm();
            }
            // Clearing each event before adding the handler leaves exactly one subscription per
            // event, so calling Show again does not make one menu click run its handler twice.
            graphImageF.MaxRangeChangeEvent = null;
            graphImageF.MaxRangeChangeEvent += new EventHandler(maxRangeChangeMethod);

            graphImageF.MinRangeChangeEvent = null;
            graphImageF.MinRangeChangeEvent += new EventHandler(minRangeChangeMethod);

            graphImageF.GraphSetMenuItemEvent = null;
            graphImageF.GraphSetMenuItemEvent += new EventHandler(graphSetMenuItemMethod);

            graphImageF.GraphSaveMenuItemEvent = null;
            graphImageF.GraphSaveMenuItemEvent += new EventHandler(graphSaveMenuItemMethod);

            graphImageF.GraphAutoSaveMenuItemEvent = null;
            graphImageF.GraphAutoSaveMenuItemEvent += new EventHandler(graphAutoSaveMenuItemMethod);

            graphImageF.GraphListViewItemCheckedEvent = null;
            graphImageF.GraphListViewItemCheckedEvent += new ItemCheckedEventHandler(graphListViewItemCheckedMethod);
            
            graphImageF.setGraphMaxRange(MaxRangeData);
            graphImageF.setGraphMinRange(MinRangeData);
            graphImageF.setGraphData(graphListView);
            graphImageF.setAutoSaveButton(graphAutoSaveFlag);
            // The timer is created only once. Later Show calls keep the existing timer and its
            // enabled state, so reopening the window does not restart sampling that the tick has
            // already switched off for an empty list.
            if (GraphTimer == null)
            {
                // The interval is in milliseconds, so GraphTimerInterval 1 gives a tick every 1000
                // ms.
                GraphTimer = new System.Timers.Timer(GraphTimerInterval * 1000);
                GraphTimer.Elapsed += new System.Timers.ElapsedEventHandler(graphTimer_Elapsed);
                
                // The first tick comes one interval after enabling; if GraphList is empty at that
                // point, the tick switches the timer off again.
                GraphTimer.Enabled = true;
            }
            graphImageF.stringSetMethod();
            // Each softUnit value selects the pair of limits passed to both range controls; any
            // value other than 0, 1 or 2 falls back to the same pair as 0.
            if (LORDEVIA.Properties.Settings.Default.softUnit == 0)
            {
                graphImageF.setGraphMaxRangeStatus(300, -20);
                graphImageF.setGraphMinRangeStatus(300, -20);
            }
            else if (LORDEVIA.Properties.Settings.Default.softUnit == 1)
            {
                graphImageF.setGraphMaxRangeStatus(572, -4);
                graphImageF.setGraphMinRangeStatus(572, -4);
            }
            else if (LORDEVIA.Properties.Settings.Default.softUnit == 2)
            {
                graphImageF.setGraphMaxRangeStatus(574, 253);
                graphImageF.setGraphMinRangeStatus(574, 253);
            }
            else
            {
                graphImageF.setGraphMaxRangeStatus(300, -20);
                graphImageF.setGraphMinRangeStatus(300, -20);
            }
            ((Form)graphImageF.getForm()).Show();
        }

        /// <summary>
        /// Wires the current window the same way Show does, except for the auto-save event. It does
        /// not recreate a disposed window, set unit limits or show the form. A timer created here
        /// stays disabled until graphSetMenuItemMethod enables it, because a System.Timers.Timer
        /// starts disabled.
        /// </summary>
        public void setGraphControlClass()
        {
            graphImageF.MaxRangeChangeEvent = null;
            graphImageF.MaxRangeChangeEvent += new EventHandler(maxRangeChangeMethod);
            
            graphImageF.MinRangeChangeEvent = null;
            graphImageF.MinRangeChangeEvent += new EventHandler(minRangeChangeMethod);
            
            graphImageF.GraphSetMenuItemEvent = null;
            graphImageF.GraphSetMenuItemEvent += new EventHandler(graphSetMenuItemMethod);

            graphImageF.GraphSaveMenuItemEvent = null;
            graphImageF.GraphSaveMenuItemEvent += new EventHandler(graphSaveMenuItemMethod);

            graphImageF.GraphListViewItemCheckedEvent = null;
            graphImageF.GraphListViewItemCheckedEvent += new ItemCheckedEventHandler(graphListViewItemCheckedMethod);
            
            graphImageF.setGraphMaxRange(MaxRangeData);
            graphImageF.setGraphMinRange(MinRangeData);
            graphImageF.setGraphData(graphListView);
            graphImageF.setAutoSaveButton(graphAutoSaveFlag);
            if (GraphTimer == null)
            {
                GraphTimer = new System.Timers.Timer(GraphTimerInterval * 1000);
                GraphTimer.Elapsed += new System.Timers.ElapsedEventHandler(graphTimer_Elapsed);
            }
        }

        /// <summary>
        /// Runs once per GraphTimer interval. For each series it computes a value from
        /// SelectFunction, stores it with setGraphData, draws the series and updates time-delta
        /// alarms. It then advances the timestamps, refreshes both window bitmaps and handles
        /// auto-save.
        /// </summary>
        private void graphTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // With no series the timer switches itself off; graphSetMenuItemMethod turns it back
            // on after a dialog leaves at least one series.
            if (GraphList.Count <= 0)
            {
                GraphTimer.Enabled = false;
                return;
            }

            // Graph用Bitmap
            Bitmap mBitmap = new Bitmap(512, 256);
            // All visible series are drawn over one another on this single 512 by 256 bitmap,
            // which is then copied into the window.
            Graphics mGraphics = Graphics.FromImage(mBitmap);
            Pen tempPen;

            double tempData = 0.0;
            int tempSensorNo = 0;
            int tempStartX = 0;
            int tempStartY = 0;
            int tempEndX = 0;
            int tempEndY = 0;

            for (int i = 0; i < GraphList.Count; i++)
            {
                // Right and Bottom equal X + Width and Y + Height; the area functions include
                // those edge columns and rows.
                tempSensorNo = GraphList[i].SensorNo;
                tempStartX = GraphList[i].GraphRect.Left;
                tempStartY = GraphList[i].GraphRect.Top;
                tempEndX = GraphList[i].GraphRect.Right;
                tempEndY = GraphList[i].GraphRect.Bottom;

                // 0 reads one pixel, 1 gives the area mean, 2 the area maximum, 3 the area
                // minimum, 4 the difference against another series, and 5 the change over time.
                // Any other code records 0.0.
                switch (GraphList[i].SelectFunction)
                {
                    // SPOT
                    case 0:
                        // A spot reading uses only the top-left corner of the rectangle.
                        tempData = graphSpot(tempSensorNo, tempStartX, tempStartY);
                        break;
                    // AREA AVE
                    case 1:
                        tempData = graphAve(tempSensorNo, tempStartX, tempStartY, tempEndX, tempEndY);
                        break;
                    // AREA MAX
                    case 2:
                        tempData = graphMax(tempSensorNo, tempStartX, tempStartY, tempEndX, tempEndY);
                        break;
                    // AREA MIN
                    case 3:
                        tempData = graphMin(tempSensorNo, tempStartX, tempStartY, tempEndX, tempEndY);
                        break;
                    // AREA DELTA
                    case 4:
                        // SubSelectFunction chooses how this series' own rectangle is measured;
                        // AreaDeltaData is the GraphList index of the series subtracted from it.
                        tempData = graphAreaDelta(tempSensorNo, tempStartX, tempStartY, tempEndX, tempEndY, GraphList[i].SubSelectFunction, GraphList[i].AreaDeltaData);
                        break;
                    // TIME DELTA
                    case 5:
                        // The whole series is passed because the time delta uses that series' own
                        // stored history, not only its rectangle.
                        tempData = graphTimeDelta(GraphList[i]);
                        break;
                    default:
                        tempData = 0.0;
                        break;
                }

                // The value goes into the series together with the range limits as they stand at
                // this moment.
                lock (graphLockobj)
                {
                    GraphList[i].setGraphData(tempData, MaxRangeData, MinRangeData);
                }

                // Drawing is skipped while the window is closed, but the value above has already
                // been stored, so history keeps growing with no window open.
                if (!((Form)graphImageF.getForm()).IsDisposed)
                {
                    if (GraphList[i].Visible)
                    {
                        tempPen = new Pen(GraphList[i].GraphColor, 3);
                        // Series unchecked in the list view still collect data but are left out of
                        // the picture.
                        mGraphics.DrawLines(tempPen, GraphList[i].GraphDataPoint);
                    }
                }

                // TIME DELTA
                if (GraphList[i].SelectFunction == 5)
                {
                    // Alarms are evaluated only for time-delta series. AlarmCountBool works as a
                    // ring of recent hit-or-miss results, and AlarmCount is the next slot to
                    // overwrite.
                    if (GraphList[i].AlarmFlag)
                    {
                        bool alarmAND = true;
                        bool[] tempAlarmData = new bool[GraphList[i].AlarmCountBool.Length];
                        // After this assignment tempAlarmData is the same array as AlarmCountBool,
                        // so the writes below go straight into the series' own window.
                        tempAlarmData = GraphList[i].AlarmCountBool;

                        // HighLowFlag true counts a sample as a hit when it is at or above
                        // AlarmValue; false counts it as a hit when it is at or below.
                        if (GraphList[i].HighLowFlag)
                        {
                            // Reads index 0 of the series' history, the slot paired with the
                            // newest timestamp.
                            if (GraphList[i].AlarmValue <= (double)GraphList[i].GraphData[0])
                            {
                                tempAlarmData[GraphList[i].AlarmCount] = true;
                            }
                            else
                            {
                                tempAlarmData[GraphList[i].AlarmCount] = false;
                            }

                            // AND over the whole window: the alarm is raised only when every slot
                            // is a hit.
                            for (int j = 0; j < GraphList[i].AlarmCountBool.Length; j++)
                            {
                                alarmAND = alarmAND & tempAlarmData[j];
                            }

                            // With a window of 3 and AlarmValue 50, samples 51, 52 and 53 fill
                            // every slot with true and raise the alarm. A later 49 gives a mixed
                            // window, and the flag stays raised.
                            if (alarmAND)
                            {
                                GraphList[i].AlarmRunFlag = true;
                            }
                            else
                            {
                                // A mixed window keeps the previous state. The flag drops only
                                // when OR over the window is false, meaning every slot is a miss;
                                // in the example above that takes three samples in a row under 50.
                                alarmAND = false;
                                for (int l = 0; l < tempAlarmData.Length; l++)
                                {
                                    alarmAND = alarmAND | tempAlarmData[l];
                                }
                                if (!alarmAND)
                                {
                                    GraphList[i].AlarmRunFlag = false;
                                }
                            }

                            // Advances the ring position and wraps it to 0 at the array length;
                            // with length 3 the slots are written 0, 1, 2, 0, and so on.
                            GraphList[i].AlarmCount++;

                            if (GraphList[i].AlarmCount >= tempAlarmData.Length)
                            {
                                GraphList[i].AlarmCount = 0;
                            }
                        }
                        else
                        {
                            // Mirrors the branch above with the comparison reversed: with
                            // AlarmValue 20, a sample of 18 is a hit.
                            if (GraphList[i].AlarmValue >= (double)GraphList[i].GraphData[0])
                            {
                                tempAlarmData[GraphList[i].AlarmCount] = true;
                            }
                            else
                            {
                                tempAlarmData[GraphList[i].AlarmCount] = false;
                            }

                            // Same AND-then-OR rule as the high branch: a full window of hits is
                            // needed to set the alarm, and a full window of misses to clear it.
                            for (int k = 0; k < tempAlarmData.Length; k++)
                            {
                                alarmAND = alarmAND & tempAlarmData[k];
                            }

                            if (alarmAND)
                            {
                                GraphList[i].AlarmRunFlag = true;
                            }
                            else
                            {
                                alarmAND = false;
                                for (int m = 0; m < tempAlarmData.Length; m++)
                                {
                                    alarmAND = alarmAND | tempAlarmData[m];
                                }
                                if (!alarmAND)
                                {
                                    GraphList[i].AlarmRunFlag = false;
                                }
                            }

                            GraphList[i].AlarmCount++;

                            if (GraphList[i].AlarmCount >= tempAlarmData.Length)
                            {
                                GraphList[i].AlarmCount = 0;
                            }
                        }
                    }
                    else
                    {
                        // With the alarm switched off all alarm state is wiped, so switching it
                        // back on starts from an empty window at slot 0.
                        GraphList[i].AlarmRunFlag = false;

                        for (int n = 0; n < GraphList[i].AlarmCountBool.Length; n++)
                        {
                            GraphList[i].AlarmCountBool[n] = false;
                        }

                        GraphList[i].AlarmCount = 0;
                    }
                }
            }

            // Shifts every timestamp one slot older, dropping the oldest, and stamps slot 0. This
            // runs once per tick after all series have stored their value; graphSave pairs
            // graphDataTime[j] with GraphData[j].
            for (int i = graphDataTime.Length - 1; i > 0; i--)
            {
                graphDataTime[i] = graphDataTime[i - 1];
            }
            graphDataTime[0] = DateTime.Now;
            graphImageF.setDateTime(graphDataTime);

            if (!((Form)graphImageF.getForm()).IsDisposed)
            {
                // The window is given a copy of the composed plot.
                graphImageF.setGraphPictureBoxImage((Bitmap)mBitmap.Clone());
                // Side panel, 134 by 164 pixels on white, listing the latest value of each visible
                // series under a heading.
                Bitmap nowDataBitmap = new Bitmap(134, 164);
                Graphics textgraphic = Graphics.FromImage(nowDataBitmap);
                int dataCount = 0;
                Font tempFont = new Font(StringClass.langStr, 10, FontStyle.Regular);
                Brush tempBrush = new SolidBrush(Color.Black);
                Pen myPen = new Pen(Color.White, 3);
                textgraphic.Clear(Color.White);
                textgraphic.DrawString(StringClass.GRAPHNOWDATA, tempFont, tempBrush, 0, 0);

                // Rows are stacked per visible series: text at y = 15 + 16n and a colour line at y
                // = 29 + 16n for the n-th visible row, so the second visible row has text at 31
                // and its line at 45. The label keeps the list position i + 1, so hiding series
                // leaves gaps in the numbering but not in the rows.
                for (int i = 0; i < GraphList.Count; i++)
                {
                    if (GraphList[i].Visible)
                    {
                        myPen = new Pen(GraphList[i].GraphColor, 3);
                        // The value is shown with one decimal using StringClass.ci formatting,
                        // followed by the unit text.
                        textgraphic.DrawString(StringClass.NoLabel + (i + 1).ToString() + " : " + GraphList[i].GraphData[0].ToString("0.0", StringClass.ci) + " " + StringClass.RANGEUNIT, tempFont, tempBrush, 5, 15 + dataCount * 16);
                        textgraphic.DrawLine(myPen, 7, 29 + dataCount * 16, 35, 29 + dataCount * 16);
                        dataCount++;
                    }
                }
                graphImageF.setNowData(nowDataBitmap);
                textgraphic.Dispose();
            }
            // Auto-save fires once saveCount has reached GRAPHDATAMAX - 1. Counting from 0 after
            // the previous automatic save or a toggle, it is the 4096th tick that writes the file,
            // by which point the whole history buffer has been refilled.
            if (graphAutoSaveFlag == true)
            {
                if (saveCount >= (graphDataTime.Length - 1))
                {
                    saveCount = 0;
                    DateTime nowDate = DateTime.Now;
                    // Builds a name from the local short date and long time. The separators that
                    // the current culture may use are turned into underscores and spaces are
                    // removed, so characters such as ':' and '/' do not reach the file name.
                    string day = nowDate.ToShortDateString().Replace("/", "_").Replace(".", "_").Replace("-", "_").Replace(" ", "");
                    string time = nowDate.ToLongTimeString().Replace(":", "_").Replace(".", "_").Replace(" ", "");
                    string tempName = day + "_" + time;
                    // graphSave(string) writes directly into SaveFolder without a dialog.
                    graphSave(tempName);
                }
                else
                {
                    saveCount++;
                }
            }
            // The drawing surface on mBitmap is released once both bitmaps have been handed to the
            // window.
            mGraphics.Dispose();
        }

        /// <summary>
        /// Raised by the window when its max-range control changes; later setGraphData calls use
        /// the new limit.
        /// </summary>
        private void maxRangeChangeMethod(object sender, EventArgs e)
        {
            MaxRangeData = graphImageF.getGraphMaxRange();
        }

        /// <summary>
        /// Same as the handler above, for the lower limit.
        /// </summary>
        private void minRangeChangeMethod(object sender, EventArgs e)
        {
            MinRangeData = graphImageF.getGraphMinRange();
        }

        /// <summary>
        /// Opens the settings dialog on the live GraphList and hidden list view, so its edits
        /// change them in place. On OK, all history is cleared and sampling restarts with the
        /// interval the dialog returns.
        /// </summary>
        private void graphSetMenuItemMethod(object sender, EventArgs e)
        {
            GraphSetForm gSetF = new GraphSetForm();
            gSetF.SensorList = SensorList;
            gSetF.GraphList = GraphList;
            gSetF.WorkListView = graphListView;
            gSetF.GraphInterval = GraphTimerInterval;
            
            // Cancel leaves the timer and history exactly as they were.
            if (gSetF.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // graphReset leaves the timer disabled, so the interval change below happens while it
            // is off; it is switched back on only if at least one series exists.
            graphReset();
            graphImageF.setGraphData(graphListView);
            GraphTimerInterval = gSetF.GraphInterval;
            // Converts seconds to milliseconds, so an interval of 2 becomes 2000.
            GraphTimer.Interval = GraphTimerInterval * 1000;
            if (GraphList.Count>0)
            {
               GraphTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Stops sampling and empties the history but keeps the series themselves. The timer is
        /// left off, so a caller that wants sampling to continue must enable it again.
        /// </summary>
        public void graphReset()
        {
            GraphTimer.Enabled = false;
            // Disabling a System.Timers.Timer does not stop an Elapsed handler already running on
            // another thread; the 250 ms pause comes before the arrays that handler uses are
            // replaced.
            Thread.Sleep(250);

            for (int i = 0; i < graphDataTime.Length; i++)
            {
                graphDataTime[i] = new DateTime();
            }
            graphImageF.setDateTime(graphDataTime);

            for (int i = 0; i < GraphList.Count; i++)
            {
                // New arrays of the same length, so each series keeps its capacity while every
                // value and point returns to zero.
                GraphList[i].GraphData = new double[GraphList[i].GraphData.Length];
                GraphList[i].GraphDataPoint = new Point[GraphList[i].GraphDataPoint.Length];
            }

            // Blank bitmaps of the same sizes the tick draws, so the window shows an empty plot
            // and an empty value panel.
            Bitmap bmp = new Bitmap(512, 256);
            graphImageF.setGraphPictureBoxImage(bmp);
            Bitmap nowDataBitmap = new Bitmap(134, 164);
            graphImageF.setNowData(nowDataBitmap);
        }

        /// <summary>
        /// Like graphReset, but it also removes every series and every row from both list views.
        /// The timer stays off until a later dialog adds series.
        /// </summary>
        public void graphClear()
        {
            GraphTimer.Enabled = false;
            Thread.Sleep(250);

            for (int i = 0; i < graphDataTime.Length; i++)
            {
                graphDataTime[i] = new DateTime();
            }
            graphImageF.setDateTime(graphDataTime);

            GraphList.Clear();
            graphListView.Items.Clear();
            graphImageF.GraphListView.Items.Clear();

            Bitmap nowDataBitmap = new Bitmap(512, 256);
            graphImageF.setGraphPictureBoxImage(nowDataBitmap);
            Bitmap nowDataBitmap2 = new Bitmap(134, 164);
            graphImageF.setNowData(nowDataBitmap2);
        }

        /// <summary>
        /// Uses the row index from the window's list for both GraphList and the hidden list view,
        /// so all three must hold the same series in the same order.
        /// </summary>
        private void graphListViewItemCheckedMethod(object sender, ItemCheckedEventArgs e)
        {
            GraphList[e.Item.Index].Visible = e.Item.Checked;
            graphListView.Items[e.Item.Index].Checked = e.Item.Checked;
        }

        /// <summary>
        /// SensorTemp is indexed [x, y], and the coordinates are used as given.
        /// </summary>
        public double graphSpot(int inSensorNo, int inStartX, int inStartY)
        {
            return SensorListClass.Instance.getSensorData(inSensorNo).SensorTemp[inStartX, inStartY];

        }

        /// <summary>
        /// Mean over the rectangle with both corners included, and the corners may come in either
        /// order. For example, start (10, 5) and end (12, 6) cover x 10 to 12 and y 5 to 6, six
        /// pixels, so the result is their sum divided by 6. The count is always at least 1.
        /// </summary>
        public double graphAve(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {

            SensorDataClass selectSensor = SensorListClass.Instance.getSensorData(inSensorNo);

            double tempData = 0;
            double tempArea = 0;
            int startX = 0;
            int startY = 0;
            int endX = 0;
            int endY = 0;

            // Normalises the corners so the loops always run from the smaller to the larger
            // coordinate.
            if (inStartX <= inEndX)
            {
                startX = inStartX;
                endX = inEndX;
            }
            else
            {
                startX = inEndX;
                endX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                startY = inStartY;
                endY = inEndY;
            }
            else
            {
                startY = inEndY;
                endY = inStartY;
            }

            tempData = 0;
            // Rows are the outer loop and columns the inner one; the same scan order decides which
            // pixel wins a tie in the overloads that report a position.
            for (int i = startY; i <= endY; i++)
            {
                for (int j = startX; j <= endX; j++)
                {
                    tempData = tempData + selectSensor.SensorTemp[j, i];
                    tempArea++;
                }
            }
            return (tempData / tempArea);
        }

        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {

            SensorDataClass selectSensor = SensorListClass.Instance.getSensorData(inSensorNo);
            double tempData;

            int startX = 0;
            int startY = 0;
            int endX = 0;
            int endY = 0;

            if (inStartX <= inEndX)
            {
                startX = inStartX;
                endX = inEndX;
            }
            else
            {
                startX = inEndX;
                endX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                startY = inStartY;
                endY = inEndY;
            }
            else
            {
                startY = inEndY;
                endY = inStartY;
            }

            // Starting at double.MinValue lets the first reading replace it; the rectangle always
            // has at least one pixel, so this start value is never returned.
            tempData = double.MinValue;
            for (int i = startY; i <= endY; i++)
            {
                for (int j = startX; j <= endX; j++)
                {
                    tempData = System.Math.Max(tempData, selectSensor.SensorTemp[j, i]);
                }
            }
            return tempData;
        }

        /// <summary>
        /// Same maximum as above, but it also returns, through the ref parameters, the pixel where
        /// the maximum was found. Because the test is &lt;=, a tie goes to the last such pixel in
        /// row-then-column order: equal maxima at (3, 2) and (1, 4) report (1, 4).
        /// </summary>
        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, ref int inGraphAlarmX, ref int inGraphAlarmY)
        {

            SensorDataClass selectSensor = SensorListClass.Instance.getSensorData(inSensorNo);
            double tempData;

            int startX = 0;
            int startY = 0;
            int endX = 0;
            int endY = 0;

            if (inStartX <= inEndX)
            {
                startX = inStartX;
                endX = inEndX;
            }
            else
            {
                startX = inEndX;
                endX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                startY = inStartY;
                endY = inEndY;
            }
            else
            {
                startY = inEndY;
                endY = inStartY;
            }

            tempData = double.MinValue;
            for (int i = startY; i <= endY; i++)
            {
                for (int j = startX; j <= endX; j++)
                {
                    if (tempData <= selectSensor.SensorTemp[j, i])
                    {
                        tempData = selectSensor.SensorTemp[j, i];
                        inGraphAlarmX = j;
                        inGraphAlarmY = i;
                    }
                }
            }
            return tempData;
        }

        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {

            SensorDataClass selectSensor = SensorListClass.Instance.getSensorData(inSensorNo);
            double tempData;

            int startX = 0;
            int startY = 0;
            int endX = 0;
            int endY = 0;

            if (inStartX <= inEndX)
            {
                startX = inStartX;
                endX = inEndX;
            }
            else
            {
                startX = inEndX;
                endX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                startY = inStartY;
                endY = inEndY;
            }
            else
            {
                startY = inEndY;
                endY = inStartY;
            }

            // Mirror of the maximum: the first reading replaces double.MaxValue.
            tempData = double.MaxValue;
            for (int i = startY; i <= endY; i++)
            {
                for (int j = startX; j <= endX; j++)
                {
                    tempData = System.Math.Min(tempData, selectSensor.SensorTemp[j, i]);
                }
            }

            return tempData;
        }

        /// <summary>
        /// Minimum together with its position; &gt;= makes the last equal pixel in scan order win,
        /// as in the maximum overload.
        /// </summary>
        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, ref int inGraphAlarmX, ref int inGraphAlarmY)
        {

            SensorDataClass selectSensor = SensorListClass.Instance.getSensorData(inSensorNo);
            double tempData;

            int startX = 0;
            int startY = 0;
            int endX = 0;
            int endY = 0;

            if (inStartX <= inEndX)
            {
                startX = inStartX;
                endX = inEndX;
            }
            else
            {
                startX = inEndX;
                endX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                startY = inStartY;
                endY = inEndY;
            }
            else
            {
                startY = inEndY;
                endY = inStartY;
            }

            tempData = double.MaxValue;
            for (int i = startY; i <= endY; i++)
            {
                for (int j = startX; j <= endX; j++)
                {
                    if (tempData >= selectSensor.SensorTemp[j, i])
                    {
                        tempData = selectSensor.SensorTemp[j, i];
                        inGraphAlarmX = j;
                        inGraphAlarmY = i;
                    }
                }
            }

            return tempData;
        }

        /// <summary>
        /// Measures this series' rectangle with inSubSelectFunction and the series at
        /// GraphList[inAreaDeltaData] with that series' own SelectFunction, then returns the first
        /// minus the second. An own area mean of 30.0 and a reference spot of 25.5 give 4.5.
        /// </summary>
        public double graphAreaDelta(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, int inSubSelectFunction, int inAreaDeltaData)
        {
            double tempData1 = 0.0;
            double tempData2 = 0.0;

            switch (inSubSelectFunction)
            {
                // SPOT
                case 0:
                    tempData1 = graphSpot(inSensorNo, inStartX, inStartY);
                    break;
                // AREA AVE
                case 1:
                    tempData1 = graphAve(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA MAX
                case 2:
                    tempData1 = graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA MIN
                case 3:
                    tempData1 = graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA DELTA
                case 4:
                    // Delta codes count as 0.0 here, so one delta computation never calls another.
                    tempData1 = 0.0;
                    break;
                // TIME DELTA
                case 5:
                    tempData1 = 0.0;
                    break;
                default:
                    tempData1 = 0.0;
                    break;
            }

            // inAreaDeltaData must be a valid GraphList index; the parameters are reused to hold
            // the reference series' sensor and rectangle.
            GraphDataClass graphDataAD = GraphList[inAreaDeltaData];
            inSensorNo = graphDataAD.SensorNo;
            inStartX = graphDataAD.GraphRect.Left;
            inStartY = graphDataAD.GraphRect.Top;
            inEndX = graphDataAD.GraphRect.Right;
            inEndY = graphDataAD.GraphRect.Bottom;

            // If the reference series is itself a delta series, its term is 0.0 and the result
            // equals the first term.
            switch (graphDataAD.SelectFunction)
            {
                // SPOT
                case 0:
                    tempData2 = graphSpot(inSensorNo, inStartX, inStartY);
                    break;
                // AREA AVE
                case 1:
                    tempData2 = graphAve(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA MAX
                case 2:
                    tempData2 = graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA MIN
                case 3:
                    tempData2 = graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA DELTA
                case 4:
                    tempData2 = 0.0;
                    break;
                // TIME DELTA
                case 5:
                    tempData2 = 0.0;
                    break;
                default:
                    tempData2 = 0.0;
                    break;
            }

            return tempData1 - tempData2;
        }

        /// <summary>
        /// Measures the series' rectangle with its SubSelectFunction and feeds that reading to the
        /// series through setCopyGraphData. It returns what the series' getTimeDelta reports for
        /// positions 0 and TimeDeltaData; the difference itself is formed inside GraphDataClass.
        /// </summary>
        private double graphTimeDelta(GraphDataClass inGraphDataC)
        {
            double tempData1 = 0.0;
            double tempData2 = 0.0;

            int inSensorNo = 0;
            int inStartX = 0;
            int inStartY = 0;
            int inEndX = 0;
            int inEndY = 0;

            inSensorNo = inGraphDataC.SensorNo;
            inStartX = inGraphDataC.GraphRect.Left;
            inStartY = inGraphDataC.GraphRect.Top;
            inEndX = inGraphDataC.GraphRect.Right;
            inEndY = inGraphDataC.GraphRect.Bottom;

            switch (inGraphDataC.SubSelectFunction)
            {
                // SPOT
                case 0:
                    tempData1 = graphSpot(inSensorNo, inStartX, inStartY);
                    break;
                // AREA AVE
                case 1:
                    tempData1 = graphAve(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA MAX
                case 2:
                    tempData1 = graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA MIN
                case 3:
                    tempData1 = graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                // AREA DELTA
                case 4:
                    // As in graphAreaDelta, delta codes give 0.0, so a time-delta series never
                    // nests another delta.
                    tempData1 = 0.0;
                    break;
                // TIME DELTA
                case 5:
                    tempData1 = 0.0;
                    break;
                default:
                    tempData1 = 0.0;
                    break;
            }

            inGraphDataC.setCopyGraphData(tempData1);
            tempData2 = inGraphDataC.getTimeDelta(0, inGraphDataC.TimeDeltaData);

            return tempData2;
        }

        /// <summary>
        /// Menu handler for a manual save through the file dialog.
        /// </summary>
        private void graphSaveMenuItemMethod(object sender, EventArgs e)
        {
            graphSave();
        }

        /// <summary>
        /// Toggling in either direction resets saveCount, so after auto-save is switched on the
        /// first file is written a full buffer later rather than at a leftover count.
        /// </summary>
        private void graphAutoSaveMenuItemMethod(object sender, EventArgs e)
        {
            if (graphAutoSaveFlag)
            {
                graphAutoSaveFlag = false;
                saveCount = 0;
                graphImageF.setAutoSaveButton(graphAutoSaveFlag);
            }
            else
            {
                graphAutoSaveFlag = true;
                saveCount = 0;
                graphImageF.setAutoSaveButton(graphAutoSaveFlag);
            }

        }

        /// <summary>
        /// Writes all series through a save dialog. A softDecimal of 0 produces a .csv with commas;
        /// any other value produces a .txt with tabs. Both contain a settings block per series,
        /// followed by a table with one row per filled time slot.
        /// </summary>
        private void graphSave()
        {
            StreamWriter sw = null;
            string tempStr = null;

            // With no series, nothing is asked or written and a message is shown instead.
            if (GraphList.Count <= 0)
            {
                MessageBox.Show(StringClass.NOGRAPHDATA);
                return;
            }

            // Prefers SaveFolder as the starting folder and falls back to the user's Personal
            // folder when SaveFolder is unset or does not exist.
            if (Directory.Exists(this.SaveFolder))
            {
                graphDataSaveFileDialog.InitialDirectory = this.SaveFolder;
            }
            else
            {
                graphDataSaveFileDialog.InitialDirectory =
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            
            if (LORDEVIA.Properties.Settings.Default.softDecimal == 0)
            {
                graphDataSaveFileDialog.FileName = "graphData";
                graphDataSaveFileDialog.DefaultExt = "CSV";
                graphDataSaveFileDialog.Filter = "csvFile|*.csv";

                if (graphDataSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The append argument is false, so an existing file of that name is
                        // replaced.
                        sw = new StreamWriter(graphDataSaveFileDialog.FileName, false, Encoding.Default);
                    }
                    catch (System.IO.IOException errorMessage)
                    {
                        // An I/O error shows its own message and any other failure a generic one;
                        // in both cases nothing is written.
                        MessageBox.Show(errorMessage.Message);
                        return;
                    }
                    catch
                    {
                        MessageBox.Show("save error!");
                        return;
                    }
                    tempStr = null;
                    // For each series: its 1-based label, 1-based sensor number, rectangle
                    // corners, function name and alarm settings, then two blank lines. Each
                    // setting line starts with a separator so it lands in the second column.
                    for (int i = 0; i < GraphList.Count; i++)
                    {
                        sw.WriteLine(StringClass.NoLabel + (i + 1).ToString());
                        sw.WriteLine("," + StringClass.SAVESENSORNAME + (GraphList[i].SensorNo + 1).ToString());
                        sw.WriteLine("," + StringClass.STARTX + ":" + GraphList[i].GraphRect.Left.ToString()
                            + "," + StringClass.STARTY + ":" + GraphList[i].GraphRect.Top.ToString());
                        sw.WriteLine("," + StringClass.ENDX + ":" + GraphList[i].GraphRect.Right.ToString()
                            + "," + StringClass.ENDY + ":" + GraphList[i].GraphRect.Bottom.ToString());
                        // Only the main function is named; the sub-function and the referenced
                        // series of delta series are not written.
                        switch (GraphList[i].SelectFunction)
                        {
                            case 0:
                                sw.WriteLine("," + StringClass.SPOT);
                                break;
                            case 1:
                                sw.WriteLine("," + StringClass.AREAAVE);
                                break;
                            case 2:
                                sw.WriteLine("," + StringClass.AREAMAX);
                                break;
                            case 3:
                                sw.WriteLine("," + StringClass.AREAMIN);
                                break;
                            case 4:
                                sw.WriteLine("," + StringClass.AREADELTA);
                                break;
                            case 5:
                                sw.WriteLine("," + StringClass.TIMEDELTA);
                                break;
                            default:
                                sw.WriteLine("," + "No Type");
                                break;
                        }
                        sw.WriteLine("," + StringClass.ALARMSET + ":" + GraphList[i].AlarmFlag.ToString());
                        if (GraphList[i].AlarmFlag == true)
                        {
                            sw.WriteLine("," + StringClass.ALARMVALUE + ":" + GraphList[i].AlarmValue.ToString());
                            if (GraphList[i].HighLowFlag == true)
                            {
                                sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                            }
                            else
                            {
                                sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                            }
                        }
                        else
                        {
                            // With alarms off, value and condition are written as "---", so every
                            // block has the same number of lines.
                            sw.WriteLine("," + StringClass.ALARMVALUE + ":---");
                            sw.WriteLine("," + StringClass.ALARMCONDITION + ":---");
                        }
                        sw.WriteLine("");
                        sw.WriteLine("");
                    }

                    // Header row: a Time column, then one column per series in GraphList order.
                    tempStr = "Time,";
                    for (int i = 0; i < GraphList.Count; i++)
                    {
                        tempStr = tempStr + StringClass.NoLabel + (i + 1).ToString() + ",";
                    }
                    sw.WriteLine(tempStr);

                    tempStr = null;
                    // Walks from the oldest slot (GRAPHDATAMAX - 1) to the newest (0), so rows
                    // come out in time order. Slots whose timestamp is still default are skipped;
                    // after 10 ticks, only slots 9 down to 0 produce rows.
                    for (int j = (GRAPHDATAMAX - 1); j >= 0; j--)
                    {
                        if (graphDataTime[j].Ticks != 0)
                        {
                            tempStr = null;
                            tempStr = graphDataTime[j].ToString() + ",";
                            for (int i = 0; i < GraphList.Count; i++)
                            {
                                // Each value is rounded to one decimal and formatted with
                                // StringClass.ci, so 23.46 is written as 23.5.
                                tempStr = tempStr + System.Math.Round(GraphList[i].GraphData[j], 1).ToString("0.0", StringClass.ci) + ",";
                            }
                            tempStr.Remove(tempStr.Length - 1);
                            sw.WriteLine(tempStr);
                        }
                    }
                    sw.Close();
                }
            }
            else
            {
                // Tab-separated variant; it matches the CSV branch line for line, with tabs in
                // place of commas and a header that starts with Time followed by three tabs.
                graphDataSaveFileDialog.FileName = "graphData";
                graphDataSaveFileDialog.DefaultExt = "TXT";
                graphDataSaveFileDialog.Filter = "txtFile|*.txt";

                if (graphDataSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        sw = new StreamWriter(graphDataSaveFileDialog.FileName, false, Encoding.Default);
                    }
                    catch (System.IO.IOException errorMessage)
                    {
                        MessageBox.Show(errorMessage.Message);
                        return;
                    }
                    catch
                    {
                        MessageBox.Show("save error!");
                        return;
                    }

                    tempStr = null;
                    for (int i = 0; i < GraphList.Count; i++)
                    {
                        sw.WriteLine(StringClass.NoLabel + (i + 1).ToString());
                        sw.WriteLine("\t" + StringClass.SAVESENSORNAME + (GraphList[i].SensorNo + 1).ToString());
                        sw.WriteLine("\t" + StringClass.STARTX + ":" + GraphList[i].GraphRect.Left.ToString()
                            + "\t" + StringClass.STARTY + ":" + GraphList[i].GraphRect.Top.ToString());
                        sw.WriteLine("\t" + StringClass.ENDX + ":" + GraphList[i].GraphRect.Right.ToString()
                            + "\t" + StringClass.ENDY + ":" + GraphList[i].GraphRect.Bottom.ToString());
                        switch (GraphList[i].SelectFunction)
                        {
                            case 0:
                                sw.WriteLine("\t" + StringClass.SPOT);
                                break;
                            case 1:
                                sw.WriteLine("\t" + StringClass.AREAAVE);
                                break;
                            case 2:
                                sw.WriteLine("\t" + StringClass.AREAMAX);
                                break;
                            case 3:
                                sw.WriteLine("\t" + StringClass.AREAMIN);
                                break;
                            case 4:
                                sw.WriteLine("\t" + StringClass.AREADELTA);
                                break;
                            case 5:
                                sw.WriteLine("\t" + StringClass.TIMEDELTA);
                                break;
                            default:
                                sw.WriteLine("\t" + "No Type");
                                break;
                        }
                        sw.WriteLine("\t" + StringClass.ALARMSET + ":" + GraphList[i].AlarmFlag.ToString());
                        if (GraphList[i].AlarmFlag == true)
                        {
                            sw.WriteLine("\t" + StringClass.ALARMVALUE + ":" + GraphList[i].AlarmValue.ToString());
                            if (GraphList[i].HighLowFlag == true)
                            {
                                sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                            }
                            else
                            {
                                sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                            }
                        }
                        else
                        {
                            sw.WriteLine("\t" + StringClass.ALARMVALUE + ":---");
                            sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":---");
                        }
                        sw.WriteLine("");
                        sw.WriteLine("");
                    }

                    tempStr = "Time\t\t\t";
                    for (int i = 0; i < GraphList.Count; i++)
                    {
                        tempStr = tempStr + StringClass.NoLabel + (i + 1).ToString() + "\t";
                    }
                    sw.WriteLine(tempStr);

                    tempStr = null;
                    // Same oldest-to-newest walk as the CSV branch, skipping slots with a default
                    // timestamp.
                    for (int j = (GRAPHDATAMAX - 1); j >= 0; j--)
                    {
                        if (graphDataTime[j].Ticks != 0)
                        {
                            tempStr = null;
                            tempStr = graphDataTime[j].ToString() + "\t";
                            for (int i = 0; i < GraphList.Count; i++)
                            {
                                tempStr = tempStr + System.Math.Round(GraphList[i].GraphData[j], 1).ToString("0.0", StringClass.ci) + "\t";
                            }
                            tempStr.Remove(tempStr.Length - 1);
                            sw.WriteLine(tempStr);
                        }
                    }
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Automatic-save variant with the same content and the same softDecimal format choice as
        /// graphSave(). It writes straight into SaveFolder under the given name plus "_graphData"
        /// and the extension, with no dialog; errors are still reported through message boxes.
        /// </summary>
        private void graphSave(string inStr)
        {
            StreamWriter sw = null;
            string tempStr = null;

            if (GraphList.Count <= 0)
            {
                MessageBox.Show(StringClass.NOGRAPHDATA);
                return;
            }

            if (LORDEVIA.Properties.Settings.Default.softDecimal == 0)
            {
                try
                {
                    // The path is SaveFolder, a backslash and the name, so folder logs and name
                    // abc give logs\abc_graphData.csv.
                    sw = new StreamWriter(SaveFolder + "\\" + inStr + "_graphData.csv", false, Encoding.Default);
                }
                catch (System.IO.IOException errorMessage)
                {
                    MessageBox.Show(errorMessage.Message);
                    return;
                }
                catch
                {
                    MessageBox.Show("save error!");
                    return;
                }
                        
                tempStr = null;
                // Same per-series settings block as the interactive CSV branch.
                for (int i = 0; i < GraphList.Count; i++)
                {
                    sw.WriteLine(StringClass.NoLabel + (i + 1).ToString());
                    sw.WriteLine("," + StringClass.SAVESENSORNAME + (GraphList[i].SensorNo + 1).ToString());
                    sw.WriteLine("," + StringClass.STARTX + ":" + GraphList[i].GraphRect.Left.ToString()
                        + "," + StringClass.STARTY + ":" + GraphList[i].GraphRect.Top.ToString());
                    sw.WriteLine("," + StringClass.ENDX + ":" + GraphList[i].GraphRect.Right.ToString()
                        + "," + StringClass.ENDY + ":" + GraphList[i].GraphRect.Bottom.ToString());
                    switch (GraphList[i].SelectFunction)
                    {
                        case 0:
                            sw.WriteLine("," + StringClass.SPOT);
                            break;
                        case 1:
                            sw.WriteLine("," + StringClass.AREAAVE);
                            break;
                        case 2:
                            sw.WriteLine("," + StringClass.AREAMAX);
                            break;
                        case 3:
                            sw.WriteLine("," + StringClass.AREAMIN);
                            break;
                        case 4:
                            sw.WriteLine("," + StringClass.AREADELTA);
                            break;
                        case 5:
                            sw.WriteLine("," + StringClass.TIMEDELTA);
                            break;
                        default:
                            sw.WriteLine("," + "No Type");
                            break;
                    }
                    sw.WriteLine("," + StringClass.ALARMSET + ":" + GraphList[i].AlarmFlag.ToString());
                    if (GraphList[i].AlarmFlag == true)
                    {
                        sw.WriteLine("," + StringClass.ALARMVALUE + ":" + GraphList[i].AlarmValue.ToString());
                        if (GraphList[i].HighLowFlag == true)
                        {
                            sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                        }
                        else
                        {
                            sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                        }
                    }
                    else
                    {
                        sw.WriteLine("," + StringClass.ALARMVALUE + ":---");
                        sw.WriteLine("," + StringClass.ALARMCONDITION + ":---");
                    }
                    sw.WriteLine("");
                    sw.WriteLine("");
                }

                tempStr = "Time,";
                for (int i = 0; i < GraphList.Count; i++)
                {
                    tempStr = tempStr + StringClass.NoLabel + (i + 1).ToString() + ",";
                }
                sw.WriteLine(tempStr);

                tempStr = null;
                // Oldest filled slot first, as in the interactive save.
                for (int j = (GRAPHDATAMAX - 1); j >= 0; j--)
                {
                    if (graphDataTime[j].Ticks != 0)
                    {
                        tempStr = null;
                        tempStr = graphDataTime[j].ToString() + ",";
                        for (int i = 0; i < GraphList.Count; i++)
                        {
                            tempStr = tempStr + System.Math.Round(GraphList[i].GraphData[j], 1).ToString("0.0", StringClass.ci) + ",";
                        }
                        tempStr.Remove(tempStr.Length - 1);
                        sw.WriteLine(tempStr);
                    }
                }
                sw.Close();
            }
            else
            {
                // Tab-separated file, chosen when softDecimal is not 0.
                try
                {
                    sw = new StreamWriter(SaveFolder + "\\" + inStr + "_graphData.txt", false, Encoding.Default);
                }
                catch (System.IO.IOException errorMessage)
                {
                    MessageBox.Show(errorMessage.Message);
                    return;
                }
                catch
                {
                    MessageBox.Show("save error!");
                    return;
                }
                tempStr = null;
                for (int i = 0; i < GraphList.Count; i++)
                {
                    sw.WriteLine(StringClass.NoLabel + (i + 1).ToString());
                    sw.WriteLine("\t" + StringClass.SAVESENSORNAME + (GraphList[i].SensorNo + 1).ToString());
                    sw.WriteLine("\t" + StringClass.STARTX + ":" + GraphList[i].GraphRect.Left.ToString()
                        + "\t" + StringClass.STARTY + ":" + GraphList[i].GraphRect.Top.ToString());
                    sw.WriteLine("\t" + StringClass.ENDX + ":" + GraphList[i].GraphRect.Right.ToString()
                        + "\t" + StringClass.ENDY + ":" + GraphList[i].GraphRect.Bottom.ToString());
                    switch (GraphList[i].SelectFunction)
                    {
                        case 0:
                            sw.WriteLine("\t" + StringClass.SPOT);
                            break;
                        case 1:
                            sw.WriteLine("\t" + StringClass.AREAAVE);
                            break;
                        case 2:
                            sw.WriteLine("\t" + StringClass.AREAMAX);
                            break;
                        case 3:
                            sw.WriteLine("\t" + StringClass.AREAMIN);
                            break;
                        case 4:
                            sw.WriteLine("\t" + StringClass.AREADELTA);
                            break;
                        case 5:
                            sw.WriteLine("\t" + StringClass.TIMEDELTA);
                            break;
                        default:
                            sw.WriteLine("\t" + "No Type");
                            break;
                    }
                    sw.WriteLine("\t" + StringClass.ALARMSET + ":" + GraphList[i].AlarmFlag.ToString());
                    if (GraphList[i].AlarmFlag == true)
                    {
                        sw.WriteLine("\t" + StringClass.ALARMVALUE + ":" + GraphList[i].AlarmValue.ToString());
                        if (GraphList[i].HighLowFlag == true)
                        {
                            sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                        }
                        else
                        {
                            sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                        }
                    }
                    else
                    {
                        sw.WriteLine("\t" + StringClass.ALARMVALUE + ":---");
                        sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":---");
                    }
                    sw.WriteLine("");
                    sw.WriteLine("");
                }

                tempStr = "Time\t\t\t";
                for (int i = 0; i < GraphList.Count; i++)
                {
                    tempStr = tempStr + StringClass.NoLabel + (i + 1).ToString() + "\t";
                }
                sw.WriteLine(tempStr);

                tempStr = null;
                for (int j = (GRAPHDATAMAX - 1); j >= 0; j--)
                {
                    if (graphDataTime[j].Ticks != 0)
                    {
                        tempStr = null;
                        tempStr = graphDataTime[j].ToString() + "\t";
                        for (int i = 0; i < GraphList.Count; i++)
                        {
                            tempStr = tempStr + System.Math.Round(GraphList[i].GraphData[j], 1).ToString("0.0", StringClass.ci) + "\t";
                        }
                        tempStr.Remove(tempStr.Length - 1);
                        sw.WriteLine(tempStr);
                    }
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Builds one ListViewItem per series and appends them all to the hidden list view in a
        /// single AddRange. Rows already in the view are kept, and with no series the method
        /// returns without touching the view.
        /// </summary>
        public void setList()
        {
            int graphCount = GraphList.Count;
            ListViewItem[] tempLVI = new ListViewItem[graphCount];

            if (graphCount <= 0)
            {
                return;
            }
            
            for (int i = 0; i < graphCount; i++)
            {
                GraphDataClass graphDataC = GraphList[i];
                
                // Ten empty sub-items give ten columns: 0 label, 1 sensor, 2 to 5 start and end
                // corners, 6 function, 7 to 9 alarm state, value and condition.
                tempLVI[i] = new ListViewItem(new string[10]);

                int graphX = 0;
                int graphY = 0;
                int graphEndX = 0;
                int graphEndY = 0;
                Rectangle graphRectangle;

                bool graphAlarmSet = false;
                double Value = 0.0;
                bool graphHighLow = false;
                int graphSelectFunction = 0;
                int graphSensorNo = 0;
                Color graphColor = Color.Red;
                bool graphVisibleF = false;

                int graphTimeDeltaData = 0;
                int graphSubSelectFunction = 0;
                int graphAreaDeltaData = 0;

                graphRectangle = graphDataC.GraphRect;
                graphX = graphRectangle.X;
                graphY = graphRectangle.Y;
                // The end corner is X + Width and Y + Height, the same as Right and Bottom; X 10
                // with Width 4 gives 14.
                graphEndX = graphX + graphRectangle.Width;
                graphEndY = graphY + graphRectangle.Height;

                graphAlarmSet = graphDataC.AlarmFlag;
                Value = graphDataC.AlarmValue;
                graphHighLow = graphDataC.HighLowFlag;
                graphSelectFunction = graphDataC.SelectFunction;
                graphSensorNo = graphDataC.SensorNo;
                graphColor = graphDataC.GraphColor;
                graphVisibleF = graphDataC.Visible;

                graphTimeDeltaData = graphDataC.TimeDeltaData;
                graphSubSelectFunction = graphDataC.SubSelectFunction;
                graphAreaDeltaData = graphDataC.AreaDeltaData;

                // The row background shows the series' plot colour.
                tempLVI[i].BackColor = graphColor;
                tempLVI[i].SubItems[0].Text = StringClass.NoLabel + "." + (i + 1).ToString();

                string tempSelectFunction = null;
                switch (graphSelectFunction)
                {
                    case 0:
                        tempLVI[i].SubItems[6].Text = StringClass.SPOT;
                        break;
                    case 1:
                        tempLVI[i].SubItems[6].Text = StringClass.AREAAVE;
                        break;
                    case 2:
                        tempLVI[i].SubItems[6].Text = StringClass.AREAMAX;
                        break;
                    case 3:
                        tempLVI[i].SubItems[6].Text = StringClass.AREAMIN;
                        break;
                    case 4:
                        // An area-delta row shows the delta name, the sub-function, and the
                        // 1-based label of the subtracted series. Sub-function 1 with
                        // AreaDeltaData 0 shows the AREADELTA text, ":", the AREAAVE text, " - ",
                        // then the label followed by 1.
                        switch (graphSubSelectFunction)
                        {
                            case 0:
                                tempSelectFunction = StringClass.SPOT;
                                break;
                            case 1:
                                tempSelectFunction = StringClass.AREAAVE;
                                break;
                            case 2:
                                tempSelectFunction = StringClass.AREAMAX;
                                break;
                            case 3:
                                tempSelectFunction = StringClass.AREAMIN;
                                break;
                            default:
                                // A delta sub-function that is itself a delta or an unknown code
                                // is shown as ERROR.
                                tempSelectFunction = "ERROR";
                                break;
                        }
                        tempLVI[i].SubItems[6].Text = StringClass.AREADELTA + ":" + tempSelectFunction + " - " + StringClass.NoLabel + (graphAreaDeltaData + 1).ToString();
                        break;
                    case 5:
                        // A time-delta row shows the sub-function name, then TimeDeltaData after a
                        // slash, each using the StringClass texts.
                        switch (graphSubSelectFunction)
                        {
                            case 0:
                                tempSelectFunction = StringClass.SPOT;
                                break;
                            case 1:
                                tempSelectFunction = StringClass.AREAAVE;
                                break;
                            case 2:
                                tempSelectFunction = StringClass.AREAMAX;
                                break;
                            case 3:
                                tempSelectFunction = StringClass.AREAMIN;
                                break;
                            default:
                                tempSelectFunction = "ERROR";
                                break;
                        }
                        tempLVI[i].SubItems[6].Text = StringClass.TIMEDELTA + ":" + tempSelectFunction + "/" + graphTimeDeltaData.ToString();
                        break;
                    default:
                        tempLVI[i].SubItems[6].Text = "ERROR";
                        break;
                }
                // The sensor number is shown 1-based, as in the saved files.
                tempLVI[i].SubItems[1].Text = (graphSensorNo + 1).ToString();
                tempLVI[i].SubItems[2].Text = graphX.ToString();
                tempLVI[i].SubItems[3].Text = graphY.ToString();
                tempLVI[i].SubItems[4].Text = graphEndX.ToString();
                tempLVI[i].SubItems[5].Text = graphEndY.ToString();
                // The check box mirrors Visible; graphListViewItemCheckedMethod keeps the two in
                // step when the user toggles it.
                tempLVI[i].Checked = graphVisibleF;
                if (graphAlarmSet == true)
                {
                    tempLVI[i].SubItems[7].Text = StringClass.ALARMON;
                    tempLVI[i].SubItems[8].Text = Value.ToString();
                    if (graphHighLow == true)
                    {
                        tempLVI[i].SubItems[9].Text = StringClass.OVER;
                    }
                    else
                    {
                        tempLVI[i].SubItems[9].Text = StringClass.BELOW;
                    }
                }
                else
                {
                    // With alarms off, all three alarm columns show the off text.
                    tempLVI[i].SubItems[7].Text = StringClass.ALARMOFF;
                    tempLVI[i].SubItems[8].Text = StringClass.ALARMOFF;
                    tempLVI[i].SubItems[9].Text = StringClass.ALARMOFF;
                }
            }
            graphListView.Items.AddRange(tempLVI);
        }

        
    }
}
