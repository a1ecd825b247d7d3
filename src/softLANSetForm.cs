using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace LORDEVIA
{
    /// <summary>
    /// Edits a working copy of the sensor list in sensorIPList. Nothing reaches sensorListC until
    /// Apply is confirmed in setLanIPButton_Click.
    /// </summary>
    public class softLANSetForm : Form
    {
        /// <summary>
        /// Matches the four cell slots of the combined tab built in SoftSetupClass.entrySensor.
        /// </summary>
        const int SENSORMAX = 4;
        SensorListClass sensorListC = null;
        GraphControlClass graphControlC = null;
        TabControl sensorTabControl = null;
        /// <summary>
        /// Kept in step with sensorListBox, with the same order and count, so a list box index is
        /// also an index here.
        /// </summary>
        List<SensorIPClass> sensorIPList = new List<SensorIPClass>();

        private IContainer components = null;
        private GroupBox LanIRGroupBox;
        private TextBox sensorIpBTextBox;
        private Label ipLabel;
        private TextBox sensorIpCTextBox;
        private TextBox sensorIpDTextBox;
        private TextBox sensorIpATextBox;
        private TextBox sensorNameBox;
        private Label nameLabel;
        private Button setLanIPButton;
        private Button cancelButton;
        private NumericUpDown sensorNoUpDown;
        private Label sensorNoLabel;
        private Button eraseButton;
        private Button entryButton;
        private ListBox sensorListBox;

        public softLANSetForm(SensorListClass inSensorListC, GraphControlClass inGraphControlC, TabControl inSensorTabControl)
        {
            InitializeComponent();
            stringSetMethod();
            sensorListC = inSensorListC;
            graphControlC = inGraphControlC;
            sensorTabControl = inSensorTabControl;
        }

        public void stringSetMethod()
        {
            this.Text = StringClass.IPSETFORM;
            setLanIPButton.Text = StringClass.IPSETBUTTON;
            cancelButton.Text = StringClass.IPCANCELBUTTON;
            sensorNoLabel.Text = StringClass.SENSORNOLABEL;
            entryButton.Text = StringClass.IPENTRYBUTTON;
            eraseButton.Text = StringClass.IPERASEBUTTON;
            nameLabel.Text = StringClass.SENSORNAME;
            ipLabel.Text = StringClass.IPADDRESS;
            LanIRGroupBox.Text = StringClass.LANIRGROUPBOX;
        }

        private void sensorIpATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void sensorIpBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void sensorIpCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void sensorIpDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        /// <summary>
        /// Allows digits only. Backspace is allowed again afterwards so the user can still delete.
        /// Pasted text is not filtered here, so the Leave handlers still parse and catch.
        /// </summary>
        private void keyCheck(KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
            if (e.KeyChar == 0x08)
            {
                e.Handled = false;
            }
        }

        private void sensorIpATextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty or unreadable text throws and goes to the catch, which restores the
                // default just as an out-of-range value does.
                int ip = Convert.ToInt32(sensorIpATextBox.Text);
                if (0 > ip || ip > 255) //192
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpATextBox.Text = "192";
                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpATextBox.Text = "192";
            }
        }

        private void sensorIpBTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                int ip = Convert.ToInt32(sensorIpBTextBox.Text);
                if (0 > ip || ip > 255) //168
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpBTextBox.Text = "168";
                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpBTextBox.Text = "168";
            }
        }

        /// <summary>
        /// This runs on every edit, not on leaving the box. Clearing the box shows the message at
        /// once and puts back "1". Setting Text raises this event again, but with a valid value.
        /// </summary>
        private void sensorIpCTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int ip = Convert.ToInt32(sensorIpCTextBox.Text);
                if (0 > ip || ip > 255) //1
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpCTextBox.Text = "1";
                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpCTextBox.Text = "1";
            }
        }

        private void sensorIpDTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                int ip = Convert.ToInt32(sensorIpDTextBox.Text);
                if (0 > ip || ip > 255) //254 - n
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    // The default last octet falls as the sensor number rises: sensor 1 gives 254
                    // and sensor 3 gives 252.
                    sensorIpDTextBox.Text = (255 - (int)(sensorNoUpDown.Value)).ToString();
                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpDTextBox.Text = (255 - (int)(sensorNoUpDown.Value)).ToString();
            }
        }

        private void setLanIPButton_Click(object sender, EventArgs e)
        {
            SensorDataClass tmpSensorDataClass;
            SoftSetupClass tmpSoftSetup = SoftSetupClass.Instance;
            // The user is asked first because the steps below discard all graphs and tabs.
            if (MessageBox.Show(StringClass.GRAPHLOSTMESSAGE, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
            {
                return;
            }
            // Old graphs, sensor data and tabs are cleared before the rebuild, so entrySensor sees
            // only the new sensors. An empty list leaves no tabs and saves no sensors.
            graphControlC.graphClear();
            sensorListC.SensorDataList.Clear();
            sensorTabControl.TabPages.Clear();
            for (int ii = 0; ii < sensorIPList.Count; ii++)
            {
                tmpSensorDataClass = new SensorDataClass(48, 47, graphControlC.GraphList);
                tmpSensorDataClass.SensorNo = sensorIPList[ii].SensorNo;
                tmpSensorDataClass.SensorIP = sensorIPList[ii].SensorIP;
                tmpSensorDataClass.SensorName = sensorIPList[ii].SensorStr;
                tmpSensorDataClass.AutoRangeFlag = false;
                tmpSensorDataClass.RangeMax = 40;
                tmpSensorDataClass.RangeMin = 0;
                tmpSensorDataClass.ColorNo = 1;
                tmpSensorDataClass.SaveFlag = false;
                tmpSensorDataClass.RotNo = 0;
                tmpSensorDataClass.FrameAveFlag = false;
                tmpSensorDataClass.AverageCount = 2;
                tmpSensorDataClass.SmoothFlag = false;
                tmpSensorDataClass.MedianFlag = false;
                tmpSensorDataClass.SelfResetTimer_interval = 1;
                sensorListC.setSensorData(tmpSensorDataClass);
            }

            // Saved graph settings are reset before the tabs are rebuilt and the setup is written.
            Properties.Settings.Default.GraphSettings = new List<SettingGraphClass>();
            tmpSoftSetup.entrySensor();

            SetupFileClass.writeSensor(sensorListC);
            SetupFileClass.writeGraphData(graphControlC.GraphList, graphControlC.MaxRangeData, graphControlC.MinRangeData, graphControlC.GraphTimerInterval);
            // On a modal form this also closes the dialog.
            DialogResult = DialogResult.OK; // Set the DialogResult to return to the calling  
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel; // Set the DialogResult to return to the calling  
            Close(); // Close the Dialog Box
        }

        private void entryButton_Click(object sender, EventArgs e)
        {
            bool temporaryFlag = false;
            int i = 0;
            SensorIPClass tmpSensorIP;
            // SensorNo is kept zero-based, as the shown number minus one. Tab titles add the one
            // back.
            tmpSensorIP = new SensorIPClass((int)sensorNoUpDown.Value - 1, IPAddress.Parse(sensorIpATextBox.Text + "." + sensorIpBTextBox.Text + "." + sensorIpCTextBox.Text + "." + sensorIpDTextBox.Text), sensorNameBox.Text);
            if (sensorIPList.Count >= SENSORMAX)
            {
                MessageBox.Show(StringClass.SETMAXOVER);
                return;
            }
            for (int j = 0; j < sensorIPList.Count; j++)
            {
                // Addresses are compared as text. Either a repeated address or a repeated number
                // rejects the entry.
                if ((sensorIPList[j].SensorIP.ToString() == tmpSensorIP.SensorIP.ToString()) || (sensorIPList[j].SensorNo == tmpSensorIP.SensorNo))
                {
                    temporaryFlag = true;
                }
            }
            if (temporaryFlag)
            {
                MessageBox.Show(StringClass.IPDATAOVERLAPMESSAGE);
                return;
            }
            sensorIPList.Add(tmpSensorIP);
            sensorListBox.Items.Add(tmpSensorIP.readSensorIPStr());

            // Offers the next number, pinned to 254 because assigning above the control's Maximum
            // throws.
            i = (int)sensorNoUpDown.Value + 1;
            if (i + 1 > 254)
            {
                i = 254;
            }
            sensorNoUpDown.Value = i;

            try
            {
                // Steps the last octet down by one for the next entry, so 254 becomes 253. Below 1
                // it wraps to 254, and unreadable text counts as 254.
                i = Convert.ToInt32(sensorIpDTextBox.Text);
            }
            catch
            {
                i = 254;
            }
            i = i - 1;
            if (i < 1)
            {
                i = 254;
            }
            sensorIpDTextBox.Text = i.ToString();
        }

        private void softLANSetForm_Load(object sender, EventArgs e)
        {
            // Rebuilt from sensorListC on every load, so entries that were not applied last time
            // are dropped.
            sensorIPList.Clear();
            sensorListBox.Items.Clear();

            if (sensorListC == null)
            {
                return;
            }

            if (sensorListC.getEntrySensorCount() != 0)
            {
                int n;
                IPAddress tmpIP;
                string tmpStr;
                SensorIPClass tmpSensorIP;
                for (int k = 0; k < sensorListC.getEntrySensorCount(); k++)
                {
                    n = sensorListC.SensorDataList[k].SensorNo;
                    tmpIP = sensorListC.SensorDataList[k].SensorIP;
                    tmpStr = sensorListC.SensorDataList[k].SensorName;
                    tmpSensorIP = new SensorIPClass(n, tmpIP, tmpStr);
                    sensorIPList.Add(tmpSensorIP);
                    sensorListBox.Items.Add(tmpSensorIP.readSensorIPStr());
                }

                // The highest stored number is zero-based. The shown number is n + 1 and the next
                // free one is n + 2, so stored numbers 0 and 1 give 3.
                n = 0;
                for (int j = 0; j < sensorListC.getEntrySensorCount(); j++)
                {
                    n = Math.Max(n, sensorListC.SensorDataList[j].SensorNo);
                }
                if ((n + 1) < 254)
                {
                    sensorNoUpDown.Value = (n + 1) + 1;
                }
                else
                {
                    sensorNoUpDown.Value = 254;
                }

                byte[] dddd;
                // Takes the last octet of the last listed sensor minus one, never below 1, so
                // x.x.x.253 gives 252.
                dddd = sensorListC.SensorDataList[sensorListC.getEntrySensorCount() - 1].SensorIP.GetAddressBytes();
                if (dddd[3] > 1)
                {
                    sensorIpDTextBox.Text = (dddd[3] - 1).ToString();
                }
                else
                {
                    sensorIpDTextBox.Text = "1";
                }
            }
        }

        private void eraseButton_Click(object sender, EventArgs e)
        {
            // Items are copied first because removing them changes SelectedItems. Removal runs
            // from the highest selected index down so lower indices stay valid.
            object[] selectedItems = new object[sensorListBox.SelectedItems.Count];
            sensorListBox.SelectedItems.CopyTo(selectedItems, 0);
            for (int i = sensorListBox.SelectedItems.Count - 1; 0 <= i; --i)
            {
                sensorIPList.RemoveAt(sensorListBox.SelectedIndices[i]);
            }
            foreach (object n in selectedItems)
            {
                sensorListBox.Items.Remove(n);
            }
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(softLANSetForm));
            this.LanIRGroupBox = new GroupBox();
            this.sensorListBox = new ListBox();
            this.eraseButton = new Button();
            this.entryButton = new Button();
            this.sensorNameBox = new TextBox();
            this.sensorNoUpDown = new NumericUpDown();
            this.nameLabel = new Label();
            this.sensorNoLabel = new Label();
            this.sensorIpBTextBox = new TextBox();
            this.ipLabel = new Label();
            this.sensorIpATextBox = new TextBox();
            this.sensorIpCTextBox = new TextBox();
            this.sensorIpDTextBox = new TextBox();
            this.setLanIPButton = new Button();
            this.cancelButton = new Button();
            this.LanIRGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.sensorNoUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // LanIRGroupBox
            // 
            this.LanIRGroupBox.Controls.Add(this.sensorListBox);
            this.LanIRGroupBox.Controls.Add(this.eraseButton);
            this.LanIRGroupBox.Controls.Add(this.entryButton);
            this.LanIRGroupBox.Controls.Add(this.sensorNameBox);
            this.LanIRGroupBox.Controls.Add(this.sensorNoUpDown);
            this.LanIRGroupBox.Controls.Add(this.nameLabel);
            this.LanIRGroupBox.Controls.Add(this.sensorNoLabel);
            this.LanIRGroupBox.Controls.Add(this.sensorIpBTextBox);
            this.LanIRGroupBox.Controls.Add(this.ipLabel);
            this.LanIRGroupBox.Controls.Add(this.sensorIpATextBox);
            this.LanIRGroupBox.Controls.Add(this.sensorIpCTextBox);
            this.LanIRGroupBox.Controls.Add(this.sensorIpDTextBox);
            this.LanIRGroupBox.Location = new Point(12, 12);
            this.LanIRGroupBox.Name = "LanIRGroupBox";
            this.LanIRGroupBox.Size = new Size(260, 310);
            this.LanIRGroupBox.TabIndex = 28;
            this.LanIRGroupBox.TabStop = false;
            this.LanIRGroupBox.Text = "センサIP登録";
            // 
            // sensorListBox
            // 
            this.sensorListBox.FormattingEnabled = true;
            this.sensorListBox.HorizontalScrollbar = true;
            this.sensorListBox.ItemHeight = 12;
            this.sensorListBox.Location = new Point(17, 161);
            this.sensorListBox.Name = "sensorListBox";
            this.sensorListBox.ScrollAlwaysVisible = true;
            this.sensorListBox.SelectionMode = SelectionMode.MultiExtended;
            this.sensorListBox.Size = new Size(233, 112);
            this.sensorListBox.TabIndex = 31;
            // 
            // eraseButton
            // 
            this.eraseButton.Location = new Point(179, 278);
            this.eraseButton.Name = "eraseButton";
            this.eraseButton.Size = new Size(71, 26);
            this.eraseButton.TabIndex = 13;
            this.eraseButton.Text = "button2";
            this.eraseButton.UseVisualStyleBackColor = true;
            this.eraseButton.Click += new EventHandler(this.eraseButton_Click);
            // 
            // entryButton
            // 
            this.entryButton.Location = new Point(106, 278);
            this.entryButton.Name = "entryButton";
            this.entryButton.Size = new Size(71, 26);
            this.entryButton.TabIndex = 12;
            this.entryButton.Text = "button1";
            this.entryButton.UseVisualStyleBackColor = true;
            this.entryButton.Click += new EventHandler(this.entryButton_Click);
            // 
            // sensorNameBox
            // 
            this.sensorNameBox.BackColor = Color.White;
            this.sensorNameBox.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.sensorNameBox.Location = new Point(17, 136);
            this.sensorNameBox.Name = "sensorNameBox";
            this.sensorNameBox.Size = new Size(233, 19);
            this.sensorNameBox.TabIndex = 9;
            // 
            // sensorNoUpDown
            // 
            this.sensorNoUpDown.Location = new Point(17, 40);
            this.sensorNoUpDown.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.sensorNoUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.sensorNoUpDown.Name = "sensorNoUpDown";
            this.sensorNoUpDown.Size = new Size(54, 19);
            this.sensorNoUpDown.TabIndex = 11;
            this.sensorNoUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(15, 121);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(58, 12);
            this.nameLabel.TabIndex = 8;
            this.nameLabel.Text = "センサ名称";
            // 
            // sensorNoLabel
            // 
            this.sensorNoLabel.AutoSize = true;
            this.sensorNoLabel.Location = new Point(15, 25);
            this.sensorNoLabel.Name = "sensorNoLabel";
            this.sensorNoLabel.Size = new Size(35, 12);
            this.sensorNoLabel.TabIndex = 10;
            this.sensorNoLabel.Text = "label1";
            // 
            // sensorIpBTextBox
            // 
            this.sensorIpBTextBox.BackColor = Color.White;
            this.sensorIpBTextBox.ImeMode = ImeMode.Disable;
            this.sensorIpBTextBox.Location = new Point(77, 86);
            this.sensorIpBTextBox.Name = "sensorIpBTextBox";
            this.sensorIpBTextBox.Size = new Size(54, 19);
            this.sensorIpBTextBox.TabIndex = 4;
            this.sensorIpBTextBox.Text = "168";
            this.sensorIpBTextBox.KeyPress += new KeyPressEventHandler(this.sensorIpBTextBox_KeyPress);
            this.sensorIpBTextBox.Leave += new EventHandler(this.sensorIpBTextBox_Leave);
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new Point(15, 71);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new Size(51, 12);
            this.ipLabel.TabIndex = 7;
            this.ipLabel.Text = "IPアドレス";
            // 
            // sensorIpATextBox
            // 
            this.sensorIpATextBox.BackColor = Color.White;
            this.sensorIpATextBox.ImeMode = ImeMode.Disable;
            this.sensorIpATextBox.Location = new Point(17, 86);
            this.sensorIpATextBox.Name = "sensorIpATextBox";
            this.sensorIpATextBox.Size = new Size(54, 19);
            this.sensorIpATextBox.TabIndex = 3;
            this.sensorIpATextBox.Text = "192";
            this.sensorIpATextBox.KeyPress += new KeyPressEventHandler(this.sensorIpATextBox_KeyPress);
            this.sensorIpATextBox.Leave += new EventHandler(this.sensorIpATextBox_Leave);
            // 
            // sensorIpCTextBox
            // 
            this.sensorIpCTextBox.BackColor = Color.White;
            this.sensorIpCTextBox.ImeMode = ImeMode.Disable;
            this.sensorIpCTextBox.Location = new Point(136, 86);
            this.sensorIpCTextBox.Name = "sensorIpCTextBox";
            this.sensorIpCTextBox.Size = new Size(54, 19);
            this.sensorIpCTextBox.TabIndex = 5;
            this.sensorIpCTextBox.Text = "1";
            this.sensorIpCTextBox.TextChanged += new EventHandler(this.sensorIpCTextBox_TextChanged);
            this.sensorIpCTextBox.KeyPress += new KeyPressEventHandler(this.sensorIpCTextBox_KeyPress);
            // 
            // sensorIpDTextBox
            // 
            this.sensorIpDTextBox.BackColor = Color.White;
            this.sensorIpDTextBox.ImeMode = ImeMode.Disable;
            this.sensorIpDTextBox.Location = new Point(196, 86);
            this.sensorIpDTextBox.Name = "sensorIpDTextBox";
            this.sensorIpDTextBox.Size = new Size(54, 19);
            this.sensorIpDTextBox.TabIndex = 6;
            this.sensorIpDTextBox.Text = "254";
            this.sensorIpDTextBox.KeyPress += new KeyPressEventHandler(this.sensorIpDTextBox_KeyPress);
            this.sensorIpDTextBox.Leave += new EventHandler(this.sensorIpDTextBox_Leave);
            // 
            // setLanIPButton
            // 
            this.setLanIPButton.Location = new Point(89, 328);
            this.setLanIPButton.Name = "setLanIPButton";
            this.setLanIPButton.Size = new Size(86, 28);
            this.setLanIPButton.TabIndex = 29;
            this.setLanIPButton.Text = "適用";
            this.setLanIPButton.UseVisualStyleBackColor = true;
            this.setLanIPButton.Click += new EventHandler(this.setLanIPButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new Point(186, 328);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(86, 28);
            this.cancelButton.TabIndex = 30;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // softLANSetForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(282, 368);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setLanIPButton);
            this.Controls.Add(this.LanIRGroupBox);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(379, 613);
            this.Name = "softLANSetForm";
            this.Text = "softLANSetForm";
            this.Load += new EventHandler(this.softLANSetForm_Load);
            this.LanIRGroupBox.ResumeLayout(false);
            this.LanIRGroupBox.PerformLayout();
            ((ISupportInitialize)(this.sensorNoUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
