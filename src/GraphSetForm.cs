using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LORDEVIA
{
    /// <summary>
    /// Zone graph setup. Graphs are edited on copies; GraphList, WorkListView and GraphInterval
    /// change only when Apply is pressed.
    /// </summary>
    public partial class GraphSetForm : Form
    {
        // SensorDataClass keeps per-graph flags for eight graphs (t0GraphFlag, t1GraphFlag).
        private const int GRAPHMAX = 8;
        // GraphColor is saved by name and restored with Color.FromName, so only named colours are used.
        private static readonly Color[] graphColors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Magenta, Color.DeepSkyBlue, Color.Gold, Color.Gray };
        /// <summary>
        /// Row i of graphListView and item i of compareComboBox always stand for workList[i], and
        /// AreaDeltaData stores that index.
        /// </summary>
        private List<GraphDataClass> workList;

        public List<SensorDataClass> SensorList { get; set; }
        /// <summary>
        /// Shared with every SensorDataClass, so Apply refills this list instead of replacing it.
        /// </summary>
        public List<GraphDataClass> GraphList { get; set; }
        /// <summary>
        /// The graph window's list view, filled by GraphControlClass.setList from GraphList.
        /// </summary>
        public ListView WorkListView { get; set; }
        /// <summary>
        /// Sampling interval in seconds.
        /// </summary>
        public int GraphInterval { get; set; }

        //コンストラクタ
        public GraphSetForm()
        {
            InitializeComponent();
            // stringSetMethod appends the function items, so calling it a second time would list
            // each function twice.
            stringSetMethod();//表示する文字列の設定
        }

        //フォームに表示する文字列を設定
        public void stringSetMethod()
        {
            this.Text = StringClass.GRAPHSETFORM;
            sensorNoGroupBox.Text = StringClass.SENSORNOGROUP;
            areaSetGroupBox.Text = StringClass.AREASETGROUP;
            startLabel.Text = StringClass.GRAPHSETSTARTLABEL;
            endLabel.Text = StringClass.GRAPHSETENDLABEL;
            areaGroupBox.Text = StringClass.AREAGROUP;
            areaLabel.Text = StringClass.AREALABEL_A;
            timeDeltaLabel.Text = StringClass.TIMEDELTALABEL;
            alarmSetGroupBox.Text = StringClass.ALARMSETGROUP;
            alarmOnRadioButton.Text = StringClass.ALARMONBUTTON;
            alarmOffRadioButton.Text = StringClass.ALARMOFFBUTTON;
            alarmValueLabel.Text = StringClass.ALARMVALUELABEL;
            overRadioButton.Text = StringClass.OVERBUTTON;
            belowRadioButton.Text = StringClass.BELOWBUTTON;
            intervalGroupBox.Text = StringClass.INTERVALGROUP;
            areaSetButton.Text = StringClass.AREASETBUTTON;
            areaEraseButton.Text = StringClass.AREAERASEBUTTON;
            graphSetButton.Text = StringClass.GRAPHSETBUTTON;
            graphCancelButton.Text = StringClass.GRAPHCANCELBUTTON;
            noColumnHeader.Text = StringClass.SETNO;
            sensorColumnHeader.Text = StringClass.SETLISTSENSORNAME;
            startColumnHeader.Text = StringClass.GRAPHSETSTARTLABEL;
            endColumnHeader.Text = StringClass.GRAPHSETENDLABEL;
            functionColumnHeader.Text = StringClass.AREADATA;
            // The item index is the SelectFunction / SubSelectFunction value (EnumClass.graphFunction).
            functionComboBox.Items.AddRange(new object[] { StringClass.SPOT, StringClass.AREAAVE, StringClass.AREAMAX, StringClass.AREAMIN, StringClass.AREADELTA, StringClass.TIMEDELTA });
            subFunctionComboBox.Items.AddRange(new object[] { StringClass.SPOT, StringClass.AREAAVE, StringClass.AREAMAX, StringClass.AREAMIN });
        }

        private void GraphSetForm_Load(object sender, EventArgs e)
        {
            foreach (SensorDataClass sensor in SensorList)
            {
                // The combo index follows SensorList order, which areaSetButton_Click relies on
                // when it reads SensorList[SelectedIndex].
                sensorComboBox.Items.Add(StringClass.SENSOR + (sensor.SensorNo + 1).ToString());
            }
            // With no sensors the selection stays -1, and Enter then does nothing.
            if (SensorList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }
            // Index 0 exists because the constructor has already filled both function lists.
            functionComboBox.SelectedIndex = 0;
            subFunctionComboBox.SelectedIndex = 0;
            intervalUpDown.Value = GraphInterval;
            // Each graph is rebuilt from the constructor plus the four properties it does not
            // take. A new GraphDataClass property must be added here too, or Apply drops it.
            workList = GraphList.ConvertAll(g => new GraphDataClass(g.SensorNo, g.GraphRect.X, g.GraphRect.Y, g.GraphRect.Width, g.GraphRect.Height,
                g.AlarmFlag, g.AlarmValue, g.HighLowFlag, g.SelectFunction, g.GraphColor)
            {
                Visible = g.Visible,
                TimeDeltaData = g.TimeDeltaData,
                SubSelectFunction = g.SubSelectFunction,
                AreaDeltaData = g.AreaDeltaData
            });
            listUpdate();
        }

        // Rebuilds this dialog's list and the Comparing Zone choices from workList.
        private void listUpdate()
        {
            graphListView.Items.Clear();
            compareComboBox.Items.Clear();
            for (int i = 0; i < workList.Count; i++)
            {
                GraphDataClass graph = workList[i];
                string no = StringClass.NoLabel + "." + (i + 1).ToString();
                ListViewItem item = new ListViewItem(new string[] { no, (graph.SensorNo + 1).ToString(),
                    graph.GraphRect.Left + "/" + graph.GraphRect.Top, graph.GraphRect.Right + "/" + graph.GraphRect.Bottom,
                    functionComboBox.Items[graph.SelectFunction].ToString() });
                item.BackColor = graph.GraphColor;
                graphListView.Items.Add(item);
                compareComboBox.Items.Add(no);
            }
        }

        // Shows the selected graph in the controls, so that Enter updates it.
        private void graphListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (graphListView.SelectedIndices.Count == 0)
            {
                return;
            }
            GraphDataClass graph = workList[graphListView.SelectedIndices[0]];
            // If the graph's sensor is no longer in SensorList, FindIndex gives -1. The combo then
            // clears, and Enter returns without saving.
            sensorComboBox.SelectedIndex = SensorList.FindIndex(s => s.SensorNo == graph.SensorNo);
            startXUpDown.Value = graph.GraphRect.Left;
            startYUpDown.Value = graph.GraphRect.Top;
            endXUpDown.Value = graph.GraphRect.Right;
            endYUpDown.Value = graph.GraphRect.Bottom;
            functionComboBox.SelectedIndex = graph.SelectFunction;
            subFunctionComboBox.SelectedIndex = graph.SubSelectFunction;
            // Graphs that are not AREADELTA store 0 here, so the first row shows as their compared
            // zone.
            compareComboBox.SelectedIndex = graph.AreaDeltaData;
            timeDeltaUpDown.Value = graph.TimeDeltaData;
            (graph.AlarmFlag ? alarmOnRadioButton : alarmOffRadioButton).Checked = true;
            // As with every NumericUpDown here, a stored value outside Minimum..Maximum throws.
            alarmValueUpDown.Value = (decimal)graph.AlarmValue;
            (graph.HighLowFlag ? overRadioButton : belowRadioButton).Checked = true;
        }

        // Enter: updates the selected graph, or adds a new one when no row is selected.
        private void areaSetButton_Click(object sender, EventArgs e)
        {
            // -1 means add; otherwise the selected row is replaced in place.
            int editIndex = graphListView.SelectedIndices.Count == 0 ? -1 : graphListView.SelectedIndices[0];
            int function = functionComboBox.SelectedIndex;
            int compareIndex = compareComboBox.SelectedIndex;
            if (sensorComboBox.SelectedIndex < 0)
            {
                return;
            }
            // The limit applies only to adding, so editing still works with eight graphs.
            if (editIndex < 0 && workList.Count >= GRAPHMAX)
            {
                MessageBox.Show(StringClass.SETMAXOVER);
                return;
            }
            // GraphControlClass.graphAreaDelta evaluates only functions 0..3 on the compared graph.
            if (function == (int)EnumClass.graphFunction.AREADELTA
                && (compareIndex < 0 || compareIndex == editIndex || workList[compareIndex].SelectFunction >= (int)EnumClass.graphFunction.AREADELTA))
            {
                // This rejects a missing compared zone, the zone itself, or a zone that is itself
                // AREADELTA or TIMEDELTA.
                MessageBox.Show(StringClass.ENTRYERRORMESSAGE);
                return;
            }

            // Start 2 and end 5 give Width 3, so GraphRect.Right is 5 again.
            int x = (int)startXUpDown.Value;
            int y = (int)startYUpDown.Value;
            // A new graph takes the first palette colour whose name no graph uses. An edit keeps
            // its colour, and a new graph starts visible.
            Color color = editIndex < 0
                ? Array.Find(graphColors, c => !workList.Exists(g => g.GraphColor.Name == c.Name))
                : workList[editIndex].GraphColor;
            // The end point is inclusive: GraphRect.Right and Bottom are the last cell.
            GraphDataClass graph = new GraphDataClass(SensorList[sensorComboBox.SelectedIndex].SensorNo,
                x, y, (int)endXUpDown.Value - x, (int)endYUpDown.Value - y,
                alarmOnRadioButton.Checked, (double)alarmValueUpDown.Value, overRadioButton.Checked, function, color)
            {
                Visible = editIndex < 0 || workList[editIndex].Visible,
                SubSelectFunction = subFunctionComboBox.SelectedIndex,
                AreaDeltaData = function == (int)EnumClass.graphFunction.AREADELTA ? compareIndex : 0,
                TimeDeltaData = (int)timeDeltaUpDown.Value
            };
            if (editIndex < 0)
            {
                workList.Add(graph);
            }
            else
            {
                // Replacing at the same index keeps every AreaDeltaData that points at this row
                // valid.
                workList[editIndex] = graph;
            }
            listUpdate();
        }

        // Delete: graphs comparing against the deleted zone keep their own base function.
        private void areaEraseButton_Click(object sender, EventArgs e)
        {
            if (graphListView.SelectedIndices.Count == 0)
            {
                return;
            }
            int index = graphListView.SelectedIndices[0];
            // index is the deleted row's position before removal, which is what AreaDeltaData of
            // the dependent graphs holds.
            Predicate<GraphDataClass> comparing = g => g.SelectFunction == (int)EnumClass.graphFunction.AREADELTA && g.AreaDeltaData == index;
            // Confirmation is asked only when some graph compares against this row.
            if (workList.Exists(comparing)
                && MessageBox.Show(StringClass.ERASEMESSAGE, StringClass.ERASECONFIRMMESSAGE, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
            {
                return;
            }
            // Remove first, then renumber. Rows after index move up one, so after deleting row 1,
            // a graph comparing row 3 points at row 2.
            workList.RemoveAt(index);
            foreach (GraphDataClass graph in workList)
            {
                if (comparing(graph))
                {
                    // SubSelectFunction comes from a four-item combo, so the fallback is always a
                    // plain zone function.
                    graph.SelectFunction = graph.SubSelectFunction;
                    graph.AreaDeltaData = 0;
                }
                else if (graph.SelectFunction == (int)EnumClass.graphFunction.AREADELTA && graph.AreaDeltaData > index)
                {
                    graph.AreaDeltaData--;
                }
            }
            listUpdate();
        }

        // Apply
        private void graphSetButton_Click(object sender, EventArgs e)
        {
            // The caller runs its timer at GraphInterval * 1000 ms.
            if (intervalUpDown.Value < 1)
            {
                MessageBox.Show(StringClass.INTERVALERROR);
                return;
            }
            // Nothing is copied back until the interval check passes.
            GraphInterval = (int)intervalUpDown.Value;
            GraphList.Clear();
            // GraphList now holds workList's objects themselves, not copies.
            GraphList.AddRange(workList);
            // setList appends rows for GraphControlClass.GraphList to its own list view, which the
            // caller passes in as GraphList and WorkListView.
            WorkListView.Items.Clear();
            // This runs after the refill because it reads GraphList.
            GraphControlClass.Instance.setList();
            this.DialogResult = DialogResult.OK;
        }
    }
}
