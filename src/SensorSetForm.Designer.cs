using System;
using System.Net;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Drawing.Drawing2D;

namespace LORDEVIA
{
    public class SensorSetForm : Form
    {
        public SensorSetForm()
        {
            MessageBox.Show(StringClass.CAMERALANSETALARM, "", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);

            InitializeComponent();

            stringSetMethod();
        }

        #region 文字列設定

        private void stringSetMethod()
        {

            this.Text = StringClass.LANSETFORM;

            LanIRGroupBox.Text     = StringClass.SENSORLANSETGROUP;
            sensorNoLabel.Text     = StringClass.SENSORNO;
            ipLabel.Text           = StringClass.IPADDRESS;
            subnetLabel.Text       = StringClass.SUBNETMASK;
            gatewayLabel.Text      = StringClass.DEFAULTGATEWAY;
            gatewaySetButton.Text  = StringClass.SETTING;
            gatewayNotSetButton.Text = StringClass.NOSETTING;
            destinationIPLabel.Text = StringClass.DESTINATIONIP;
            destinationIPSetButton.Text = StringClass.SETTING;
            destinationIPNotSetButton.Text = StringClass.NOSETTING;

            sensorLANSetButton.Text = StringClass.SENSORLANSETBUTTON;
            defaultButton.Text      = StringClass.DEFAULTBUTTON;
            setCancelButton.Text    = StringClass.SENSORLANCANCELBUTTON;
        }

        #endregion

        #region IPアドレス制御

