namespace LORDEVIA
{
    partial class GraphSetForm
    {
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
            this.sensorNoGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.areaSetGroupBox = new System.Windows.Forms.GroupBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.startXUpDown = new System.Windows.Forms.NumericUpDown();
            this.startYUpDown = new System.Windows.Forms.NumericUpDown();
            this.endLabel = new System.Windows.Forms.Label();
            this.endXUpDown = new System.Windows.Forms.NumericUpDown();
            this.endYUpDown = new System.Windows.Forms.NumericUpDown();
            this.areaGroupBox = new System.Windows.Forms.GroupBox();
            this.functionComboBox = new System.Windows.Forms.ComboBox();
            this.subFunctionComboBox = new System.Windows.Forms.ComboBox();
            this.areaLabel = new System.Windows.Forms.Label();
            this.compareComboBox = new System.Windows.Forms.ComboBox();
            this.timeDeltaUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeDeltaLabel = new System.Windows.Forms.Label();
            this.alarmSetGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOnRadioButton = new System.Windows.Forms.RadioButton();
            this.alarmOffRadioButton = new System.Windows.Forms.RadioButton();
            this.alarmValueLabel = new System.Windows.Forms.Label();
            this.alarmValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.highLowPanel = new System.Windows.Forms.Panel();
            this.overRadioButton = new System.Windows.Forms.RadioButton();
            this.belowRadioButton = new System.Windows.Forms.RadioButton();
            this.intervalGroupBox = new System.Windows.Forms.GroupBox();
            this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.areaSetButton = new System.Windows.Forms.Button();
            this.areaEraseButton = new System.Windows.Forms.Button();
            this.graphListView = new System.Windows.Forms.ListView();
            this.noColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sensorColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.startColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.endColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.functionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.graphSetButton = new System.Windows.Forms.Button();
            this.graphCancelButton = new System.Windows.Forms.Button();
            this.sensorNoGroupBox.SuspendLayout();
            this.areaSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).BeginInit();
            this.areaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDeltaUpDown)).BeginInit();
            this.alarmSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).BeginInit();
            this.highLowPanel.SuspendLayout();
            this.intervalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // sensorNoGroupBox
            // 
            this.sensorNoGroupBox.Controls.Add(this.sensorComboBox);
            this.sensorNoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.sensorNoGroupBox.Name = "sensorNoGroupBox";
            this.sensorNoGroupBox.Size = new System.Drawing.Size(260, 50);
            this.sensorNoGroupBox.TabIndex = 0;
            this.sensorNoGroupBox.TabStop = false;
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.Location = new System.Drawing.Point(10, 18);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(160, 20);
            this.sensorComboBox.TabIndex = 0;
            // 
            // areaSetGroupBox
            // 
            this.areaSetGroupBox.Controls.Add(this.startLabel);
            this.areaSetGroupBox.Controls.Add(this.startXUpDown);
            this.areaSetGroupBox.Controls.Add(this.startYUpDown);
            this.areaSetGroupBox.Controls.Add(this.endLabel);
            this.areaSetGroupBox.Controls.Add(this.endXUpDown);
            this.areaSetGroupBox.Controls.Add(this.endYUpDown);
            this.areaSetGroupBox.Location = new System.Drawing.Point(12, 68);
            this.areaSetGroupBox.Name = "areaSetGroupBox";
            this.areaSetGroupBox.Size = new System.Drawing.Size(260, 76);
            this.areaSetGroupBox.TabIndex = 1;
            this.areaSetGroupBox.TabStop = false;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(10, 22);
            this.startLabel.Name = "startLabel";
            this.startLabel.TabIndex = 0;
            // 
            // startXUpDown
            // 
            this.startXUpDown.Location = new System.Drawing.Point(140, 18);
            this.startXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.startXUpDown.Name = "startXUpDown";
            this.startXUpDown.Size = new System.Drawing.Size(50, 19);
            this.startXUpDown.TabIndex = 1;
            // 
            // startYUpDown
            // 
            this.startYUpDown.Location = new System.Drawing.Point(200, 18);
            this.startYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.startYUpDown.Name = "startYUpDown";
            this.startYUpDown.Size = new System.Drawing.Size(50, 19);
            this.startYUpDown.TabIndex = 2;
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(10, 49);
            this.endLabel.Name = "endLabel";
            this.endLabel.TabIndex = 3;
            // 
            // endXUpDown
            // 
            this.endXUpDown.Location = new System.Drawing.Point(140, 45);
            this.endXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.endXUpDown.Name = "endXUpDown";
            this.endXUpDown.Size = new System.Drawing.Size(50, 19);
            this.endXUpDown.TabIndex = 4;
            // 
            // endYUpDown
            // 
            this.endYUpDown.Location = new System.Drawing.Point(200, 45);
            this.endYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.endYUpDown.Name = "endYUpDown";
            this.endYUpDown.Size = new System.Drawing.Size(50, 19);
            this.endYUpDown.TabIndex = 5;
            // 
            // areaGroupBox
            // 
            this.areaGroupBox.Controls.Add(this.functionComboBox);
            this.areaGroupBox.Controls.Add(this.subFunctionComboBox);
            this.areaGroupBox.Controls.Add(this.areaLabel);
            this.areaGroupBox.Controls.Add(this.compareComboBox);
            this.areaGroupBox.Controls.Add(this.timeDeltaUpDown);
            this.areaGroupBox.Controls.Add(this.timeDeltaLabel);
            this.areaGroupBox.Location = new System.Drawing.Point(12, 150);
            this.areaGroupBox.Name = "areaGroupBox";
            this.areaGroupBox.Size = new System.Drawing.Size(260, 128);
            this.areaGroupBox.TabIndex = 2;
            this.areaGroupBox.TabStop = false;
            // 
            // functionComboBox
            // 
            this.functionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.functionComboBox.Location = new System.Drawing.Point(10, 18);
            this.functionComboBox.Name = "functionComboBox";
            this.functionComboBox.Size = new System.Drawing.Size(240, 20);
            this.functionComboBox.TabIndex = 0;
            // 
            // subFunctionComboBox
            // 
            this.subFunctionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subFunctionComboBox.Location = new System.Drawing.Point(10, 44);
            this.subFunctionComboBox.Name = "subFunctionComboBox";
            this.subFunctionComboBox.Size = new System.Drawing.Size(240, 20);
            this.subFunctionComboBox.TabIndex = 1;
            // 
            // areaLabel
            // 
            this.areaLabel.AutoSize = true;
            this.areaLabel.Location = new System.Drawing.Point(10, 73);
            this.areaLabel.Name = "areaLabel";
            this.areaLabel.TabIndex = 2;
            // 
            // compareComboBox
            // 
            this.compareComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.compareComboBox.Location = new System.Drawing.Point(150, 70);
            this.compareComboBox.Name = "compareComboBox";
            this.compareComboBox.Size = new System.Drawing.Size(100, 20);
            this.compareComboBox.TabIndex = 3;
            // 
            // timeDeltaUpDown
            // 
            this.timeDeltaUpDown.Location = new System.Drawing.Point(10, 98);
            this.timeDeltaUpDown.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.timeDeltaUpDown.Name = "timeDeltaUpDown";
            this.timeDeltaUpDown.Size = new System.Drawing.Size(60, 19);
            this.timeDeltaUpDown.TabIndex = 4;
            // 
            // timeDeltaLabel
            // 
            this.timeDeltaLabel.AutoSize = true;
            this.timeDeltaLabel.Location = new System.Drawing.Point(76, 100);
            this.timeDeltaLabel.Name = "timeDeltaLabel";
            this.timeDeltaLabel.TabIndex = 5;
            // 
            // alarmSetGroupBox
            // 
            this.alarmSetGroupBox.Controls.Add(this.alarmOnRadioButton);
            this.alarmSetGroupBox.Controls.Add(this.alarmOffRadioButton);
            this.alarmSetGroupBox.Controls.Add(this.alarmValueLabel);
            this.alarmSetGroupBox.Controls.Add(this.alarmValueUpDown);
            this.alarmSetGroupBox.Controls.Add(this.highLowPanel);
            this.alarmSetGroupBox.Location = new System.Drawing.Point(284, 12);
            this.alarmSetGroupBox.Name = "alarmSetGroupBox";
            this.alarmSetGroupBox.Size = new System.Drawing.Size(264, 104);
            this.alarmSetGroupBox.TabIndex = 3;
            this.alarmSetGroupBox.TabStop = false;
            // 
            // alarmOnRadioButton
            // 
            this.alarmOnRadioButton.AutoSize = true;
            this.alarmOnRadioButton.Location = new System.Drawing.Point(10, 18);
            this.alarmOnRadioButton.Name = "alarmOnRadioButton";
            this.alarmOnRadioButton.TabIndex = 0;
            this.alarmOnRadioButton.UseVisualStyleBackColor = true;
            // 
            // alarmOffRadioButton
            // 
            this.alarmOffRadioButton.AutoSize = true;
            this.alarmOffRadioButton.Checked = true;
            this.alarmOffRadioButton.Location = new System.Drawing.Point(130, 18);
            this.alarmOffRadioButton.Name = "alarmOffRadioButton";
            this.alarmOffRadioButton.TabIndex = 1;
            this.alarmOffRadioButton.TabStop = true;
            this.alarmOffRadioButton.UseVisualStyleBackColor = true;
            // 
            // alarmValueLabel
            // 
            this.alarmValueLabel.AutoSize = true;
            this.alarmValueLabel.Location = new System.Drawing.Point(10, 47);
            this.alarmValueLabel.Name = "alarmValueLabel";
            this.alarmValueLabel.TabIndex = 2;
            // 
            // alarmValueUpDown
            // 
            this.alarmValueUpDown.DecimalPlaces = 1;
            this.alarmValueUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.alarmValueUpDown.Location = new System.Drawing.Point(130, 45);
            this.alarmValueUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.alarmValueUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.alarmValueUpDown.Name = "alarmValueUpDown";
            this.alarmValueUpDown.Size = new System.Drawing.Size(70, 19);
            this.alarmValueUpDown.TabIndex = 3;
            // 
            // highLowPanel
            // 
            this.highLowPanel.Controls.Add(this.overRadioButton);
            this.highLowPanel.Controls.Add(this.belowRadioButton);
            this.highLowPanel.Location = new System.Drawing.Point(6, 70);
            this.highLowPanel.Name = "highLowPanel";
            this.highLowPanel.Size = new System.Drawing.Size(250, 28);
            this.highLowPanel.TabIndex = 4;
            // 
            // overRadioButton
            // 
            this.overRadioButton.AutoSize = true;
            this.overRadioButton.Checked = true;
            this.overRadioButton.Location = new System.Drawing.Point(4, 4);
            this.overRadioButton.Name = "overRadioButton";
            this.overRadioButton.TabIndex = 0;
            this.overRadioButton.TabStop = true;
            this.overRadioButton.UseVisualStyleBackColor = true;
            // 
            // belowRadioButton
            // 
            this.belowRadioButton.AutoSize = true;
            this.belowRadioButton.Location = new System.Drawing.Point(124, 4);
            this.belowRadioButton.Name = "belowRadioButton";
            this.belowRadioButton.TabIndex = 1;
            this.belowRadioButton.UseVisualStyleBackColor = true;
            // 
            // intervalGroupBox
            // 
            this.intervalGroupBox.Controls.Add(this.intervalUpDown);
            this.intervalGroupBox.Location = new System.Drawing.Point(284, 122);
            this.intervalGroupBox.Name = "intervalGroupBox";
            this.intervalGroupBox.Size = new System.Drawing.Size(264, 50);
            this.intervalGroupBox.TabIndex = 4;
            this.intervalGroupBox.TabStop = false;
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.Location = new System.Drawing.Point(10, 18);
            this.intervalUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.Size = new System.Drawing.Size(60, 19);
            this.intervalUpDown.TabIndex = 0;
            // 
            // areaSetButton
            // 
            this.areaSetButton.Location = new System.Drawing.Point(284, 182);
            this.areaSetButton.Name = "areaSetButton";
            this.areaSetButton.Size = new System.Drawing.Size(82, 30);
            this.areaSetButton.TabIndex = 5;
            this.areaSetButton.UseVisualStyleBackColor = true;
            this.areaSetButton.Click += new System.EventHandler(this.areaSetButton_Click);
            // 
            // areaEraseButton
            // 
            this.areaEraseButton.Location = new System.Drawing.Point(372, 182);
            this.areaEraseButton.Name = "areaEraseButton";
            this.areaEraseButton.Size = new System.Drawing.Size(82, 30);
            this.areaEraseButton.TabIndex = 6;
            this.areaEraseButton.UseVisualStyleBackColor = true;
            this.areaEraseButton.Click += new System.EventHandler(this.areaEraseButton_Click);
            // 
            // graphListView
            // 
            this.graphListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.noColumnHeader,
            this.sensorColumnHeader,
            this.startColumnHeader,
            this.endColumnHeader,
            this.functionColumnHeader});
            this.graphListView.FullRowSelect = true;
            this.graphListView.HideSelection = false;
            this.graphListView.Location = new System.Drawing.Point(12, 284);
            this.graphListView.MultiSelect = false;
            this.graphListView.Name = "graphListView";
            this.graphListView.Size = new System.Drawing.Size(536, 140);
            this.graphListView.TabIndex = 7;
            this.graphListView.UseCompatibleStateImageBehavior = false;
            this.graphListView.View = System.Windows.Forms.View.Details;
            this.graphListView.SelectedIndexChanged += new System.EventHandler(this.graphListView_SelectedIndexChanged);
            // 
            // noColumnHeader
            // 
            this.noColumnHeader.Width = 60;
            // 
            // sensorColumnHeader
            // 
            this.sensorColumnHeader.Width = 70;
            // 
            // startColumnHeader
            // 
            this.startColumnHeader.Width = 110;
            // 
            // endColumnHeader
            // 
            this.endColumnHeader.Width = 110;
            // 
            // functionColumnHeader
            // 
            this.functionColumnHeader.Width = 180;
            // 
            // graphSetButton
            // 
            this.graphSetButton.Location = new System.Drawing.Point(380, 432);
            this.graphSetButton.Name = "graphSetButton";
            this.graphSetButton.Size = new System.Drawing.Size(82, 30);
            this.graphSetButton.TabIndex = 8;
            this.graphSetButton.UseVisualStyleBackColor = true;
            this.graphSetButton.Click += new System.EventHandler(this.graphSetButton_Click);
            // 
            // graphCancelButton
            // 
            this.graphCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.graphCancelButton.Location = new System.Drawing.Point(466, 432);
            this.graphCancelButton.Name = "graphCancelButton";
            this.graphCancelButton.Size = new System.Drawing.Size(82, 30);
            this.graphCancelButton.TabIndex = 9;
            this.graphCancelButton.UseVisualStyleBackColor = true;
            // 
            // GraphSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.graphCancelButton;
            this.ClientSize = new System.Drawing.Size(560, 472);
            this.Controls.Add(this.sensorNoGroupBox);
            this.Controls.Add(this.areaSetGroupBox);
            this.Controls.Add(this.areaGroupBox);
            this.Controls.Add(this.alarmSetGroupBox);
            this.Controls.Add(this.intervalGroupBox);
            this.Controls.Add(this.areaSetButton);
            this.Controls.Add(this.areaEraseButton);
            this.Controls.Add(this.graphListView);
            this.Controls.Add(this.graphSetButton);
            this.Controls.Add(this.graphCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GraphSetForm";
            this.Load += new System.EventHandler(this.GraphSetForm_Load);
            this.sensorNoGroupBox.ResumeLayout(false);
            this.areaSetGroupBox.ResumeLayout(false);
            this.areaSetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).EndInit();
            this.areaGroupBox.ResumeLayout(false);
            this.areaGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDeltaUpDown)).EndInit();
            this.alarmSetGroupBox.ResumeLayout(false);
            this.alarmSetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).EndInit();
            this.highLowPanel.ResumeLayout(false);
            this.highLowPanel.PerformLayout();
            this.intervalGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox sensorNoGroupBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.GroupBox areaSetGroupBox;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.NumericUpDown startXUpDown;
        private System.Windows.Forms.NumericUpDown startYUpDown;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.NumericUpDown endXUpDown;
        private System.Windows.Forms.NumericUpDown endYUpDown;
        private System.Windows.Forms.GroupBox areaGroupBox;
        private System.Windows.Forms.ComboBox functionComboBox;
        private System.Windows.Forms.ComboBox subFunctionComboBox;
        private System.Windows.Forms.Label areaLabel;
        private System.Windows.Forms.ComboBox compareComboBox;
        private System.Windows.Forms.NumericUpDown timeDeltaUpDown;
        private System.Windows.Forms.Label timeDeltaLabel;
        private System.Windows.Forms.GroupBox alarmSetGroupBox;
        private System.Windows.Forms.RadioButton alarmOnRadioButton;
        private System.Windows.Forms.RadioButton alarmOffRadioButton;
        private System.Windows.Forms.Label alarmValueLabel;
        private System.Windows.Forms.NumericUpDown alarmValueUpDown;
        private System.Windows.Forms.Panel highLowPanel;
        private System.Windows.Forms.RadioButton overRadioButton;
        private System.Windows.Forms.RadioButton belowRadioButton;
        private System.Windows.Forms.GroupBox intervalGroupBox;
        private System.Windows.Forms.NumericUpDown intervalUpDown;
        private System.Windows.Forms.Button areaSetButton;
        private System.Windows.Forms.Button areaEraseButton;
        private System.Windows.Forms.ListView graphListView;
        private System.Windows.Forms.ColumnHeader noColumnHeader;
        private System.Windows.Forms.ColumnHeader sensorColumnHeader;
        private System.Windows.Forms.ColumnHeader startColumnHeader;
        private System.Windows.Forms.ColumnHeader endColumnHeader;
        private System.Windows.Forms.ColumnHeader functionColumnHeader;
        private System.Windows.Forms.Button graphSetButton;
        private System.Windows.Forms.Button graphCancelButton;
    }
}
