using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORDEVIA
{
    /// <summary>
    /// Dialog that builds one fixed 22-byte frame per setting and sends it to the broadcast
    /// address. CommunicationInterfaceC must be assigned before any button is pressed, or every
    /// handler throws a NullReferenceException.
    /// </summary>
    public class lanSetForm : Form
    {
        private byte toSensorNo;
        private int portNo;
        private CommunicationInterfaceClass communicationInterfaceC;
        private IContainer components;
        private Label macLabel;
        private TextBox ipATextBox;
        private TextBox ipBTextBox;
        private TextBox ipCTextBox;
        private TextBox ipDTextBox;
        private TextBox subDTextBox;
        private TextBox subCTextBox;
        private TextBox subBTextBox;
        private TextBox subATextBox;
        private Label ipLabel;
        private Label subnetLabel;
        private TextBox macATextBox;
        private TextBox macBTextBox;
        private TextBox macCTextBox;
        private TextBox macDTextBox;
        private TextBox macETextBox;
        private TextBox macFTextBox;
        private Label gatewayLabel;
        private TextBox gateDTextBox;
        private TextBox gateCTextBox;
        private TextBox gateBTextBox;
        private TextBox gateATextBox;
        private GroupBox LanIRGroupBox;
        private GroupBox destinationBox;
        private TextBox destinationIPBoxC;
        private TextBox destinationIPBoxA;
        private TextBox destinationIPBoxB;
        private TextBox destinationIPBoxD;
        private Label label2;
        private Button destinationButton;
        private RadioButton destinationWriteButton;
        private RadioButton destinationReadButton;
        private GroupBox groupBox2;
        private RadioButton gatewayWriteButton;
        private RadioButton gatewayReadButton;
        private GroupBox groupBox1;
        private RadioButton subnetWriteButton;
        private RadioButton subnetReadButton;
        private GroupBox groupBox3;
        private RadioButton ipWriteButton;
        private RadioButton ipReadButton;
        private GroupBox groupBox4;
        private RadioButton macWriteButton;
        private RadioButton macReadButton;
        private Button gatewaySetButton;
        private Button macSetButton;
        private Button cancelButton;
        private Button subnetSetButton;
        private Button ipSetButton;

        public byte ToSensorNo
        {
            get { return this.toSensorNo; }
            set { this.toSensorNo = value; }
        }

        public int PortNo
        {
            get { return this.portNo; }
            set { this.portNo = value; }
        }

        /// <summary>
        /// Shared interface object. Each handler overwrites its InIPAddress with the broadcast
        /// address before sending.
        /// </summary>
        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            get { return this.communicationInterfaceC; }
            set { this.communicationInterfaceC = value; }
        }

        public lanSetForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sends the MAC frame. It has a 6-byte payload, so its terminator and checksum sit two
        /// bytes later than in the four 4-byte handlers.
        /// </summary>
        private void macSetButton_Click(object sender, EventArgs e)
        {
            byte[] toMac = new byte[6];
            byte[] setData = new byte[1];
            int xorValue = 0;

            // In read mode the payload stays all zero, and only the flag at byte 5 tells the
            // device to reply.
            if(this.macReadButton.Checked)
            {
                toMac[0] = 0x00;
                toMac[1] = 0x00;
                toMac[2] = 0x00;
                toMac[3] = 0x00;
                toMac[4] = 0x00;
                toMac[5] = 0x00;
            }
            else if(this.macWriteButton.Checked)
            {
                // Octets are parsed as decimal, so "04" becomes 4 and hex such as "ff" is
                // rejected. Empty or non-numeric text, or a value above 255, throws before
                // anything is sent, so no partial frame goes out.
                toMac[0] = Convert.ToByte(macATextBox.Text);
                toMac[1] = Convert.ToByte(macBTextBox.Text);
                toMac[2] = Convert.ToByte(macCTextBox.Text);
                toMac[3] = Convert.ToByte(macDTextBox.Text);
                toMac[4] = Convert.ToByte(macETextBox.Text);
                toMac[5] = Convert.ToByte(macFTextBox.Text);
            }
  
            setData = new byte[22];
            // The payload fills bytes 10-15. The header written next never overlaps it.
            toMac.CopyTo(setData, 10);
            setData[0] = 0x7f;
            setData[1] = 0x63;
            setData[2] = 0x00;
            // 0x0c is two more than the 0x0a in the 4-byte commands. That matches the count of
            // bytes 5 through the terminator (12 here, 10 there), so keep both in step if a
            // payload size changes.
            setData[3] = 0x0c;
            setData[4] = 0xb1;
            // If neither radio button is checked, byte 5 stays 0 and the frame goes out as a read.
            if(this.macReadButton.Checked)
            {
                setData[5] = 0x00;
            }
            else if (this.macWriteButton.Checked)
            {
                setData[5] = 0x01;
            }
            // Byte 6 is the only per-device field, because the destination address is always
            // broadcast.
            setData[6] = this.ToSensorNo;
            setData[7] = 0x00;
            setData[8] = 0x00;
            setData[9] = 0x00;
            setData[16] = 0x80;
            // This loop covers all 22 bytes. It still equals the XOR of bytes 0-16, because bytes
            // 17-21 are zero until after it runs. Writing the checksum or the trailing bytes first
            // would corrupt it. Example: a read with ToSensorNo 0 gives 7f^63^0c^b1^80 = 0x21.
            for (int i = 0; i < setData.Length; ++i)
            {
                xorValue = xorValue ^ setData[i];
            }
            setData[17] = (byte)xorValue;
            setData[18] = 0x00;
            setData[19] = 0x00;
            setData[20] = 0x00;
            setData[21] = 0x00;
            this.communicationInterfaceC.InIPAddress = System.Net.IPAddress.Parse(Properties.Settings.Default.broadcastAddress);
            this.communicationInterfaceC.send(setData);
        }

        /// <summary>
        /// Same frame as the MAC one, but the 4-byte payload fills bytes 10-13, the terminator is
        /// at 14 and the checksum at 15.
        /// </summary>
        private void ipSetButton_Click(object sender, EventArgs e)
        {
            byte[] toData = new byte[4];
            byte[] setData = new byte[1];
            int xorValue = 0;

            if(this.ipReadButton.Checked)
            {
                toData[0] = 0x00;
                toData[1] = 0x00;
                toData[2] = 0x00;
                toData[3] = 0x00;
            }
            else if(this.ipWriteButton.Checked)
            {
                toData[0] = Convert.ToByte(ipATextBox.Text);
                toData[1] = Convert.ToByte(ipBTextBox.Text);
                toData[2] = Convert.ToByte(ipCTextBox.Text);
                toData[3] = Convert.ToByte(ipDTextBox.Text);
            }

            setData = new byte[22];
            toData.CopyTo(setData, 10);
            setData[0] = 0x7f;
            setData[1] = 0x63;
            setData[2] = 0x00;
            setData[3] = 0x0a;
            setData[4] = 0xc1;
            if(this.ipReadButton.Checked)
            {
                setData[5] = 0x00;
            }
            else if (this.ipWriteButton.Checked)
            {
                setData[5] = 0x01;
            }
            setData[6] = this.ToSensorNo;
            setData[7] = 0x00;
            setData[8] = 0x00;
            setData[9] = 0x00;
            setData[14] = 0x80;
            // The XOR covers bytes 0-14, including the 0x80 terminator but not the checksum byte
            // itself. Example: an IP read with ToSensorNo 0 gives 7f^63^0a^c1^80 = 0x57.
            for (int i = 0; i < 15; ++i)
            {
                xorValue = xorValue ^ setData[i];
            }
            setData[15] = (byte)xorValue;
            // Bytes 16-21 are already zero in the new array. These writes keep the frame at 22
            // bytes, like the MAC frame.
            setData[16] = 0x00;
            setData[17] = 0x00;
            setData[18] = 0x00;
            setData[19] = 0x00;
            setData[20] = 0x00;
            setData[21] = 0x00;
            this.communicationInterfaceC.InIPAddress = System.Net.IPAddress.Parse(Properties.Settings.Default.broadcastAddress);
            this.communicationInterfaceC.send(setData);
        }

        /// <summary>
        /// Identical to ipSetButton_Click except for the command byte 0xd1. Any change to the
        /// layout must be made in all four 4-byte handlers.
        /// </summary>
        private void subnetSetButton_Click(object sender, EventArgs e)
        {
            byte[] toData = new byte[4];
            byte[] setData = new byte[1];
            int xorValue = 0;

            if(this.subnetReadButton.Checked)
            {
                toData[0] = 0x00;
                toData[1] = 0x00;
                toData[2] = 0x00;
                toData[3] = 0x00;
            }
            else if(this.subnetWriteButton.Checked)
            {
                toData[0] = Convert.ToByte(subATextBox.Text);
                toData[1] = Convert.ToByte(subBTextBox.Text);
                toData[2] = Convert.ToByte(subCTextBox.Text);
                toData[3] = Convert.ToByte(subDTextBox.Text);
            }

            setData = new byte[22];
            toData.CopyTo(setData, 10);
            setData[0] = 0x7f;
            setData[1] = 0x63;
            setData[2] = 0x00;
            setData[3] = 0x0a;
            setData[4] = 0xd1;
            if(this.subnetReadButton.Checked)
            {
                setData[5] = 0x00;
            }
            else if (this.subnetWriteButton.Checked)
            {
                setData[5] = 0x01;
            }
            setData[6] = this.ToSensorNo;
            setData[7] = 0x00;
            setData[8] = 0x00;
            setData[9] = 0x00;
            setData[14] = 0x80;
            for (int i = 0; i < 15; ++i)
            {
                xorValue = xorValue ^ setData[i];
            }
            setData[15] = (byte)xorValue;
            setData[16] = 0x00;
            setData[17] = 0x00;
            setData[18] = 0x00;
            setData[19] = 0x00;
            setData[20] = 0x00;
            setData[21] = 0x00;
            this.communicationInterfaceC.InIPAddress = System.Net.IPAddress.Parse(Properties.Settings.Default.broadcastAddress);
            this.communicationInterfaceC.send(setData);
        }

        /// <summary>
        /// Identical layout to the IP frame, with command byte 0xe1.
        /// </summary>
        private void gatewaySetButton_Click(object sender, EventArgs e)
        {
            byte[] toData = new byte[4];
            byte[] setData = new byte[1];
            int xorValue = 0;

            if(this.gatewayReadButton.Checked)
            {
                toData[0] = 0x00;
                toData[1] = 0x00;
                toData[2] = 0x00;
                toData[3] = 0x00;
            }
            else if(this.gatewayWriteButton.Checked)
            {
                toData[0] = Convert.ToByte(gateATextBox.Text);
                toData[1] = Convert.ToByte(gateBTextBox.Text);
                toData[2] = Convert.ToByte(gateCTextBox.Text);
                toData[3] = Convert.ToByte(gateDTextBox.Text);
            }
            setData = new byte[22];
            toData.CopyTo(setData, 10);
            setData[0] = 0x7f;
            setData[1] = 0x63;
            setData[2] = 0x00;
            setData[3] = 0x0a;
            setData[4] = 0xe1;
            if(this.gatewayReadButton.Checked)
            {
                setData[5] = 0x00;
            }
            else if (this.gatewayWriteButton.Checked)
            {
                setData[5] = 0x01;
            }
            setData[6] = this.ToSensorNo;
            setData[7] = 0x00;
            setData[8] = 0x00;
            setData[9] = 0x00;
            setData[14] = 0x80;
            for (int i = 0; i < 15; ++i)
            {
                xorValue = xorValue ^ setData[i];
            }
            setData[15] = (byte)xorValue;
            setData[16] = 0x00;
            setData[17] = 0x00;
            setData[18] = 0x00;
            setData[19] = 0x00;
            setData[20] = 0x00;
            setData[21] = 0x00;
            this.communicationInterfaceC.InIPAddress = System.Net.IPAddress.Parse(Properties.Settings.Default.broadcastAddress);
            this.communicationInterfaceC.send(setData);
        }

        /// <summary>
        /// destinationBox starts disabled, so this handler can be reached only after something
        /// enables that group. Same layout as the IP frame, with command byte 0xeb.
        /// </summary>
        private void destinationButton_Click(object sender, EventArgs e)
        {
            byte[] toData = new byte[4];
            byte[] setData = new byte[1];
            int xorValue = 0;

            if(destinationReadButton.Checked)
            {
                toData[0] = 0x00;
                toData[1] = 0x00;
                toData[2] = 0x00;
                toData[3] = 0x00;
            }
            else if(destinationWriteButton.Checked)
            {
                toData[0] = Convert.ToByte(destinationIPBoxA.Text);
                toData[1] = Convert.ToByte(destinationIPBoxB.Text);
                toData[2] = Convert.ToByte(destinationIPBoxC.Text);
                toData[3] = Convert.ToByte(destinationIPBoxD.Text);
            }
            setData = new byte[22];
            toData.CopyTo(setData, 10);
            setData[0] = 0x7f;
            setData[1] = 0x63;
            setData[2] = 0x00;
            setData[3] = 0x0a;
            setData[4] = 0xeb;
            if(destinationReadButton.Checked)
            {
                setData[5] = 0x00;
            }
            else if (destinationWriteButton.Checked)
            {
                setData[5] = 0x01;
            }
            setData[6] = this.ToSensorNo;
            setData[7] = 0x00;
            setData[8] = 0x00;
            setData[9] = 0x00;
            setData[14] = 0x80;
            for (int i = 0; i < 15; ++i)
            {
                xorValue = xorValue ^ setData[i];
            }
            setData[15] = (byte)xorValue;
            setData[16] = 0x00;
            setData[17] = 0x00;
            setData[18] = 0x00;
            setData[19] = 0x00;
            setData[20] = 0x00;
            setData[21] = 0x00;
            this.communicationInterfaceC.InIPAddress = System.Net.IPAddress.Parse(Properties.Settings.Default.broadcastAddress);
            this.communicationInterfaceC.send(setData);
        }

        /// <summary>
        /// Closes the dialog without sending anything. Frames already sent are not undone.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.macLabel = new System.Windows.Forms.Label();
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
            this.macATextBox = new System.Windows.Forms.TextBox();
            this.macBTextBox = new System.Windows.Forms.TextBox();
            this.macCTextBox = new System.Windows.Forms.TextBox();
            this.macDTextBox = new System.Windows.Forms.TextBox();
            this.macETextBox = new System.Windows.Forms.TextBox();
            this.macFTextBox = new System.Windows.Forms.TextBox();
            this.gatewayLabel = new System.Windows.Forms.Label();
            this.gateDTextBox = new System.Windows.Forms.TextBox();
            this.gateCTextBox = new System.Windows.Forms.TextBox();
            this.gateBTextBox = new System.Windows.Forms.TextBox();
            this.gateATextBox = new System.Windows.Forms.TextBox();
            this.LanIRGroupBox = new System.Windows.Forms.GroupBox();
            this.gatewaySetButton = new System.Windows.Forms.Button();
            this.macSetButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.subnetSetButton = new System.Windows.Forms.Button();
            this.ipSetButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gatewayReadButton = new System.Windows.Forms.RadioButton();
            this.gatewayWriteButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.subnetWriteButton = new System.Windows.Forms.RadioButton();
            this.subnetReadButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ipWriteButton = new System.Windows.Forms.RadioButton();
            this.ipReadButton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.macWriteButton = new System.Windows.Forms.RadioButton();
            this.macReadButton = new System.Windows.Forms.RadioButton();
            this.destinationBox = new System.Windows.Forms.GroupBox();
            this.destinationWriteButton = new System.Windows.Forms.RadioButton();
            this.destinationReadButton = new System.Windows.Forms.RadioButton();
            this.destinationIPBoxC = new System.Windows.Forms.TextBox();
            this.destinationIPBoxA = new System.Windows.Forms.TextBox();
            this.destinationIPBoxB = new System.Windows.Forms.TextBox();
            this.destinationIPBoxD = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.destinationButton = new System.Windows.Forms.Button();
            this.LanIRGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.destinationBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // macLabel
            // 
            this.macLabel.AutoSize = true;
            this.macLabel.Location = new System.Drawing.Point(26, 42);
            this.macLabel.Name = "macLabel";
            this.macLabel.Size = new System.Drawing.Size(66, 12);
            this.macLabel.TabIndex = 2;
            this.macLabel.Text = "MACアドレス";
            // 
            // ipATextBox
            // 
            this.ipATextBox.Location = new System.Drawing.Point(28, 117);
            this.ipATextBox.Name = "ipATextBox";
            this.ipATextBox.Size = new System.Drawing.Size(54, 19);
            this.ipATextBox.TabIndex = 3;
            this.ipATextBox.Text = "192";
            // 
            // ipBTextBox
            // 
            this.ipBTextBox.Location = new System.Drawing.Point(88, 117);
            this.ipBTextBox.Name = "ipBTextBox";
            this.ipBTextBox.Size = new System.Drawing.Size(54, 19);
            this.ipBTextBox.TabIndex = 4;
            this.ipBTextBox.Text = "168";
            // 
            // ipCTextBox
            // 
            this.ipCTextBox.Location = new System.Drawing.Point(147, 117);
            this.ipCTextBox.Name = "ipCTextBox";
            this.ipCTextBox.Size = new System.Drawing.Size(54, 19);
            this.ipCTextBox.TabIndex = 5;
            this.ipCTextBox.Text = "1";
            // 
            // ipDTextBox
            // 
            this.ipDTextBox.Location = new System.Drawing.Point(207, 117);
            this.ipDTextBox.Name = "ipDTextBox";
            this.ipDTextBox.Size = new System.Drawing.Size(54, 19);
            this.ipDTextBox.TabIndex = 6;
            this.ipDTextBox.Text = "254";
            // 
            // subDTextBox
            // 
            this.subDTextBox.Location = new System.Drawing.Point(207, 175);
            this.subDTextBox.Name = "subDTextBox";
            this.subDTextBox.Size = new System.Drawing.Size(54, 19);
            this.subDTextBox.TabIndex = 11;
            this.subDTextBox.Text = "0";
            // 
            // subCTextBox
            // 
            this.subCTextBox.Location = new System.Drawing.Point(147, 175);
            this.subCTextBox.Name = "subCTextBox";
            this.subCTextBox.Size = new System.Drawing.Size(54, 19);
            this.subCTextBox.TabIndex = 10;
            this.subCTextBox.Text = "255";
            // 
            // subBTextBox
            // 
            this.subBTextBox.Location = new System.Drawing.Point(88, 175);
            this.subBTextBox.Name = "subBTextBox";
            this.subBTextBox.Size = new System.Drawing.Size(54, 19);
            this.subBTextBox.TabIndex = 9;
            this.subBTextBox.Text = "255";
            // 
            // subATextBox
            // 
            this.subATextBox.Location = new System.Drawing.Point(28, 175);
            this.subATextBox.Name = "subATextBox";
            this.subATextBox.Size = new System.Drawing.Size(54, 19);
            this.subATextBox.TabIndex = 8;
            this.subATextBox.Text = "255";
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(26, 102);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new System.Drawing.Size(51, 12);
            this.ipLabel.TabIndex = 7;
            this.ipLabel.Text = "IPアドレス";
            // 
            // subnetLabel
            // 
            this.subnetLabel.AutoSize = true;
            this.subnetLabel.Location = new System.Drawing.Point(26, 160);
            this.subnetLabel.Name = "subnetLabel";
            this.subnetLabel.Size = new System.Drawing.Size(75, 12);
            this.subnetLabel.TabIndex = 12;
            this.subnetLabel.Text = "サブネットマスク";
            // 
            // macATextBox
            // 
            this.macATextBox.Location = new System.Drawing.Point(28, 57);
            this.macATextBox.Name = "macATextBox";
            this.macATextBox.Size = new System.Drawing.Size(34, 19);
            this.macATextBox.TabIndex = 13;
            this.macATextBox.Text = "00";
            // 
            // macBTextBox
            // 
            this.macBTextBox.Location = new System.Drawing.Point(68, 57);
            this.macBTextBox.Name = "macBTextBox";
            this.macBTextBox.Size = new System.Drawing.Size(34, 19);
            this.macBTextBox.TabIndex = 14;
            this.macBTextBox.Text = "04";
            // 
            // macCTextBox
            // 
            this.macCTextBox.Location = new System.Drawing.Point(108, 57);
            this.macCTextBox.Name = "macCTextBox";
            this.macCTextBox.Size = new System.Drawing.Size(34, 19);
            this.macCTextBox.TabIndex = 15;
            this.macCTextBox.Text = "153";
            // 
            // macDTextBox
            // 
            this.macDTextBox.Location = new System.Drawing.Point(148, 57);
            this.macDTextBox.Name = "macDTextBox";
            this.macDTextBox.Size = new System.Drawing.Size(34, 19);
            this.macDTextBox.TabIndex = 16;
            this.macDTextBox.Text = "255";
            // 
            // macETextBox
            // 
            this.macETextBox.Location = new System.Drawing.Point(188, 57);
            this.macETextBox.Name = "macETextBox";
            this.macETextBox.Size = new System.Drawing.Size(34, 19);
            this.macETextBox.TabIndex = 17;
            this.macETextBox.Text = "255";
            // 
            // macFTextBox
            // 
            this.macFTextBox.Location = new System.Drawing.Point(228, 57);
            this.macFTextBox.Name = "macFTextBox";
            this.macFTextBox.Size = new System.Drawing.Size(34, 19);
            this.macFTextBox.TabIndex = 18;
            this.macFTextBox.Text = "255";
            // 
            // gatewayLabel
            // 
            this.gatewayLabel.AutoSize = true;
            this.gatewayLabel.Location = new System.Drawing.Point(26, 208);
            this.gatewayLabel.Name = "gatewayLabel";
            this.gatewayLabel.Size = new System.Drawing.Size(94, 12);
            this.gatewayLabel.TabIndex = 25;
            this.gatewayLabel.Text = "ゲートウェイアドレス";
            // 
            // gateDTextBox
            // 
            this.gateDTextBox.Location = new System.Drawing.Point(207, 223);
            this.gateDTextBox.Name = "gateDTextBox";
            this.gateDTextBox.Size = new System.Drawing.Size(54, 19);
            this.gateDTextBox.TabIndex = 24;
            this.gateDTextBox.Text = "0";
            // 
            // gateCTextBox
            // 
            this.gateCTextBox.Location = new System.Drawing.Point(147, 223);
            this.gateCTextBox.Name = "gateCTextBox";
            this.gateCTextBox.Size = new System.Drawing.Size(54, 19);
            this.gateCTextBox.TabIndex = 23;
            this.gateCTextBox.Text = "0";
            // 
            // gateBTextBox
            // 
            this.gateBTextBox.Location = new System.Drawing.Point(88, 223);
            this.gateBTextBox.Name = "gateBTextBox";
            this.gateBTextBox.Size = new System.Drawing.Size(54, 19);
            this.gateBTextBox.TabIndex = 22;
            this.gateBTextBox.Text = "0";
            // 
            // gateATextBox
            // 
            this.gateATextBox.Location = new System.Drawing.Point(28, 223);
            this.gateATextBox.Name = "gateATextBox";
            this.gateATextBox.Size = new System.Drawing.Size(54, 19);
            this.gateATextBox.TabIndex = 21;
            this.gateATextBox.Text = "0";
            // 
            // LanIRGroupBox
            // 
            this.LanIRGroupBox.Controls.Add(this.gatewaySetButton);
            this.LanIRGroupBox.Controls.Add(this.ipCTextBox);
            this.LanIRGroupBox.Controls.Add(this.gatewayLabel);
            this.LanIRGroupBox.Controls.Add(this.macSetButton);
            this.LanIRGroupBox.Controls.Add(this.gateDTextBox);
            this.LanIRGroupBox.Controls.Add(this.cancelButton);
            this.LanIRGroupBox.Controls.Add(this.gateCTextBox);
            this.LanIRGroupBox.Controls.Add(this.macLabel);
            this.LanIRGroupBox.Controls.Add(this.gateBTextBox);
            this.LanIRGroupBox.Controls.Add(this.ipATextBox);
            this.LanIRGroupBox.Controls.Add(this.gateATextBox);
            this.LanIRGroupBox.Controls.Add(this.ipBTextBox);
            this.LanIRGroupBox.Controls.Add(this.subnetSetButton);
            this.LanIRGroupBox.Controls.Add(this.ipDTextBox);
            this.LanIRGroupBox.Controls.Add(this.ipSetButton);
            this.LanIRGroupBox.Controls.Add(this.ipLabel);
            this.LanIRGroupBox.Controls.Add(this.macFTextBox);
            this.LanIRGroupBox.Controls.Add(this.subATextBox);
            this.LanIRGroupBox.Controls.Add(this.macETextBox);
            this.LanIRGroupBox.Controls.Add(this.subBTextBox);
            this.LanIRGroupBox.Controls.Add(this.macDTextBox);
            this.LanIRGroupBox.Controls.Add(this.subCTextBox);
            this.LanIRGroupBox.Controls.Add(this.macCTextBox);
            this.LanIRGroupBox.Controls.Add(this.subDTextBox);
            this.LanIRGroupBox.Controls.Add(this.macBTextBox);
            this.LanIRGroupBox.Controls.Add(this.subnetLabel);
            this.LanIRGroupBox.Controls.Add(this.macATextBox);
            this.LanIRGroupBox.Controls.Add(this.groupBox1);
            this.LanIRGroupBox.Controls.Add(this.groupBox2);
            this.LanIRGroupBox.Controls.Add(this.groupBox3);
            this.LanIRGroupBox.Controls.Add(this.groupBox4);
            this.LanIRGroupBox.Location = new System.Drawing.Point(12, 12);
            this.LanIRGroupBox.Name = "LanIRGroupBox";
            this.LanIRGroupBox.Size = new System.Drawing.Size(396, 305);
            this.LanIRGroupBox.TabIndex = 27;
            this.LanIRGroupBox.TabStop = false;
            this.LanIRGroupBox.Text = "IRカメラLAN設定用";
            // 
            // gatewaySetButton
            // 
            this.gatewaySetButton.Location = new System.Drawing.Point(280, 216);
            this.gatewaySetButton.Name = "gatewaySetButton";
            this.gatewaySetButton.Size = new System.Drawing.Size(110, 34);
            this.gatewaySetButton.TabIndex = 26;
            this.gatewaySetButton.Text = "ゲートウェイ更新";
            this.gatewaySetButton.UseVisualStyleBackColor = true;
            this.gatewaySetButton.Click += new System.EventHandler(this.gatewaySetButton_Click);
            // 
            // macSetButton
            // 
            this.macSetButton.Location = new System.Drawing.Point(280, 52);
            this.macSetButton.Name = "macSetButton";
            this.macSetButton.Size = new System.Drawing.Size(110, 34);
            this.macSetButton.TabIndex = 0;
            this.macSetButton.Text = "MACアドレス更新";
            this.macSetButton.UseVisualStyleBackColor = true;
            this.macSetButton.Click += new System.EventHandler(this.macSetButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(280, 265);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 34);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // subnetSetButton
            // 
            this.subnetSetButton.Location = new System.Drawing.Point(280, 166);
            this.subnetSetButton.Name = "subnetSetButton";
            this.subnetSetButton.Size = new System.Drawing.Size(110, 34);
            this.subnetSetButton.TabIndex = 20;
            this.subnetSetButton.Text = "サブネットマスク更新";
            this.subnetSetButton.UseVisualStyleBackColor = true;
            this.subnetSetButton.Click += new System.EventHandler(this.subnetSetButton_Click);
            // 
            // ipSetButton
            // 
            this.ipSetButton.Location = new System.Drawing.Point(280, 109);
            this.ipSetButton.Name = "ipSetButton";
            this.ipSetButton.Size = new System.Drawing.Size(110, 34);
            this.ipSetButton.TabIndex = 19;
            this.ipSetButton.Text = "IPアドレス更新";
            this.ipSetButton.UseVisualStyleBackColor = true;
            this.ipSetButton.Click += new System.EventHandler(this.ipSetButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gatewayReadButton);
            this.groupBox1.Controls.Add(this.gatewayWriteButton);
            this.groupBox1.Location = new System.Drawing.Point(18, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 50);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            // 
            // gatewayReadButton
            // 
            this.gatewayReadButton.AutoSize = true;
            this.gatewayReadButton.Location = new System.Drawing.Point(108, 6);
            this.gatewayReadButton.Name = "gatewayReadButton";
            this.gatewayReadButton.Size = new System.Drawing.Size(67, 16);
            this.gatewayReadButton.TabIndex = 42;
            this.gatewayReadButton.Text = "読み出し";
            this.gatewayReadButton.UseVisualStyleBackColor = true;
            // 
            // gatewayWriteButton
            // 
            this.gatewayWriteButton.AutoSize = true;
            this.gatewayWriteButton.Checked = true;
            this.gatewayWriteButton.Location = new System.Drawing.Point(181, 6);
            this.gatewayWriteButton.Name = "gatewayWriteButton";
            this.gatewayWriteButton.Size = new System.Drawing.Size(67, 16);
            this.gatewayWriteButton.TabIndex = 43;
            this.gatewayWriteButton.TabStop = true;
            this.gatewayWriteButton.Text = "書き込み";
            this.gatewayWriteButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.subnetWriteButton);
            this.groupBox2.Controls.Add(this.subnetReadButton);
            this.groupBox2.Location = new System.Drawing.Point(18, 149);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 51);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // subnetWriteButton
            // 
            this.subnetWriteButton.AutoSize = true;
            this.subnetWriteButton.Checked = true;
            this.subnetWriteButton.Location = new System.Drawing.Point(181, 9);
            this.subnetWriteButton.Name = "subnetWriteButton";
            this.subnetWriteButton.Size = new System.Drawing.Size(67, 16);
            this.subnetWriteButton.TabIndex = 47;
            this.subnetWriteButton.TabStop = true;
            this.subnetWriteButton.Text = "書き込み";
            this.subnetWriteButton.UseVisualStyleBackColor = true;
            // 
            // subnetReadButton
            // 
            this.subnetReadButton.AutoSize = true;
            this.subnetReadButton.Location = new System.Drawing.Point(108, 9);
            this.subnetReadButton.Name = "subnetReadButton";
            this.subnetReadButton.Size = new System.Drawing.Size(67, 16);
            this.subnetReadButton.TabIndex = 46;
            this.subnetReadButton.Text = "読み出し";
            this.subnetReadButton.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ipWriteButton);
            this.groupBox3.Controls.Add(this.ipReadButton);
            this.groupBox3.Location = new System.Drawing.Point(18, 92);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(256, 51);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            // 
            // ipWriteButton
            // 
            this.ipWriteButton.AutoSize = true;
            this.ipWriteButton.Checked = true;
            this.ipWriteButton.Location = new System.Drawing.Point(181, 9);
            this.ipWriteButton.Name = "ipWriteButton";
            this.ipWriteButton.Size = new System.Drawing.Size(67, 16);
            this.ipWriteButton.TabIndex = 47;
            this.ipWriteButton.TabStop = true;
            this.ipWriteButton.Text = "書き込み";
            this.ipWriteButton.UseVisualStyleBackColor = true;
            // 
            // ipReadButton
            // 
            this.ipReadButton.AutoSize = true;
            this.ipReadButton.Location = new System.Drawing.Point(108, 9);
            this.ipReadButton.Name = "ipReadButton";
            this.ipReadButton.Size = new System.Drawing.Size(67, 16);
            this.ipReadButton.TabIndex = 46;
            this.ipReadButton.Text = "読み出し";
            this.ipReadButton.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.macWriteButton);
            this.groupBox4.Controls.Add(this.macReadButton);
            this.groupBox4.Location = new System.Drawing.Point(18, 31);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(256, 55);
            this.groupBox4.TabIndex = 47;
            this.groupBox4.TabStop = false;
            // 
            // macWriteButton
            // 
            this.macWriteButton.AutoSize = true;
            this.macWriteButton.Checked = true;
            this.macWriteButton.Location = new System.Drawing.Point(181, 9);
            this.macWriteButton.Name = "macWriteButton";
            this.macWriteButton.Size = new System.Drawing.Size(67, 16);
            this.macWriteButton.TabIndex = 47;
            this.macWriteButton.TabStop = true;
            this.macWriteButton.Text = "書き込み";
            this.macWriteButton.UseVisualStyleBackColor = true;
            // 
            // macReadButton
            // 
            this.macReadButton.AutoSize = true;
            this.macReadButton.Location = new System.Drawing.Point(108, 9);
            this.macReadButton.Name = "macReadButton";
            this.macReadButton.Size = new System.Drawing.Size(67, 16);
            this.macReadButton.TabIndex = 46;
            this.macReadButton.Text = "読み出し";
            this.macReadButton.UseVisualStyleBackColor = true;
            // 
            // destinationBox
            // 
            this.destinationBox.Controls.Add(this.destinationWriteButton);
            this.destinationBox.Controls.Add(this.destinationReadButton);
            this.destinationBox.Controls.Add(this.destinationIPBoxC);
            this.destinationBox.Controls.Add(this.destinationIPBoxA);
            this.destinationBox.Controls.Add(this.destinationIPBoxB);
            this.destinationBox.Controls.Add(this.destinationIPBoxD);
            this.destinationBox.Controls.Add(this.label2);
            this.destinationBox.Controls.Add(this.destinationButton);
            this.destinationBox.Enabled = false;
            this.destinationBox.Location = new System.Drawing.Point(12, 323);
            this.destinationBox.Name = "destinationBox";
            this.destinationBox.Size = new System.Drawing.Size(396, 82);
            this.destinationBox.TabIndex = 29;
            this.destinationBox.TabStop = false;
            this.destinationBox.Text = "あて先IPアドレス";
            // 
            // destinationWriteButton
            // 
            this.destinationWriteButton.AutoSize = true;
            this.destinationWriteButton.Checked = true;
            this.destinationWriteButton.Location = new System.Drawing.Point(187, 18);
            this.destinationWriteButton.Name = "destinationWriteButton";
            this.destinationWriteButton.Size = new System.Drawing.Size(67, 16);
            this.destinationWriteButton.TabIndex = 41;
            this.destinationWriteButton.TabStop = true;
            this.destinationWriteButton.Text = "書き込み";
            this.destinationWriteButton.UseVisualStyleBackColor = true;
            // 
            // destinationReadButton
            // 
            this.destinationReadButton.AutoSize = true;
            this.destinationReadButton.Location = new System.Drawing.Point(114, 18);
            this.destinationReadButton.Name = "destinationReadButton";
            this.destinationReadButton.Size = new System.Drawing.Size(67, 16);
            this.destinationReadButton.TabIndex = 35;
            this.destinationReadButton.Text = "読み出し";
            this.destinationReadButton.UseVisualStyleBackColor = true;
            // 
            // destinationIPBoxC
            // 
            this.destinationIPBoxC.Location = new System.Drawing.Point(147, 42);
            this.destinationIPBoxC.Name = "destinationIPBoxC";
            this.destinationIPBoxC.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxC.TabIndex = 38;
            this.destinationIPBoxC.Text = "1";
            // 
            // destinationIPBoxA
            // 
            this.destinationIPBoxA.Location = new System.Drawing.Point(28, 42);
            this.destinationIPBoxA.Name = "destinationIPBoxA";
            this.destinationIPBoxA.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxA.TabIndex = 36;
            this.destinationIPBoxA.Text = "192";
            // 
            // destinationIPBoxB
            // 
            this.destinationIPBoxB.Location = new System.Drawing.Point(88, 42);
            this.destinationIPBoxB.Name = "destinationIPBoxB";
            this.destinationIPBoxB.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxB.TabIndex = 37;
            this.destinationIPBoxB.Text = "168";
            // 
            // destinationIPBoxD
            // 
            this.destinationIPBoxD.Location = new System.Drawing.Point(207, 42);
            this.destinationIPBoxD.Name = "destinationIPBoxD";
            this.destinationIPBoxD.Size = new System.Drawing.Size(54, 19);
            this.destinationIPBoxD.TabIndex = 39;
            this.destinationIPBoxD.Text = "100";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "あて先IPアドレス";
            // 
            // destinationButton
            // 
            this.destinationButton.Location = new System.Drawing.Point(280, 34);
            this.destinationButton.Name = "destinationButton";
            this.destinationButton.Size = new System.Drawing.Size(110, 34);
            this.destinationButton.TabIndex = 35;
            this.destinationButton.Text = "あて先アドレス更新";
            this.destinationButton.UseVisualStyleBackColor = true;
            this.destinationButton.Click += new System.EventHandler(this.destinationButton_Click);
            // 
            // lanSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 415);
            this.Controls.Add(this.destinationBox);
            this.Controls.Add(this.LanIRGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "lanSetForm";
            this.Text = "lanSetForm";
            this.LanIRGroupBox.ResumeLayout(false);
            this.LanIRGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.destinationBox.ResumeLayout(false);
            this.destinationBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