        // IPアドレス入力LANEL_ON時制御
        private void ipATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void ipBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void ipCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void ipDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        // SUBNETMASK入力LANEL_ON時制御
        private void subATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void subBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void subCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void subDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        // ゲートウェイ入力LANEL_ON時制御
        private void gateATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void gateBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }
        private void gateCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }
        private void gateDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }

        private void keyCheck(KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
            if (e.KeyChar == 8)  // Backspace入力可
            {
                e.Handled = false;
            }
        }

        // IPアドレスLANEL_ONフォーカス外れ時制御
        private void ipATextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(ipATextBox, "192");
        }
        private void ipBTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(ipBTextBox, "168");
        }
        private void ipCTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(ipCTextBox, "1");
        }
        private void ipDTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(ipDTextBox, "254");
        }

        // SUBNETMASKLANEL_ONフォーカス外れ時制御
        private void subATextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(subATextBox, "255");
        }
        private void subBTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(subBTextBox, "255");
        }
        private void subCTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(subCTextBox, "255");
        }
        private void subDTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(subDTextBox, "0");
        }

        // ゲートウェイLANEL_ONフォーカス外れ時制御
        private void gateATextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(gateATextBox, "0");
        }
        private void gateBTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(gateBTextBox, "0");
        }
        private void gateCTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(gateCTextBox, "0");
        }
        private void gateDTextBox_Leave(object sender, EventArgs e)
        {
            ipAddressErrorMessageMethod(gateDTextBox, "0");
        }

        private void ipAddressErrorMessageMethod(TextBox inTextBox,string inDefault)
        {
            try
            {
                if (0 > Convert.ToInt32(inTextBox.Text) || Convert.ToInt32(inTextBox.Text) > 255)
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    inTextBox.Text = inDefault;
                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                inTextBox.Text = inDefault;
            }
        }

        #endregion

        private void gatewaySetButton_CheckedChanged(object sender, EventArgs e)
        {
            if (gatewaySetButton.Checked == true)
            {
                gateATextBox.Enabled = true;
                gateBTextBox.Enabled = true;
                gateCTextBox.Enabled = true;
                gateDTextBox.Enabled = true;
            }
            else
            {
                gateATextBox.Enabled = false;
                gateBTextBox.Enabled = false;
                gateCTextBox.Enabled = false;
                gateDTextBox.Enabled = false;
            }
        }

        private void defaultButton_Click(object sender, EventArgs e)
        {
            sensorNumberUpDown.Value = 1;
            ipATextBox.Text = "192";
            ipBTextBox.Text = "168";
            ipCTextBox.Text = "1";
            ipDTextBox.Text = "254";

            subATextBox.Text = "255";
            subBTextBox.Text = "255";
            subCTextBox.Text = "255";
            subDTextBox.Text = "0";

            gatewayNotSetButton.Checked = true;

            gateATextBox.Text = "0";
            gateBTextBox.Text = "0";
            gateCTextBox.Text = "0";
            gateDTextBox.Text = "0";
        }

        private void setCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sensorLANSetButton_Click(object sender, EventArgs e)
        {
            screen = new Bitmap(LanIRGroupBox.Width, LanIRGroupBox.Height);
            LanIRGroupBox.DrawToBitmap(screen, LanIRGroupBox.ClientRectangle);

            pctbox = new PictureBox();
            pctbox.Paint += new PaintEventHandler(pctbox_Paint);
            pctbox.Location = LanIRGroupBox.Location;

            pctbox.Size = LanIRGroupBox.Size;
            pctbox.BackgroundImage = screen;

            this.Controls.Add(pctbox);
            pctbox.BringToFront();

            LanIRGroupBox.Enabled = false;
            sensorLANSetButton.Enabled = false;
            setCancelButton.Enabled = false;
            defaultButton.Enabled = false;

            repaintTimer.Start();

            lanSetBackgroundWorker.RunWorkerAsync();
        }

        private int animcount;
        private Bitmap screen;
        private PictureBox pctbox;

        private void pctbox_Paint(object sender, PaintEventArgs e)
        {

            animcount++;
            if (animcount == 8) animcount = 0;

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // GroupBoxの半透明化 
            SolidBrush translucencyBrush = new SolidBrush(Color.FromArgb(128, Color.White)); //半透明の白 
            g.FillRectangle(translucencyBrush, pctbox.ClientRectangle);
            translucencyBrush.Dispose();

            SolidBrush redBrush = new SolidBrush(Color.Red);

            float circleX = ((pctbox.Width) - 32) / 2.0f;
            float circleY = ((pctbox.Height) - 32) / 2.0f;

            for (int i = 0; i < 8; i++)
            {
            
                // 0.2 ~ 1.0のサイズ
                float size = 3 * ((i * 1.0f / 7) * 0.8f + 0.2f);
                Matrix m = new Matrix();
                m.Translate(10, 0, MatrixOrder.Append);
                m.Rotate(45 * (i + animcount), MatrixOrder.Append);
                m.Translate(16 + circleX, 16 + circleY, MatrixOrder.Append);

 
                g.Transform = m;

                g.FillEllipse(redBrush, -size, -size, size * 2, size * 2);
            }

            g.ResetTransform();

            redBrush.Dispose();
        }

        private void repaintTimer_Tick(object sender, EventArgs e)
        {
            pctbox.Invalidate();     
        }

        private void lanSetBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            repaintTimer.Stop();
            LanIRGroupBox.Enabled = true;
            sensorLANSetButton.Enabled = true;
            setCancelButton.Enabled = true;
            defaultButton.Enabled = true;
            if (pctbox != null)
            {
                pctbox.Dispose();
            }
        }

        private void lanSetBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CommandClass commandClass = CommandClass.Instance;
            byte sensorNumber = 0;
            IPAddress sensorIPAdress = null;
            IPAddress subnetmaskAddress = null;
            IPAddress processDefaultGateway = null;
            bool gatewaySet = false;
            this.Invoke((MethodInvoker)delegate
            {
                sensorNumber = (byte)(sensorNumberUpDown.Value - 1);
                sensorIPAdress = IPAddress.Parse(ipATextBox.Text + "." + ipBTextBox.Text + "." + ipCTextBox.Text + "." + ipDTextBox.Text);
                subnetmaskAddress = IPAddress.Parse(subATextBox.Text + "." + subBTextBox.Text + "." + subCTextBox.Text + "." + subDTextBox.Text);
                processDefaultGateway = IPAddress.Parse(gateATextBox.Text + "." + gateBTextBox.Text + "." + gateCTextBox.Text + "." + gateDTextBox.Text);
                gatewaySet = gatewaySetButton.Checked;
            });

            // 送信IPアドレスの切り替え
            commandClass.SendIPAddress = IPAddress.Parse(Properties.Settings.Default.broadcastAddress);
            MethodInvoker mi = delegate { LANSetMessageTextBox.Text = "Sensor Number Comand...."; };
            ControlUtilClass.SafelyOperated(this, mi);
            // 端末番号確認コマンド送信
            commandClass.setGetCAMERAInformationCommand(1, 0, sensorNumber); // SENSOR No.

            #region 端末番号確認
            if (commandWait(0xa0, "Sensor Number SET OK!  " + (sensorNumber + 1).ToString(), 20, 0)) { }else return;
            #endregion

            Thread.Sleep(1000);

            mi = delegate { LANSetMessageTextBox.Text = "IP Set Comand...."; };
            ControlUtilClass.SafelyOperated(this, mi);
            // IPアドレス設定
            commandClass.setGetIPAddressCommand(1, sensorNumber, sensorIPAdress);

            #region IPアドレス
            if (commandWait(0xc0, "IP SET OK!  " + sensorIPAdress.ToString(), 40, 0)) { } else return;
            #endregion

            Thread.Sleep(1000);

            mi = delegate { LANSetMessageTextBox.Text = "SUBNET Set Comand...."; };
            ControlUtilClass.SafelyOperated(this, mi);
            // SUBNETMASK設定;
            commandClass.setGetSUBNETMASKCommand(1, sensorNumber, subnetmaskAddress);

            #region サブネットマスク確認
            if (commandWait(0xd0, "SUBNET SET OK!  " + subnetmaskAddress.ToString(), 60, 0)) { } else return;
            #endregion

            Thread.Sleep(1000);

            // ゲートウェイ設定
            if (gatewaySet == true)
            {
                mi = delegate { LANSetMessageTextBox.Text = "DEFAULT GATEWAY Set Comand...."; };
                ControlUtilClass.SafelyOperated(this, mi);
                commandClass.setGetGatewayAddressCommand(1, sensorNumber, processDefaultGateway);

                #region ゲートウェイ設定
                if (commandWait(0xe0, "DEFAULT GATWAY SET OK!  " + processDefaultGateway.ToString(), 80, 0)) { } else return;
                #endregion
            }
            else
            {
                mi = delegate { setProgressBar.Value = 80; };
                ControlUtilClass.SafelyOperated(this, mi);
            }

            Thread.Sleep(1000);

            mi = delegate
            {
                    setProgressBar.Value = 100;
                    Thread.Sleep(1000);
                    setProgressBar.Value = 0;
                    LANSetMessageTextBox.Text = "ALL SET OK!";
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        /************************************************************************/
        /* コマンド送信後の受信を確認し、受信できなかった場合は再送信する
        /* commandWaitメソッド
        /***********************************************************************/
        private Boolean commandWait(byte commandNo, String finishStr, int inProgressBarValue, int sendIndex)
        {
            int wait = 0;
            CommandClass commandClass = CommandClass.Instance;

            commandClass.SendIPAddress = IPAddress.Parse(Properties.Settings.Default.broadcastAddress);

            MethodInvoker mi;
            bool nextCommandBreakFlag = false;
            int retryCount = 0;
            // 送受確認ループ
            while (true)
            {
                //　コマンド送信
                commandClass.lanSetSendMethod(sendIndex);

                while (true)
                {
                    if (commandClass.ReceiveFlag[commandNo] == true)
                    {
                        commandClass.ReceiveFlag[commandNo] = false;
                        wait = 0;
                        mi = delegate
                        {
                            setProgressBar.Value = inProgressBarValue;
                            LANSetMessageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, mi);
                        // 次のコマンドへ進む
                        nextCommandBreakFlag = true;
                        break;
                    }
                    else if (wait > 10)
                    {
                        mi = delegate { LANSetMessageTextBox.Text = "TimeOut Error!"; };
                        ControlUtilClass.SafelyOperated(this, mi);
                        nextCommandBreakFlag = false;
                        wait = 0;
                        break;
                    }
                    Thread.Sleep(150);
                    wait++;
                }

                // 送受信確認
                if (nextCommandBreakFlag == true)
                {
                    retryCount = 0;
                    nextCommandBreakFlag = false;
                    break;
                }
                else
                {
                    // 再試行が規定値を超えたときの動作
                    if (retryCount >= 5)
                    {
                        mi = delegate { LANSetMessageTextBox.Text = "Retry Error!"; setProgressBar.Value = 0; };
                        ControlUtilClass.SafelyOperated(this, mi);
                        return false;
                    }
                    mi = delegate { LANSetMessageTextBox.Text = "Retry.." + retryCount.ToString(); };
                    ControlUtilClass.SafelyOperated(this, mi);
                    retryCount++;
                }
            }
            return true;
        }

        private void SensorSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lanSetBackgroundWorker.CancelAsync();
            lanSetBackgroundWorker.Dispose();
        }


        #region Windows フォーム デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorSetForm));
            this.ipATextBox = new System.Windows.Forms.TextBox();
            this.ipBTextBox = new System.Windows.Forms.TextBox();
            this.ipCTextBox = new System.Windows.Forms.TextBox();
            this.ipDTextBox = new System.Windows.Forms.TextBox();
            this.subDTextBox = new System.Windows.Forms.TextBox();
            this.subCTextBox = new System.Windows.Forms.TextBox();
            this.subBTextBox = new System.Windows.Forms.TextBox();
            this.subATextBox = new System.Windows.Forms.TextBox();
            this.ipLabel = new System.Windows.Forms.Label();
            this.subnetLabel = new System.Windows.Forms.Label();
            this.gatewayLabel = new System.Windows.Forms.Label();
            this.gateDTextBox = new System.Windows.Forms.TextBox();
            this.gateCTextBox = new System.Windows.Forms.TextBox();
            this.gateBTextBox = new System.Windows.Forms.TextBox();
            this.gateATextBox = new System.Windows.Forms.TextBox();
            this.LanIRGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.sensorNumberUpDown = new System.Windows.Forms.NumericUpDown();
            this.sensorNoLabel = new System.Windows.Forms.Label();
            this.destinationBox = new System.Windows.Forms.GroupBox();
            this.destinationIPNotSetButton = new System.Windows.Forms.RadioButton();
            this.destinationIPSetButton = new System.Windows.Forms.RadioButton();
            this.destinationIPBoxC = new System.Windows.Forms.TextBox();
            this.destinationIPBoxA = new System.Windows.Forms.TextBox();
            this.destinationIPBoxB = new System.Windows.Forms.TextBox();
            this.destinationIPBoxD = new System.Windows.Forms.TextBox();
            this.destinationIPLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gatewayNotSetButton = new System.Windows.Forms.RadioButton();
            this.gatewaySetButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.sensorLANSetButton = new System.Windows.Forms.Button();
            this.defaultButton = new System.Windows.Forms.Button();
            this.setCancelButton = new System.Windows.Forms.Button();
            this.LANSetMessageTextBox = new System.Windows.Forms.TextBox();
            this.setProgressBar = new System.Windows.Forms.ProgressBar();
            this.repaintTimer = new System.Windows.Forms.Timer(this.components);
            this.lanSetBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.LanIRGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorNumberUpDown)).BeginInit();
            this.destinationBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ipATextBox
            // 
            this.ipATextBox.BackColor = System.Drawing.Color.White;
            this.ipATextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ipATextBox.Location = new System.Drawing.Point(13, 32);
            this.ipATextBox.Name = "ipATextBox";
            this.ipATextBox.Size = new System.Drawing.Size(54, 19);
            this.ipATextBox.TabIndex = 3;
            this.ipATextBox.Text = "192";
            this.ipATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipATextBox_KeyPress);
            this.ipATextBox.Leave += new System.EventHandler(this.ipATextBox_Leave);
            // 
            // ipBTextBox
            // 
            this.ipBTextBox.BackColor = System.Drawing.Color.White;
            this.ipBTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ipBTextBox.Location = new System.Drawing.Point(73, 32);
            this.ipBTextBox.Name = "ipBTextBox";
            this.ipBTextBox.Size = new System.Drawing.Size(54, 19);
            this.ipBTextBox.TabIndex = 4;
            this.ipBTextBox.Text = "168";
            this.ipBTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipBTextBox_KeyPress);
            this.ipBTextBox.Leave += new System.EventHandler(this.ipBTextBox_Leave);
            // 
            // ipCTextBox
            // 
            this.ipCTextBox.BackColor = System.Drawing.Color.White;
            this.ipCTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ipCTextBox.Location = new System.Drawing.Point(132, 32);
            this.ipCTextBox.Name = "ipCTextBox";
            this.ipCTextBox.Size = new System.Drawing.Size(54, 19);
            this.ipCTextBox.TabIndex = 5;
            this.ipCTextBox.Text = "1";
            this.ipCTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipCTextBox_KeyPress);
            this.ipCTextBox.Leave += new System.EventHandler(this.ipCTextBox_Leave);
            // 
            // ipDTextBox
            // 
            this.ipDTextBox.BackColor = System.Drawing.Color.White;
            this.ipDTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ipDTextBox.Location = new System.Drawing.Point(192, 32);
            this.ipDTextBox.Name = "ipDTextBox";
            this.ipDTextBox.Size = new System.Drawing.Size(54, 19);
            this.ipDTextBox.TabIndex = 6;
            this.ipDTextBox.Text = "254";
            this.ipDTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipDTextBox_KeyPress);
            this.ipDTextBox.Leave += new System.EventHandler(this.ipDTextBox_Leave);
            // 
            // subDTextBox
            // 
            this.subDTextBox.BackColor = System.Drawing.Color.White;
            this.subDTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.subDTextBox.Location = new System.Drawing.Point(189, 32);
            this.subDTextBox.Name = "subDTextBox";
            this.subDTextBox.Size = new System.Drawing.Size(54, 19);
            this.subDTextBox.TabIndex = 11;
            this.subDTextBox.Text = "0";
            this.subDTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subDTextBox_KeyPress);
            this.subDTextBox.Leave += new System.EventHandler(this.subDTextBox_Leave);
            // 
            // subCTextBox
            // 
            this.subCTextBox.BackColor = System.Drawing.Color.White;
            this.subCTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.subCTextBox.Location = new System.Drawing.Point(129, 32);
            this.subCTextBox.Name = "subCTextBox";
            this.subCTextBox.Size = new System.Drawing.Size(54, 19);
            this.subCTextBox.TabIndex = 10;
            this.subCTextBox.Text = "255";
            this.subCTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subCTextBox_KeyPress);
            this.subCTextBox.Leave += new System.EventHandler(this.subCTextBox_Leave);
            // 
            // subBTextBox
            // 
            this.subBTextBox.BackColor = System.Drawing.Color.White;
            this.subBTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.subBTextBox.Location = new System.Drawing.Point(70, 32);
            this.subBTextBox.Name = "subBTextBox";
            this.subBTextBox.Size = new System.Drawing.Size(54, 19);
            this.subBTextBox.TabIndex = 9;
            this.subBTextBox.Text = "255";
            this.subBTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subBTextBox_KeyPress);
            this.subBTextBox.Leave += new System.EventHandler(this.subBTextBox_Leave);
            // 
            // subATextBox
            // 
            this.subATextBox.BackColor = System.Drawing.Color.White;
            this.subATextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.subATextBox.Location = new System.Drawing.Point(10, 32);
            this.subATextBox.Name = "subATextBox";
            this.subATextBox.Size = new System.Drawing.Size(54, 19);
            this.subATextBox.TabIndex = 8;
            this.subATextBox.Text = "255";
            this.subATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subATextBox_KeyPress);
            this.subATextBox.Leave += new System.EventHandler(this.subATextBox_Leave);
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(11, 17);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new System.Drawing.Size(51, 12);
            this.ipLabel.TabIndex = 7;
            this.ipLabel.Text = "IPアドレス";
            // 
            // subnetLabel
            // 
            this.subnetLabel.AutoSize = true;
            this.subnetLabel.Location = new System.Drawing.Point(6, 17);
            this.subnetLabel.Name = "subnetLabel";
            this.subnetLabel.Size = new System.Drawing.Size(75, 12);
            this.subnetLabel.TabIndex = 12;
            this.subnetLabel.Text = "サブネットマスク";
            // 
            // gatewayLabel
            // 
            this.gatewayLabel.AutoSize = true;
            this.gatewayLabel.Location = new System.Drawing.Point(6, 13);
            this.gatewayLabel.Name = "gatewayLabel";
            this.gatewayLabel.Size = new System.Drawing.Size(58, 12);
            this.gatewayLabel.TabIndex = 25;
            this.gatewayLabel.Text = "ゲートウェイ";
            // 
            // gateDTextBox
            // 
            this.gateDTextBox.BackColor = System.Drawing.Color.White;
            this.gateDTextBox.Enabled = false;
            this.gateDTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gateDTextBox.Location = new System.Drawing.Point(189, 44);
            this.gateDTextBox.Name = "gateDTextBox";
            this.gateDTextBox.Size = new System.Drawing.Size(54, 19);
            this.gateDTextBox.TabIndex = 24;
            this.gateDTextBox.Text = "0";
            this.gateDTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gateDTextBox_KeyPress);
            this.gateDTextBox.Leave += new System.EventHandler(this.gateDTextBox_Leave);
            // 
            // gateCTextBox
            // 
            this.gateCTextBox.BackColor = System.Drawing.Color.White;
            this.gateCTextBox.Enabled = false;
            this.gateCTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gateCTextBox.Location = new System.Drawing.Point(129, 44);
            this.gateCTextBox.Name = "gateCTextBox";
            this.gateCTextBox.Size = new System.Drawing.Size(54, 19);
            this.gateCTextBox.TabIndex = 23;
            this.gateCTextBox.Text = "0";
            this.gateCTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gateCTextBox_KeyPress);
            this.gateCTextBox.Leave += new System.EventHandler(this.gateCTextBox_Leave);
            // 
            // gateBTextBox
            // 
            this.gateBTextBox.BackColor = System.Drawing.Color.White;
            this.gateBTextBox.Enabled = false;
            this.gateBTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gateBTextBox.Location = new System.Drawing.Point(70, 44);
            this.gateBTextBox.Name = "gateBTextBox";
            this.gateBTextBox.Size = new System.Drawing.Size(54, 19);
            this.gateBTextBox.TabIndex = 22;
            this.gateBTextBox.Text = "0";
            this.gateBTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gateBTextBox_KeyPress);
            this.gateBTextBox.Leave += new System.EventHandler(this.gateBTextBox_Leave);
            // 
            // gateATextBox
            // 
            this.gateATextBox.BackColor = System.Drawing.Color.White;
            this.gateATextBox.Enabled = false;
            this.gateATextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gateATextBox.Location = new System.Drawing.Point(10, 44);
            this.gateATextBox.Name = "gateATextBox";
            this.gateATextBox.Size = new System.Drawing.Size(54, 19);
            this.gateATextBox.TabIndex = 21;
            this.gateATextBox.Text = "0";
            this.gateATextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gateATextBox_KeyPress);
            this.gateATextBox.Leave += new System.EventHandler(this.gateATextBox_Leave);
            // 
            // LanIRGroupBox
            // 
            this.LanIRGroupBox.Controls.Add(this.groupBox4);
            this.LanIRGroupBox.Controls.Add(this.destinationBox);
            this.LanIRGroupBox.Controls.Add(this.groupBox2);
            this.LanIRGroupBox.Controls.Add(this.groupBox1);
            this.LanIRGroupBox.Controls.Add(this.groupBox3);
            this.LanIRGroupBox.Location = new System.Drawing.Point(12, 12);
            this.LanIRGroupBox.Name = "LanIRGroupBox";
            this.LanIRGroupBox.Size = new System.Drawing.Size(292, 332);
            this.LanIRGroupBox.TabIndex = 27;
            this.LanIRGroupBox.TabStop = false;
            this.LanIRGroupBox.Text = "センサLAN設定";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.sensorNumberUpDown);
            this.groupBox4.Controls.Add(this.sensorNoLabel);
            this.groupBox4.Location = new System.Drawing.Point(17, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(256, 46);
            this.groupBox4.TabIndex = 47;
            this.groupBox4.TabStop = false;
            // 
            // sensorNumberUpDown
            // 
            this.sensorNumberUpDown.Location = new System.Drawing.Point(108, 18);
            this.sensorNumberUpDown.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.sensorNumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sensorNumberUpDown.Name = "sensorNumberUpDown";
            this.sensorNumberUpDown.Size = new System.Drawing.Size(75, 19);
            this.sensorNumberUpDown.TabIndex = 8;
            this.sensorNumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sensorNoLabel
            // 
            this.sensorNoLabel.AutoSize = true;
            this.sensorNoLabel.Location = new System.Drawing.Point(9, 20);
            this.sensorNoLabel.Name = "sensorNoLabel";
            this.sensorNoLabel.Size = new System.Drawing.Size(58, 12);
            this.sensorNoLabel.TabIndex = 7;
            this.sensorNoLabel.Text = "センサ番号";
            // 
            // destinationBox
            // 
            this.destinationBox.Controls.Add(this.destinationIPNotSetButton);
            this.destinationBox.Controls.Add(this.destinationIPSetButton);
            this.destinationBox.Controls.Add(this.destinationIPBoxC);
            this.destinationBox.Controls.Add(this.destinationIPBoxA);
            this.destinationBox.Controls.Add(this.destinationIPBoxB);
            this.destinationBox.Controls.Add(this.destinationIPBoxD);
            this.destinationBox.Controls.Add(this.destinationIPLabel);
            this.destinationBox.Enabled = false;
            this.destinationBox.Location = new System.Drawing.Point(17, 277);
            this.destinationBox.Name = "destinationBox";
            this.destinationBox.Size = new System.Drawing.Size(256, 51);
            this.destinationBox.TabIndex = 29;
            this.destinationBox.TabStop = false;
            this.destinationBox.Visible = false;
            // 
            // destinationIPNotSetButton
            // 
            this.destinationIPNotSetButton.AutoSize = true;
            this.destinationIPNotSetButton.Checked = true;
            this.destinationIPNotSetButton.Location = new System.Drawing.Point(167, 11);
            this.destinationIPNotSetButton.Name = "destinationIPNotSetButton";
            this.destinationIPNotSetButton.Size = new System.Drawing.Size(76, 16);
            this.destinationIPNotSetButton.TabIndex = 42;
            this.destinationIPNotSetButton.TabStop = true;
            this.destinationIPNotSetButton.Text = "設定しない";
            this.destinationIPNotSetButton.UseVisualStyleBackColor = true;
            // 
            // destinationIPSetButton
            // 
            this.destinationIPSetButton.AutoSize = true;
            this.destinationIPSetButton.Location = new System.Drawing.Point(95, 11);
            this.destinationIPSetButton.Name = "destinationIPSetButton";
            this.destinationIPSetButton.Size = new System.Drawing.Size(66, 16);
            this.destinationIPSetButton.TabIndex = 41;
            this.destinationIPSetButton.Text = "設定する";
            this.destinationIPSetButton.UseVisualStyleBackColor = true;
            // 
            // destinationIPBoxC
            // 
            this.destinationIPBoxC.BackColor = System.Drawing.Color.White;
            this.destinationIPBoxC.Enabled = false;
            this.destinationIPBoxC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.destinationIPBoxC.Location = new System.Drawing.Point(129, 28);
            this.destinationIPBoxC.Name = "destinationIPBoxC";
            this.destinationIPBoxC.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxC.TabIndex = 38;
            this.destinationIPBoxC.Text = "1";
            // 
            // destinationIPBoxA
            // 
            this.destinationIPBoxA.BackColor = System.Drawing.Color.White;
            this.destinationIPBoxA.Enabled = false;
            this.destinationIPBoxA.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.destinationIPBoxA.Location = new System.Drawing.Point(10, 28);
            this.destinationIPBoxA.Name = "destinationIPBoxA";
            this.destinationIPBoxA.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxA.TabIndex = 36;
            this.destinationIPBoxA.Text = "192";
            // 
            // destinationIPBoxB
            // 
            this.destinationIPBoxB.BackColor = System.Drawing.Color.White;
            this.destinationIPBoxB.Enabled = false;
            this.destinationIPBoxB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.destinationIPBoxB.Location = new System.Drawing.Point(70, 28);
            this.destinationIPBoxB.Name = "destinationIPBoxB";
            this.destinationIPBoxB.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxB.TabIndex = 37;
            this.destinationIPBoxB.Text = "168";
            // 
            // destinationIPBoxD
            // 
            this.destinationIPBoxD.BackColor = System.Drawing.Color.White;
            this.destinationIPBoxD.Enabled = false;
            this.destinationIPBoxD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.destinationIPBoxD.Location = new System.Drawing.Point(189, 28);
            this.destinationIPBoxD.Name = "destinationIPBoxD";
            this.destinationIPBoxD.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxD.TabIndex = 39;
            this.destinationIPBoxD.Text = "100";
            // 
            // destinationIPLabel
            // 
            this.destinationIPLabel.AutoSize = true;
            this.destinationIPLabel.Location = new System.Drawing.Point(8, 13);
            this.destinationIPLabel.Name = "destinationIPLabel";
            this.destinationIPLabel.Size = new System.Drawing.Size(82, 12);
            this.destinationIPLabel.TabIndex = 40;
            this.destinationIPLabel.Text = "あて先IPアドレス";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.subATextBox);
            this.groupBox2.Controls.Add(this.subBTextBox);
            this.groupBox2.Controls.Add(this.subCTextBox);
            this.groupBox2.Controls.Add(this.subDTextBox);
            this.groupBox2.Controls.Add(this.subnetLabel);
            this.groupBox2.Location = new System.Drawing.Point(17, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 59);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gatewayNotSetButton);
            this.groupBox1.Controls.Add(this.gateATextBox);
            this.groupBox1.Controls.Add(this.gatewaySetButton);
            this.groupBox1.Controls.Add(this.gateBTextBox);
            this.groupBox1.Controls.Add(this.gateDTextBox);
            this.groupBox1.Controls.Add(this.gatewayLabel);
            this.groupBox1.Controls.Add(this.gateCTextBox);
            this.groupBox1.Location = new System.Drawing.Point(17, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 71);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            // 
            // gatewayNotSetButton
            // 
            this.gatewayNotSetButton.AutoSize = true;
            this.gatewayNotSetButton.Checked = true;
            this.gatewayNotSetButton.Location = new System.Drawing.Point(155, 26);
            this.gatewayNotSetButton.Name = "gatewayNotSetButton";
            this.gatewayNotSetButton.Size = new System.Drawing.Size(76, 16);
            this.gatewayNotSetButton.TabIndex = 44;
            this.gatewayNotSetButton.TabStop = true;
            this.gatewayNotSetButton.Text = "設定しない";
            this.gatewayNotSetButton.UseVisualStyleBackColor = true;
            // 
            // gatewaySetButton
            // 
            this.gatewaySetButton.AutoSize = true;
            this.gatewaySetButton.Location = new System.Drawing.Point(83, 26);
            this.gatewaySetButton.Name = "gatewaySetButton";
            this.gatewaySetButton.Size = new System.Drawing.Size(66, 16);
            this.gatewaySetButton.TabIndex = 43;
            this.gatewaySetButton.Text = "設定する";
            this.gatewaySetButton.UseVisualStyleBackColor = true;
            this.gatewaySetButton.CheckedChanged += new System.EventHandler(this.gatewaySetButton_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ipBTextBox);
            this.groupBox3.Controls.Add(this.ipLabel);
            this.groupBox3.Controls.Add(this.ipCTextBox);
            this.groupBox3.Controls.Add(this.ipDTextBox);
            this.groupBox3.Controls.Add(this.ipATextBox);
            this.groupBox3.Location = new System.Drawing.Point(17, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(256, 59);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            // 
            // sensorLANSetButton
            // 
            this.sensorLANSetButton.Location = new System.Drawing.Point(14, 392);
            this.sensorLANSetButton.Name = "sensorLANSetButton";
            this.sensorLANSetButton.Size = new System.Drawing.Size(90, 39);
            this.sensorLANSetButton.TabIndex = 28;
            this.sensorLANSetButton.Text = "設定更新";
            this.sensorLANSetButton.UseVisualStyleBackColor = true;
            this.sensorLANSetButton.Click += new System.EventHandler(this.sensorLANSetButton_Click);
            // 
            // defaultButton
            // 
            this.defaultButton.Location = new System.Drawing.Point(112, 392);
            this.defaultButton.Name = "defaultButton";
            this.defaultButton.Size = new System.Drawing.Size(90, 39);
            this.defaultButton.TabIndex = 29;
            this.defaultButton.Text = "デフォルトに戻す";
            this.defaultButton.UseVisualStyleBackColor = true;
            this.defaultButton.Click += new System.EventHandler(this.defaultButton_Click);
            // 
            // setCancelButton
            // 
            this.setCancelButton.Location = new System.Drawing.Point(210, 392);
            this.setCancelButton.Name = "setCancelButton";
            this.setCancelButton.Size = new System.Drawing.Size(90, 39);
            this.setCancelButton.TabIndex = 30;
            this.setCancelButton.Text = "キャンセル";
            this.setCancelButton.UseVisualStyleBackColor = true;
            this.setCancelButton.Click += new System.EventHandler(this.setCancelButton_Click);
            // 
            // LANSetMessageTextBox
            // 
            this.LANSetMessageTextBox.BackColor = System.Drawing.Color.White;
            this.LANSetMessageTextBox.Location = new System.Drawing.Point(12, 350);
            this.LANSetMessageTextBox.Name = "LANSetMessageTextBox";
            this.LANSetMessageTextBox.ReadOnly = true;
            this.LANSetMessageTextBox.Size = new System.Drawing.Size(292, 19);
            this.LANSetMessageTextBox.TabIndex = 31;
            // 
            // setProgressBar
            // 
            this.setProgressBar.Location = new System.Drawing.Point(12, 375);
            this.setProgressBar.Name = "setProgressBar";
            this.setProgressBar.Size = new System.Drawing.Size(292, 11);
            this.setProgressBar.TabIndex = 32;
            // 
            // repaintTimer
            // 
            this.repaintTimer.Tick += new System.EventHandler(this.repaintTimer_Tick);
            // 
            // lanSetBackgroundWorker
            // 
            this.lanSetBackgroundWorker.WorkerSupportsCancellation = true;
            this.lanSetBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lanSetBackgroundWorker_DoWork);
            this.lanSetBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.lanSetBackgroundWorker_RunWorkerCompleted);
            // 
            // SensorSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(308, 440);
            this.Controls.Add(this.setProgressBar);
            this.Controls.Add(this.LANSetMessageTextBox);
            this.Controls.Add(this.setCancelButton);
            this.Controls.Add(this.defaultButton);
            this.Controls.Add(this.sensorLANSetButton);
            this.Controls.Add(this.LanIRGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(324, 540);
            this.MinimizeBox = false;
            this.Name = "SensorSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "lanSetForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SensorSetForm_FormClosing);
            this.LanIRGroupBox.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorNumberUpDown)).EndInit();
            this.destinationBox.ResumeLayout(false);
            this.destinationBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ipATextBox;
        private System.Windows.Forms.TextBox ipBTextBox;
        private System.Windows.Forms.TextBox ipCTextBox;
        private System.Windows.Forms.TextBox ipDTextBox;
        private System.Windows.Forms.TextBox subDTextBox;
        private System.Windows.Forms.TextBox subCTextBox;
        private System.Windows.Forms.TextBox subBTextBox;
        private System.Windows.Forms.TextBox subATextBox;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.Label subnetLabel;
        private System.Windows.Forms.Label gatewayLabel;
        private System.Windows.Forms.TextBox gateDTextBox;
        private System.Windows.Forms.TextBox gateCTextBox;
        private System.Windows.Forms.TextBox gateBTextBox;
        private System.Windows.Forms.TextBox gateATextBox;
        private System.Windows.Forms.GroupBox LanIRGroupBox;
        private System.Windows.Forms.GroupBox destinationBox;
        private System.Windows.Forms.TextBox destinationIPBoxC;
        private System.Windows.Forms.TextBox destinationIPBoxA;
        private System.Windows.Forms.TextBox destinationIPBoxB;
        private System.Windows.Forms.TextBox destinationIPBoxD;
        private System.Windows.Forms.Label destinationIPLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button sensorLANSetButton;
        private System.Windows.Forms.Button defaultButton;
        private System.Windows.Forms.Button setCancelButton;
        private System.Windows.Forms.RadioButton destinationIPNotSetButton;
        private System.Windows.Forms.RadioButton destinationIPSetButton;
        private System.Windows.Forms.TextBox LANSetMessageTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown sensorNumberUpDown;
        private System.Windows.Forms.Label sensorNoLabel;
        private System.Windows.Forms.ProgressBar setProgressBar;
        private System.Windows.Forms.RadioButton gatewayNotSetButton;
        private System.Windows.Forms.RadioButton gatewaySetButton;
        private System.Windows.Forms.Timer repaintTimer;
        private System.ComponentModel.BackgroundWorker lanSetBackgroundWorker;
    }

}
