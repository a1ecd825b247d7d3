using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LORDEVIA.Tests
{
    /// <summary>
    /// This is in the "LAN" collection because it shares GraphControlClass.Instance with the other
    /// tests, and tests in one collection run one at a time.
    /// </summary>
    [Collection("LAN")]
    public class GraphSetFormTests
    {
        // Opens the dialog as GraphControlClass.graphSetMenuItemMethod does, adds an area average
        // graph on the only sensor with interval 7, then presses Apply or Cancel.
        private static GraphSetForm addGraph(List<SensorDataClass> sensors, ListView listView, string button)
        {
            // The interval starts at 5, so Cancel (which keeps 5) can be told apart from Apply
            // (which takes 7).
            GraphSetForm form = new GraphSetForm { SensorList = sensors, GraphList = GraphControlClass.Instance.GraphList, WorkListView = listView, GraphInterval = 5 };
            form.Show();
            form.C<ComboBox>("functionComboBox").SelectedIndex = 1;
            form.C<NumericUpDown>("endXUpDown").Value = 10;
            form.C<NumericUpDown>("endYUpDown").Value = 20;
            form.C<NumericUpDown>("intervalUpDown").Value = 7;
            form.C<Button>("areaSetButton").PerformClick();
            form.C<Button>(button).PerformClick();
            // The form is disposed before it is returned; only its plain properties (DialogResult,
            // GraphInterval) are read afterwards.
            form.Dispose();
            return form;
        }

        [Fact]
        public void ApplyChangesGraphListAndListViewButCancelDoesNot()
        {
            GraphControlClass graphControl = GraphControlClass.Instance;
            ListView listView = graphControl.C<ListView>("graphListView");
            List<GraphDataClass> graphList = graphControl.GraphList;
            GraphDataClass existing = new GraphDataClass(0, 1, 2, 3, 4, false, 0.0, true, 0, Color.Red);
            graphList.Add(existing);
            graphControl.setList();
            // SensorNo 2 differs from the existing graph's 0, so the newly added entry can be
            // identified.
            List<SensorDataClass> sensors = new List<SensorDataClass> { new SensorDataClass(48, 47, graphList) { SensorNo = 2 } };

            GraphSetForm cancelled = addGraph(sensors, listView, "graphCancelButton");
            // Cancel must leave the very same single entry in the list.
            Assert.Same(existing, Assert.Single(graphList));
            Assert.Single(listView.Items);
            Assert.Equal(5, cancelled.GraphInterval);

            GraphSetForm applied = addGraph(sensors, listView, "graphSetButton");
            Assert.Equal(DialogResult.OK, applied.DialogResult);
            // Apply must change the shared list in place rather than replace it.
            Assert.Same(graphList, graphControl.GraphList);
            Assert.Equal(2, graphList.Count);
            Assert.Equal(new Rectangle(1, 2, 3, 4), graphList[0].GraphRect);
            Assert.Equal(2, graphList[1].SensorNo);
            Assert.Equal(new Rectangle(0, 0, 10, 20), graphList[1].GraphRect);
            Assert.Equal(1, graphList[1].SelectFunction);
            Assert.Equal(2, listView.Items.Count);
            Assert.Equal("3", listView.Items[1].SubItems[1].Text);
            Assert.Equal("10", listView.Items[1].SubItems[4].Text);
            Assert.Equal(7, applied.GraphInterval);
            // The shared list and list view are emptied for the tests that follow.
            graphList.Clear();
            graphControl.setList();
        }

        [Fact]
        public void TheGraphsAndTheirIntervalAreReadBackAsWritten()
        {
            // writeGraphData overwrites the user's GraphSettings, so they are kept here.
            List<SettingGraphClass> saved = Properties.Settings.Default.GraphSettings;
            SetupFileClass.writeGraphData(new List<GraphDataClass> { new GraphDataClass(0, 1, 2, 3, 4, false, 0.0, true, 0, Color.Red) }, 50.0, 10.0, 2);
            List<GraphDataClass> read = new List<GraphDataClass>();
            double max = 0, min = 0;
            int interval = 0;
            SetupFileClass.readGraphData(read, ref max, ref min, ref interval);
            // They are restored before any assertion, so a failure cannot leave them changed.
            Properties.Settings.Default.GraphSettings = saved;
            Assert.Equal(new Rectangle(1, 2, 3, 4), Assert.Single(read).GraphRect);
            Assert.Equal(new[] { 50.0, 10.0 }, new[] { max, min });
            Assert.Equal(2, interval);
        }
    }
}
