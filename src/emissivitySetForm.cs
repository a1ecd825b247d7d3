using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace LORDEVIA
{
    /// <summary>
    /// Dialog that applies one emissivity to a chosen sensor, either as a single serial command or
    /// as 48 table blocks sent over the network from a background worker.
    /// </summary>
    public class EmissivitySetForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox cameraNoGroupBox;
        private System.Windows.Forms.NumericUpDown emissivityUpDown;
        private System.Windows.Forms.GroupBox emiSetGroupBox;
        private System.Windows.Forms.Label setRangeLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox emiMessageTextBox;
        private System.Windows.Forms.ProgressBar emiSetBar;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.ComponentModel.BackgroundWorker emiSetBackgroundWorker;
        public System.Windows.Forms.Button emissivitySetButton;

        public EmissivitySetForm()
        {
            InitializeComponent();
            emissivitySetFormInitialize();
        }

        /// <summary>
        /// Must be set before the form loads; combo box index i stands for SensorList[i].
        /// </summary>
        public System.Collections.Generic.List<SensorDataClass> SensorList { get; set; }

        private void emissivitySetFormInitialize()
        {
            stringSetMethod();
        }

        public void stringSetMethod()
        {
            this.Icon = Properties.Resources.IRIcon;

            this.Text = StringClass.EMISSIVITYSETFORM;

             cameraNoGroupBox.Text	=	StringClass.CAMERANOGROUP      ;     
             emiSetGroupBox.Text	=	StringClass.EMISETGROUP        ;     
            // Only 1 picks the alternate range text; 0 and any other value fall back to the
            // default label.
            if (Properties.Settings.Default.softDecimal == 0)
            {
                setRangeLabel.Text	=	StringClass.SETRANGELABEL      ;     
            }
            else if (Properties.Settings.Default.softDecimal == 1)
            {

                setRangeLabel.Text = StringClass.SETRANGELABEL_B;

            }
            else
            {
                setRangeLabel.Text = StringClass.SETRANGELABEL;
            }

            this.emissivitySetButton.Text	=	StringClass.EMISETBUTTON       ;
             this.cancelButton.Text     =   StringClass.EMICANCELBUTTON       ;     
        }

        private void emissivitySetButton_Click(object sender, EventArgs e)
        {
            double emissivityValue = 0d;

            // Nothing is selected when SensorList is empty, so the click does nothing then.
            if (sensorComboBox.SelectedIndex < 0)
            {
                return;
            }

            byte sensorNo = (byte)(SensorList[sensorComboBox.SelectedIndex].SensorNo);
            byte normalLightCorrection = 1;            
            if(CommandClass.Instance.SerialFlag)
            {
                // The sensor is sent the reciprocal, not the emissivity itself: 0.95 gives about
                // 1.0526. The up-down range 0.10 to 1.00 keeps this between 1 and 10 and never
                // divides by zero.
                emissivityValue = 1.0 / (double)emissivityUpDown.Value;

                setButtonBool(false);
                CommandClass comClass = CommandClass.Instance;
                comClass.SendIPAddress = SensorList[sensorComboBox.SelectedIndex].SensorIP;
                comClass.setGetExyDataCommand(normalLightCorrection, sensorNo, emissivityValue);
                comClass.exySendMethod();
            }
            else
            {
                // The network path also locks Cancel, since the worker keeps writing to this form
                // until it finishes.
                setButtonBool(false);
                cancelButton.Enabled = false;
                emiSetBackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Called from the worker thread as well as the UI thread, so the change goes through
        /// ControlUtilClass.SafelyOperated instead of setting the controls directly.
        /// </summary>
        public void setButtonBool(bool inBool)
        {
            MethodInvoker inv = delegate
            {
                emissivitySetButton.Enabled = inBool;
                cancelButton.Enabled = inBool;
                // Hiding the control box keeps the user from closing the form while a send is
                // running.
                this.ControlBox = inBool;
            };

            Control parentForm = this;
            ControlUtilClass.SafelyOperated(parentForm, inv);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EmissivitySetForm_Load(object sender, EventArgs e)
        {
            emiMessageTextBox.Text = "";
            sensorComboBox.Items.Clear();
            for (int i = 0; i < SensorList.Count; i++)
            {
                // Shown numbers are one-based, so SensorNo 0 appears as 1.
                sensorComboBox.Items.Add(StringClass.SENSOR + (SensorList[i].SensorNo + 1).ToString());
            }
            if (SensorList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0; 
            }
        }

        public void exyMessage(Object sender, ReceiveEventArgs e)
        {
            // Replies can arrive while the form is being torn down; their text is dropped then.
            if (this.Disposing){ return; }
            MethodInvoker inv = delegate
            {
                emiMessageTextBox.Text     = e.eventData;
                if (e.eventData == StringClass.SENDERROR)
                {
                    emiSetBar.Value = 0;
                }
            };
            Control parentForm = this;
            ControlUtilClass.SafelyOperated(parentForm, inv);
        }

        /// <summary>
        /// Sends table block sendIndex and polls ReceiveFlag[commandNo] every 150 ms. One try times
        /// out after 11 polls, about 1.65 s. A timed-out block is resent up to 5 more times, 6
        /// sends in all (about 10 s), before "Retry Error!" and false. Returns true on the first
        /// reply.
        /// </summary>
        private bool commandWait(byte commandNo, string finishStr,int inProgressBarValue,int sendIndex)
        {
            CommandClass comClass = CommandClass.Instance;
            int timeCount = 0;
            MethodInvoker inv;
            bool execRetry = false;

            int retryCount = 0;

            while (true)// retry to
            {
                comClass.lanSetSendMethod(sendIndex);
                while (true)
                {
                    if (comClass.ReceiveFlag[commandNo])
                    {
                        // Clearing the flag makes the next block wait for a reply of its own
                        // instead of reusing this one.
                        comClass.ReceiveFlag[commandNo] = false;
                        timeCount = 0;

                        inv = () =>
                        {
                            emiSetBar.Value = inProgressBarValue;
                            emiMessageTextBox.Text = finishStr;
                        };
                        Control parentForm = this;
                        ControlUtilClass.SafelyOperated(parentForm, inv);

                        execRetry = true;
                        break;
                    }
                    else if (timeCount > 10)
                    {
                        inv = () =>
                        {
                            emiMessageTextBox.Text = "TimeOut Error!";
                            setButtonBool(retryCount >= 5);
                        };
                        Control parentForm = this;
                        ControlUtilClass.SafelyOperated(parentForm, inv);

                        execRetry = false;
                        timeCount = 0;
                        break;
                    }

                    Thread.Sleep(150);
                    timeCount++;
                }
                if (execRetry)
                {
                    retryCount = 0;
                    execRetry = false;
                    break;
                }
                if (retryCount >= 5)
                {
                    inv = () =>
                    {
                        emiMessageTextBox.Text = "Retry Error!";
                        emiSetBar.Value = 0;
                        setButtonBool(true);
                    };
                    Control parentForm = this;
                    ControlUtilClass.SafelyOperated(parentForm, inv);
                    return false;
                }
                inv = () =>
                {
                    // Replaces the timeout text; the first retry shows "Retry..0".
                    emiMessageTextBox.Text = "Retry.." + retryCount.ToString();
                };
                Control parentForm2 = this;
                ControlUtilClass.SafelyOperated(parentForm2, inv);
                retryCount++;

            }//retry loopend

            return true;
        }

        /// <summary>
        /// Runs on the worker thread, so the selected index is read through the UI control.
        /// </summary>
        private void emiSetBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommandClass comClass = CommandClass.Instance;
            int selectedIndex = 0;
            SensorDataClass sensor;
            MethodInvoker inv;
            CommandClass.FloatByte emissivityBytes = default(CommandClass.FloatByte);

            byte normalLight;
            byte sensorNo;//センサ番号

            // 50 lines of one 4-byte float each.
            byte[] sendBytes = new byte[200];
            // 48 blocks of 50 lines.
            int sendSize = 2400;
            int writeAdress = 0;

            const int maxLine = 50;

            inv = () =>
            {
                selectedIndex = this.sensorComboBox.SelectedIndex;
            };
            Control parentForm = this;
            ControlUtilClass.SafelyOperated(parentForm, inv);

            sensor = SensorList[selectedIndex];
            sensorNo = (byte)sensor.SensorNo;
            writeAdress = 0;
            emissivityBytes.floatData = 1f / (float)this.emissivityUpDown.Value;

            // Every line carries the same value, bytes in HH, HL, LH, LL order.
            for (int i = 0; i < maxLine; i++)
            {
                sendBytes[4 * i] = emissivityBytes.HHByte;
                sendBytes[4 * i + 1] = emissivityBytes.HLByte;
                sendBytes[4 * i + 2] = emissivityBytes.LHByte;
                sendBytes[4 * i + 3] = emissivityBytes.LLByte;
            }

            normalLight = 6;
            // Queues blocks at write addresses 0, 50, ..., 2350, which together cover all 2400
            // lines; the same buffer is passed for each block.
            for (int i = 0; i < 48; i++)
            {

                comClass.setTableCommand(sensorNo, normalLight, sendBytes, false,
                                            sendSize, writeAdress, maxLine);
                writeAdress += maxLine;

            }
            // Set before the send loop, which sends every block to this address.
            comClass.SendIPAddress = sensor.SensorIP;
            inv = () =>
            {
                emiMessageTextBox.Text = "Set Table Comand....";
            };
            Control parentForm2 = this;
            ControlUtilClass.SafelyOperated(parentForm2, inv);

            for (int i = 0; i < 48; i++)
            {
                // Progress moves in steps of 2, from 0 up to 94 for the last block, and is reset
                // to 0 once all are done.
                if (!commandWait(64, i.ToString() + " SET OK!", i * 2, i))
                {
                    inv = () =>
                    {
                        emiSetBar.Value = 0;
                    };
                    Control parentForm3 = this;
                    ControlUtilClass.SafelyOperated(parentForm3, inv);

                    // commandWait has already shown the error and re-enabled the apply button; the
                    // remaining blocks are not sent.
                    return;//Retry over
                }
                // Short pause between blocks.
                Thread.Sleep(50);
            }

            inv = () =>
            {
                emiSetBar.Value = 0;
                emiMessageTextBox.Text = "All Set OK!";
                setButtonBool(true);
            };
            Control parentForm5 = this;
            ControlUtilClass.SafelyOperated(parentForm5, inv);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmissivitySetForm));
            this.cameraNoGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.emissivityUpDown = new System.Windows.Forms.NumericUpDown();
            this.emiSetGroupBox = new System.Windows.Forms.GroupBox();
            this.setRangeLabel = new System.Windows.Forms.Label();
            this.emissivitySetButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.emiMessageTextBox = new System.Windows.Forms.TextBox();
            this.emiSetBar = new System.Windows.Forms.ProgressBar();
            this.emiSetBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.cameraNoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emissivityUpDown)).BeginInit();
            this.emiSetGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraNoGroupBox
            // 
            this.cameraNoGroupBox.Controls.Add(this.sensorComboBox);
            this.cameraNoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.cameraNoGroupBox.Name = "cameraNoGroupBox";
            this.cameraNoGroupBox.Size = new System.Drawing.Size(284, 44);
            this.cameraNoGroupBox.TabIndex = 0;
            this.cameraNoGroupBox.TabStop = false;
            this.cameraNoGroupBox.Text = "設定センサ";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(44, 18);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(119, 20);
            this.sensorComboBox.TabIndex = 0;
            // 
            // emissivityUpDown
            // 
            this.emissivityUpDown.DecimalPlaces = 2;
            this.emissivityUpDown.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.emissivityUpDown.Location = new System.Drawing.Point(44, 18);
            this.emissivityUpDown.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.emissivityUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.emissivityUpDown.Name = "emissivityUpDown";
            this.emissivityUpDown.Size = new System.Drawing.Size(79, 19);
            this.emissivityUpDown.TabIndex = 2;
            this.emissivityUpDown.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            // 
            // emiSetGroupBox
            // 
            this.emiSetGroupBox.Controls.Add(this.setRangeLabel);
            this.emiSetGroupBox.Controls.Add(this.emissivityUpDown);
            this.emiSetGroupBox.Location = new System.Drawing.Point(12, 62);
            this.emiSetGroupBox.Name = "emiSetGroupBox";
            this.emiSetGroupBox.Size = new System.Drawing.Size(284, 43);
            this.emiSetGroupBox.TabIndex = 3;
            this.emiSetGroupBox.TabStop = false;
            this.emiSetGroupBox.Text = "放射率";
            // 
            // setRangeLabel
            // 
            this.setRangeLabel.AutoSize = true;
            this.setRangeLabel.Location = new System.Drawing.Point(146, 20);
            this.setRangeLabel.Name = "setRangeLabel";
            this.setRangeLabel.Size = new System.Drawing.Size(125, 12);
            this.setRangeLabel.TabIndex = 3;
            this.setRangeLabel.Text = "(設定範囲 : 0.10 - 1.00)";
            // 
            // emissivitySetButton
            // 
            this.emissivitySetButton.Location = new System.Drawing.Point(125, 116);
            this.emissivitySetButton.Name = "emissivitySetButton";
            this.emissivitySetButton.Size = new System.Drawing.Size(82, 30);
            this.emissivitySetButton.TabIndex = 4;
            this.emissivitySetButton.Text = "適用";
            this.emissivitySetButton.UseVisualStyleBackColor = true;
            this.emissivitySetButton.Click += new System.EventHandler(this.emissivitySetButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(214, 116);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(82, 30);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // emiMessageTextBox
            // 
            this.emiMessageTextBox.Location = new System.Drawing.Point(12, 111);
            this.emiMessageTextBox.Name = "emiMessageTextBox";
            this.emiMessageTextBox.Size = new System.Drawing.Size(107, 19);
            this.emiMessageTextBox.TabIndex = 6;
            // 
            // emiSetBar
            // 
            this.emiSetBar.Location = new System.Drawing.Point(12, 136);
            this.emiSetBar.Name = "emiSetBar";
            this.emiSetBar.Size = new System.Drawing.Size(105, 10);
            this.emiSetBar.TabIndex = 4;
            // 
            // emiSetBackgroundWorker
            // 
            this.emiSetBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.emiSetBackgroundWorker_DoWork);
            // 
            // EmissivitySetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.emiSetBar);
            this.Controls.Add(this.emiMessageTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.emissivitySetButton);
            this.Controls.Add(this.emiSetGroupBox);
            this.Controls.Add(this.cameraNoGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(316, 189);
            this.Name = "EmissivitySetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "emissivitySetForm";
            this.Load += new System.EventHandler(this.EmissivitySetForm_Load);
            this.cameraNoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emissivityUpDown)).EndInit();
            this.emiSetGroupBox.ResumeLayout(false);
            this.emiSetGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
