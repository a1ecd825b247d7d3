using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace LORDEVIA
{
	public class CommandSetForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Lays a float, a UInt32 and four bytes over the same four bytes of memory. LLByte is the
		/// lowest-addressed byte, which is the least significant one on the little-endian hardware
		/// .NET Framework runs on. So after writing floatData, reading HH, HL, LH, LL gives the
		/// IEEE 754 bits most significant first. Example: 1.0f is 0x3F800000, giving HH=0x3F,
		/// HL=0x80, LH=0x00, LL=0x00.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct FloatByte
		{
		    [FieldOffset(0)] public UInt32 UInt32Data;
		    [FieldOffset(0)] public Byte LLByte;  
		    [FieldOffset(1)] public Byte LHByte;
		    [FieldOffset(2)] public Byte HLByte;
		    [FieldOffset(3)] public Byte HHByte;
		    [FieldOffset(0)] public float floatData;
		}
		/// <summary>
		/// Same overlay for 16 bits, signed and unsigned. HByte is the more significant byte on
		/// little-endian hardware. Example: Int16 -2 is 0xFFFE, giving HByte=0xFF and LByte=0xFE.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct IntByte
		{
		    [FieldOffset(0)] public UInt16 UInt16Data;
		    [FieldOffset(0)] public Int16 Int16Data;
		    [FieldOffset(0)] public Byte LByte;  
		    [FieldOffset(1)] public Byte HByte;
		}
		private System.Windows.Forms.RadioButton setDefectTableButton;
		private System.Windows.Forms.RadioButton getDefectTableButton;
		private System.Windows.Forms.RadioButton setTableButton;
		private System.Windows.Forms.RadioButton getTableButton;
		private byte toSensorNo;
		private System.Windows.Forms.RadioButton setConfigurationButton;

		private System.Windows.Forms.ComboBox dataOutFormBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox dataOutControlBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown dataOutCycleUpDown;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox modeBox;
		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox defectCodeBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown controlNumberUpDown;
		private System.Windows.Forms.RadioButton setgetAlarmButton;
		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox subcodeBox2;
		private System.Windows.Forms.RadioButton setgetDAButton;
		private System.Windows.Forms.Button refTableButton2;
		private System.Windows.Forms.NumericUpDown sendDataCountUpDown2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown controlNumberUpDown3;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown tableMaxCountUpDown2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox tableCodeBox2;
		private System.Windows.Forms.NumericUpDown defectCountUpDown;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.NumericUpDown startDefectNumberUpDown;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.NumericUpDown defectMaxCountUpDown;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.NumericUpDown ampBDAUpDown;
		private System.Windows.Forms.Label setValueLabel3;
		private System.Windows.Forms.NumericUpDown ampADAUpDown;
		private System.Windows.Forms.Label setValueLabel2;
		private System.Windows.Forms.Label setValueLabel;
		private System.Windows.Forms.NumericUpDown thermistorDAUpDown;
		private System.Windows.Forms.GroupBox setDefectTableGroup;
		//获取欠陷画素表
		private System.Windows.Forms.GroupBox getDefectTableGroup;
		private System.Windows.Forms.GroupBox setConfigurationGroup;
		private System.Windows.Forms.GroupBox setgetDAGroup;
		private System.Windows.Forms.GroupBox getTableGroup;
		private System.Windows.Forms.GroupBox setTableGroup;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown tableMaxCountUpDown;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown controlNumberUpDown2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown sendDataCountUpDown;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button refTableButton;
		private System.Windows.Forms.Button setButton;
		private System.Windows.Forms.ComboBox tableCodeBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox defectCodeBox;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.CheckBox eraseCheckBox;
		private System.Windows.Forms.CheckBox defEraceCheckBox;
		private System.Windows.Forms.OpenFileDialog tableOpenFileDialog;
		private System.Windows.Forms.ComboBox gainComboBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown offsetUpDown;
		private System.Windows.Forms.CheckBox paramEraceCheckBox;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.NumericUpDown defectTableMaxUpDown;
		private System.Windows.Forms.NumericUpDown defectTableCountUpDown;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.RadioButton serialNoButton;
		private System.Windows.Forms.RadioButton captureVDataButton;
		private System.Windows.Forms.RadioButton captureButton;
		private System.Windows.Forms.RadioButton portNoButton;
		private System.Windows.Forms.RadioButton cameraNoButton;

		private System.Windows.Forms.GroupBox cameraNoGroupBox;
		private System.Windows.Forms.GroupBox serialNoGroupBox;
		private System.Windows.Forms.GroupBox captureVDataGroupBox;
		private System.Windows.Forms.GroupBox portNoGroupBox;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox serialTextBox;
		private System.Windows.Forms.NumericUpDown portUpDown;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.NumericUpDown cameraUpDown;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.NumericUpDown lineUpDown;
		private System.Windows.Forms.ComboBox serialSubcodeBox;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox portSubcodeBox;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox cameraSubcodeBox;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox configSubcodeBox;
		private System.Windows.Forms.Label label46;

		private System.Windows.Forms.RadioButton dataRequestButton;
		private System.Windows.Forms.RadioButton getCameraStatusButton;
		private System.Windows.Forms.RadioButton getFirmwareRevisionButton;
		private System.Windows.Forms.RadioButton eepromMemoryTestButton;
		private System.Windows.Forms.RadioButton testModeEntryButton;
		private System.Windows.Forms.GroupBox eepromMemoryTestGroupBox;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.ComboBox eepromMemoryTestBox;
		private System.Windows.Forms.RadioButton registerWriteReadButton;
		private System.Windows.Forms.GroupBox registerWrReGroupBox;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox registerOperationComboBox;
		private System.Windows.Forms.NumericUpDown registerAddressMSB;
		private System.Windows.Forms.ComboBox accessSizeComboBox;
		private System.Windows.Forms.NumericUpDown registerDataMSB;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.GroupBox ioControlStatusGroupBox;
		private System.Windows.Forms.NumericUpDown ioOutputByteData;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.RadioButton ioControlStatusButton;
		private System.Windows.Forms.GroupBox eepromWrReGroupBox;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.ComboBox eepromOperationComboBox;
		private System.Windows.Forms.RadioButton eepromWrReButton;
		private System.Windows.Forms.GroupBox LANCRegisterWrReGroupBox;
		private System.Windows.Forms.NumericUpDown LANCData;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.NumericUpDown LANCOffset;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.ComboBox LANCRegisterTypeComboBox;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.ComboBox LANCOperationComboBox;
		private System.Windows.Forms.RadioButton LANCRegisterWrReButton;
		private System.Windows.Forms.RadioButton LANCRegisterWrReTestButton;
		private System.Windows.Forms.NumericUpDown registerAddressLSB;
		private System.Windows.Forms.NumericUpDown registerDataLSB;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.NumericUpDown eepromAddressLSB;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.NumericUpDown eepromAddressMSB;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.TextBox eepromDataBox;
		private System.Windows.Forms.NumericUpDown eepromDataLength;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.GroupBox setgetAlarmGroup;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.ComboBox alarmOutStyleComboBox;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.ComboBox alarmConditionBox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox subcodeBox;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.NumericUpDown alarmStartXUpDown;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.NumericUpDown alarmEndXUpDown;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.NumericUpDown alarmStartYUpDown;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.NumericUpDown alarmEndYUpDown;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.NumericUpDown alarm1SetUpDown;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.NumericUpDown alarm2SetUpDown;
		private System.Windows.Forms.CheckBox alarmEraceBox;
		private System.Windows.Forms.GroupBox dataRequestGroupBox;
		private System.Windows.Forms.RadioButton requestStopButton;
		private System.Windows.Forms.RadioButton requestStartButton;
		private System.Windows.Forms.RadioButton alarmResetCommandButton;
		private System.Windows.Forms.GroupBox alarmResetGroupBox;
		private System.Windows.Forms.CheckBox imageClearCheckBox;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.ComboBox alarmSubcodeComboBox;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.CheckBox highControlCheckBox;
		private System.Windows.Forms.CheckBox lowControlCheckBox;
		private System.Windows.Forms.CheckBox latchResetCheckBox;
		private System.Windows.Forms.GroupBox alarm2OutSetgroupBox;
		private System.Windows.Forms.RadioButton alarm2NoOutButton;
		private System.Windows.Forms.RadioButton alarm2belowButton;
		private System.Windows.Forms.RadioButton alarm2OverButton;
		private System.Windows.Forms.GroupBox alarm1OutSetGroupBox;
		private System.Windows.Forms.RadioButton alarm1NoOutButton;
		private System.Windows.Forms.RadioButton alarm1belowButton;
		private System.Windows.Forms.RadioButton alarm1OverButton;
		private System.Windows.Forms.RadioButton writeTableEnableCommandButton;
		private System.Windows.Forms.RadioButton getFrameDataRequestButton;
		
		private System.Windows.Forms.RadioButton alarm2ErrorButton;
		private System.Windows.Forms.RadioButton alarm1ErrorButton;
		private System.Windows.Forms.ComboBox alarmImageSaveBox;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.GroupBox setGetExyDataCommandGroupBox;
		private System.Windows.Forms.NumericUpDown ExyUpDown;
		private System.Windows.Forms.RadioButton setGetExyDataCommandButton;
		private System.Windows.Forms.ComboBox exySubcodeBox;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.ComboBox saveImageRenewalBox;
		private System.Windows.Forms.GroupBox refrectOffsetGroupBox;
		private System.Windows.Forms.ComboBox refrectSubcodeBox;
		private System.Windows.Forms.NumericUpDown refrectUpDown;
		private System.Windows.Forms.RadioButton setGetRefrectOffsetButton;
		private System.Windows.Forms.GroupBox testPacketGroupBox;
		private System.Windows.Forms.RadioButton reverseRadioButton;
		private System.Windows.Forms.RadioButton normalRadioButton;
		private System.Windows.Forms.RadioButton testPacketRadioButton;
		private System.Windows.Forms.GroupBox dataRequestControlGroupBox;
		private System.Windows.Forms.RadioButton dataRequestDisableButton;
		private System.Windows.Forms.RadioButton dataRequestEnableButton;
		private System.Windows.Forms.ComboBox setGetDataRequestControlComboBox;
		private System.Windows.Forms.RadioButton setGetDataRequestControlButton;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private CommandClass cc = CommandClass.Instance;
		/// <summary>
		/// Parallel arrays: index i of all four belongs to the same defect entry.
		/// </summary>
		private Byte[] workDefectX, workDefectY, workSubstituteX, workSubstituteY;
		/// <summary>
		/// A flat list of values from the table file. α and β store two values per entry back to
		/// back.
		/// </summary>
		private float[] tableData;
		/// <summary>
		/// Target sensor number copied into every command built here. The caller sets it before Set
		/// is pressed.
		/// </summary>
		public byte ToSensorNo
		{
			get
			{
				return toSensorNo;
			}
			set
			{
				toSensorNo = value;
			}
		}

		/// <summary>
		/// Holds the copied command list after Set; read it once the form has closed.
		/// </summary>
		public System.Collections.ArrayList WorkList
		{
			get
			{
				return workList;
			}
			set
			{
				workList = value;
			}
		}
		private System.Collections.ArrayList workList;

		public CommandSetForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each of these handlers enables only the selected command's group box. The designer
		/// starts every other group disabled, with the configuration command checked.
		/// </summary>
		private void setConfigurationButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (setConfigurationButton.Checked)
			{
				setConfigurationGroup.Enabled = true;
			}
			else
			{
				setConfigurationGroup.Enabled = false;
			}
			
		}

		private void setDefectTableButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (setDefectTableButton.Checked)
			{
				setDefectTableGroup.Enabled = true;
			}
			else
			{
				setDefectTableGroup.Enabled = false;
			}
		}

		private void getDefectTableButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (getDefectTableButton.Checked)
			{
				getDefectTableGroup.Enabled = true;
			}
			else
			{
				getDefectTableGroup.Enabled = false;
			}
		}

		private void setTableButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (setTableButton.Checked)
			{
				setTableGroup.Enabled = true;
			}
			else
			{
				setTableGroup.Enabled = false;
			}
		}

		private void getTableButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (getTableButton.Checked)
			{
				getTableGroup.Enabled = true;
			}
			else
			{
				getTableGroup.Enabled = false;
			}
		}

		private void setgetAlarmButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (setgetAlarmButton.Checked)
			{
				setgetAlarmGroup.Enabled = true;
			}
			else
			{
				setgetAlarmGroup.Enabled = false;
			}
		}

		private void setgetDAButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (setgetDAButton.Checked)
			{
				setgetDAGroup.Enabled = true;
			}
			else
			{
				setgetDAGroup.Enabled = false;
			}	
		}

		private void serialNoButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (serialNoButton.Checked)
			{
				serialNoGroupBox.Enabled = true;
			}
			else
			{
				serialNoGroupBox.Enabled = false;
			}
		}


		private void portNoButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (portNoButton.Checked)
			{
				portNoGroupBox.Enabled = true;
			}
			else
			{
				portNoGroupBox.Enabled = false;
			}
		}

		private void captureButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (captureButton.Checked)
			{
			}
			else
			{
			}
		}

		private void captureVDataButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (captureVDataButton.Checked)
			{
				captureVDataGroupBox.Enabled = true;
			}
			else
			{
				captureVDataGroupBox.Enabled = false;
			}
		}

		private void cameraNoButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cameraNoButton.Checked)
			{
				cameraNoGroupBox.Enabled = true;
			}
			else
			{
				cameraNoGroupBox.Enabled = false;
			}
		}

		private void dataRequestButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (dataRequestButton.Checked)
			{
				dataRequestGroupBox.Enabled = true;
			}
			else
			{
				dataRequestGroupBox.Enabled = false;
			}
		}

		private void getFirmwareRevisionButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (getFirmwareRevisionButton.Checked)
			{
			}
			else
			{
			}
		}

		private void testModeEntryButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (testModeEntryButton.Checked)
			{
			}
			else
			{
			}
		}

		private void eepromMemoryTestButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (eepromMemoryTestButton.Checked)
			{
				eepromMemoryTestGroupBox.Enabled = true;
			}
			else
			{
				eepromMemoryTestGroupBox.Enabled = false;
			}
		}

		private void registerWriteReadButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (registerWriteReadButton.Checked)
			{
				registerWrReGroupBox.Enabled = true;
			}
			else
			{
				registerWrReGroupBox.Enabled = false;
			}
		}

		private void eepromWrReButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (eepromWrReButton.Checked)
			{
				eepromWrReGroupBox.Enabled = true;
			}
			else
			{
				eepromWrReGroupBox.Enabled = false;
			}
		}

		private void ioControlStatusButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (ioControlStatusButton.Checked)
			{
				ioControlStatusGroupBox.Enabled = true;
			}
			else
			{
				ioControlStatusGroupBox.Enabled = false;
			}
		}

		private void LANCRegisterWrReTestButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LANCRegisterWrReTestButton.Checked)
			{
			}
			else
			{
			}
		}

		private void LANCRegisterWrReButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LANCRegisterWrReButton.Checked)
			{
				LANCRegisterWrReGroupBox.Enabled = true;
			}
			else
			{
				LANCRegisterWrReGroupBox.Enabled = false;
			}
		}

		private void getCameraStatusButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (getCameraStatusButton.Checked)
			{
			}
			else
			{
			}
		}

		private void alarmResetCommandButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (alarmResetCommandButton.Checked)
			{
				alarmResetGroupBox.Enabled = true;
			}
			else
			{
				alarmResetGroupBox.Enabled = false;
			}
		}

		private void writeTableEnableCommandButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (writeTableEnableCommandButton.Checked)
			{
			}
			else
			{
			}
		}

		private void getFrameDataRequestButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (writeTableEnableCommandButton.Checked)
			{
			}
			else
			{
			}
		}

		private void setGetExyDataCommandButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (setGetExyDataCommandButton.Checked)
			{
				setGetExyDataCommandGroupBox.Enabled = true;
			}
			else
			{
				setGetExyDataCommandGroupBox.Enabled = false;
			}
        }

        private void setGetRefrectOffsetButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (setGetRefrectOffsetButton.Checked)
            {
                refrectOffsetGroupBox.Enabled = true;
            }
            else
            {
                refrectOffsetGroupBox.Enabled = false;
            }
        }

        private void testPacketRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (testPacketRadioButton.Checked)
            {
                testPacketGroupBox.Enabled = true;
            }
            else
            {
                testPacketGroupBox.Enabled = false;
            }
        }

        private void setGetDataRequestControlButton_CheckedChanged(object sender, EventArgs e)
        {
            if (setGetDataRequestControlButton.Checked)
            {
                dataRequestControlGroupBox.Enabled = true;
            }
            else
            {
                dataRequestControlGroupBox.Enabled = false;
            }
        }

        /// <summary>
        /// Closing here leaves workList untouched, so WorkList keeps whatever the caller last set.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Only the first checked command in this chain runs. The command radio buttons all sit
		/// directly in panel1, so only one of them is checked at a time.
		/// </summary>
		private void setButton_Click(object sender, System.EventArgs e)
		{
			if (setConfigurationButton.Checked)
			{
				setGetConfigurationCommandDataSet();
			}
			else if (setDefectTableButton.Checked)
			{
				setDefectTableCommandDataSet();
			}
			else if (getDefectTableButton.Checked)
			{
				getDefectTableCommandDataSet();
			}
			else if (setTableButton.Checked)
			{
				setTableCommandDataSet();
			}
			else if (getTableButton.Checked)
			{
				getTableCommandDataSet();
			}
			else if (setgetAlarmButton.Checked)
			{
				setGetAlarmInformationCommandDataSet();
			}
			else if (setgetDAButton.Checked)
			{
				setGetParameterCommandDataSet();
			}
			else if (serialNoButton.Checked)
			{
				setGetSrialInformationCommandDataSet();
			}
			else if (cameraNoButton.Checked)
			{
				setGetCameraInformationCommandDataSet();
			}
			else if (portNoButton.Checked)
			{
				setGetPortAddressCommandDataSet();
			}
			else if (captureButton.Checked)
			{
				captureCommandDataSet();
			}
			else if (captureVDataButton.Checked)
			{
				getCaptureVDataRequestCommandDataSet();
			}
			else if (dataRequestButton.Checked)
			{
				dataRequestEnableDisableCommandDataSet();
			}
			else if (getCameraStatusButton.Checked)
			{
				getSensorStatusCommandDataSet();
			}
			else if (getFirmwareRevisionButton.Checked)
			{
				getFairmwareRevisionDataSet();
			}
			else if (testModeEntryButton.Checked)
			{
				testModeEntryCommandDataSet();
			}
			else if (eepromMemoryTestButton.Checked)
			{
				eepromMemoryTestCommandDataSet();
			}
			else if (registerWriteReadButton.Checked)
			{
				registerWriteReadCommandDataSet();
			}
			else if (eepromWrReButton.Checked)
			{
				eepromWriteReadCommandDataSet();
			}
			else if (ioControlStatusButton.Checked)
			{
			}
			else if (LANCRegisterWrReTestButton.Checked)
			{
			}
			else if (LANCRegisterWrReButton.Checked)
			{
			}
			else if (alarmResetCommandButton.Checked)
			{
				alarmResetCommandDataSet();
			}
			else if (writeTableEnableCommandButton.Checked)
			{
				writeTableEnableCommandDataSet();
			}
			else if (getFrameDataRequestButton.Checked)
			{
				getFrameDataRequestCommandDataSet();
				
			}
            else if (setGetExyDataCommandButton.Checked)
            {
                setGetExyDataCommandDataSet();
            }
            else if (setGetRefrectOffsetButton.Checked)
            {
                setGetRefrectOffsetCommandDataSet();
            }
            else if (testPacketRadioButton.Checked)
            {
                testPacketCommandDataSet();
            }
            else if (setGetDataRequestControlButton.Checked)
            {
                setGetDataRequestControlCommandDataSet();
            }


            // ArrayList.Clone is a shallow copy: the caller gets its own list, but the elements
            // are the same objects held in cc.ByteDataArrayList.
            workList = (System.Collections.ArrayList)cc.ByteDataArrayList.Clone();
			this.Close();
		}

		private void setGetConfigurationCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Byte dataOutForm = 0x00;
			Byte dataOutGeneration = 0x00;
			Byte dataOutCycle = 0x00;
			Byte mode = 0x00;
			
			if (configSubcodeBox.SelectedIndex == 0)
			{
				subCode = 0x00;
			}
			else if (configSubcodeBox.SelectedIndex == 1)
			{
				subCode = 0x01;
			}

			if (dataOutFormBox.SelectedIndex == 0)
			{
				dataOutForm = 0x00;
			}
			else if (dataOutFormBox.SelectedIndex == 1)
			{
				dataOutForm = 0x01;
			}
            else if (dataOutFormBox.SelectedIndex == 2)
            {
                dataOutForm = 0x02;
            }
            else if (dataOutFormBox.SelectedIndex == 3)
            {
                dataOutForm = 0x03;
            }
            else if (dataOutFormBox.SelectedIndex == 4)
            {
                dataOutForm = 0x04;
            }
            else if (dataOutFormBox.SelectedIndex == 5)
            {
                dataOutForm = 0x05;
            }
            else if (dataOutFormBox.SelectedIndex == 6)
            {
                dataOutForm = 0x06;
            }
            else if (dataOutFormBox.SelectedIndex == 7)
            {
                dataOutForm = 0x07;
            }

			if (dataOutControlBox.SelectedIndex == 0)
			{
				dataOutGeneration = 0x00;
			}
			else if (dataOutControlBox.SelectedIndex == 1)
			{
				dataOutGeneration = 0x01;
			}
			else if (dataOutControlBox.SelectedIndex == 2)
			{
                dataOutGeneration = 0x02;
			}

			// The control range of 0 to 255 keeps this cast within a byte.
			dataOutCycle = (Byte)dataOutCycleUpDown.Value;
			// Mode codes are 1 for monitor and 2 for capture; with nothing selected the mode is 0.
			if (modeBox.SelectedIndex == 0)
			{
				mode = (Byte)0x01;
			}	
			else if (modeBox.SelectedIndex == 1)
			{
				mode = (Byte)0x02;
			}	
			cc.setGetConfigurationModeCommand( subCode,
											   toSensorNo,
											   dataOutForm,
											   dataOutGeneration,
											   dataOutCycle,
											   mode);

		}

		private void setGetSrialInformationCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Byte[] serialDataStr = null;
			// ASCIIEncoding replaces any character outside 0x00-0x7F with '?'. MaxLength 10 caps
			// the result at 10 bytes, and empty text gives a zero-length array.
			serialDataStr = new System.Text.ASCIIEncoding().GetBytes(serialTextBox.Text);
					
			if (serialSubcodeBox.SelectedIndex == 0)
			{
				subCode = 0x00;
			}
			else if (serialSubcodeBox.SelectedIndex == 1)
			{
				subCode = 0x01;
			}

			cc.setGetSerialInformationCommand(	subCode,
																	toSensorNo,
																	serialDataStr);
			
		}
		private void setGetCameraInformationCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Byte cameraNo = 0x00;
	
			cameraNo = (Byte)cameraUpDown.Value;

			if (cameraSubcodeBox.SelectedIndex == 0)
			{
				subCode = 0x00;
			}
			else if (cameraSubcodeBox.SelectedIndex == 1)
			{
				subCode = 0x01;
			}
			cc.setGetCAMERAInformationCommand( subCode,
												toSensorNo,
												cameraNo);
		}

		private void setGetParameterCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Boolean eraseFlag = false;
			int offset = 0x00;
			Byte GainControl = 0x00;
			int thermistorDA = 0x00;
			int ampADA = 0x00;
			int ampBDA = 0x00;	
			
			// The index is sent directly as the subcode: 0 get, 1 set.
			subCode =(Byte)subcodeBox2.SelectedIndex;

			GainControl = 0x00;
			// Gain code is 0x80 for ×100 and 0x81 for ×560; with nothing selected it stays 0x00.
			if (gainComboBox.SelectedIndex == 0)
			{
				GainControl = 0x80;
			}
			else if (gainComboBox.SelectedIndex == 1)
			{
				GainControl = 0x81;
			}
			thermistorDA = (int)thermistorDAUpDown.Value;
			ampADA = (int)ampADAUpDown.Value;
			ampBDA = (int)ampBDAUpDown.Value;
			offset = (int)offsetUpDown.Value;

			eraseFlag = paramEraceCheckBox.Checked;

			cc.setGetParameterCommand(	subCode,
														toSensorNo,
														eraseFlag,
														offset,
														GainControl,
														thermistorDA,
														ampADA,
														ampBDA);
		}

		private void setGetAlarmInformationCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Boolean eraseFlag = false;
			Byte xstart = 0x00;
			Byte xend = 0x00;
			Byte ystart = 0x00;
			Byte yend = 0x00;
			int alarmLevel1 = 0x00;
			int alarmLevel2 = 0x00;
			Boolean alarmJudge = false;
			Byte alarmJudgeDef = 0x00;
			Byte alarmControl = 0x00;
			Byte alarmControlDef = 0x00;
			Byte alarm1Control = 0x00;
			Byte alarm2Control = 0x00;

			if (subcodeBox.SelectedIndex == 0)
			{
				subCode = 0x00;
			}
			else if (subcodeBox.SelectedIndex == 1)
			{
				subCode = 0x01;
			}
			// The region controls keep the NumericUpDown default range of 0 to 100, so these byte
			// casts do not wrap.
			xstart = (Byte)alarmStartXUpDown.Value;
			ystart = (Byte)alarmStartYUpDown.Value;
			xend = (Byte)alarmEndXUpDown.Value;
			yend = (Byte)alarmEndYUpDown.Value;
			alarmLevel1 = (int)alarm1SetUpDown.Value;
			alarmLevel2 = (int)alarm2SetUpDown.Value;

			// The index is sent as is: 0 no save, 1 save on alarm 1, 2 save on alarm 2, 3 save on
			// either.
			alarmControlDef = (Byte)alarmImageSaveBox.SelectedIndex;
			eraseFlag = alarmEraceBox.Checked;
			if (alarmConditionBox.SelectedIndex == 0)
			{
				alarmJudgeDef = 0x01;
			}
			else if (alarmConditionBox.SelectedIndex == 1)
			{
				alarmJudgeDef = 0x02;
			}

			// Each contact takes two bits: bits 0-1 for AL1 and bits 2-3 for AL2, with 01 for type
			// A and 10 for type B. So AL1/A AL2/A is 0x05 and AL1/B AL2/A is 0x06. The last item,
			// output prohibited, maps to 0x0c. With nothing selected the value stays 0.
			switch (alarmOutStyleComboBox.SelectedIndex)
			{
				case 0:
					alarmControl = 0x05;
					break;
				case 1:
					alarmControl = 0x06;
					break;
				case 2:
					alarmControl = 0x09;
					break;
				case 3:
					alarmControl = 0x0a;
					break;
				case 4:
					alarmControl = 0x0c;
					break;
			}

			// Output codes are 0x00 no output, 0xff at or above, 0x80 at or below and 0x55 device
			// error. Alarm 2 uses the same codes.
			if (alarm1NoOutButton.Checked)
			{
				alarm1Control = 0x00;
			}
			else if (alarm1OverButton.Checked)
			{
				alarm1Control = 0xff;
			}
			else if (alarm1belowButton.Checked)
			{
				alarm1Control = 0x80;
			}
			else if (alarm1ErrorButton.Checked)
			{
				alarm1Control = 0x55;
			}

			if (alarm2NoOutButton.Checked)
			{
				alarm2Control = 0x00;
			}
			else if (alarm2OverButton.Checked)
			{
				alarm2Control = 0xff;
			}
			else if (alarm2belowButton.Checked)
			{
				alarm2Control = 0x80;
			}
			else if (alarm2ErrorButton.Checked)
			{
				alarm2Control = 0x55;
			}

			// Judging is requested whenever either alarm output is set to anything other than "no
			// output".
			if ((alarm1Control == 0) && (alarm2Control == 0))
			{
				alarmJudge = false;
			}
			else
			{
				alarmJudge = true;	
			}	
			cc.setGetALARMInformationCommand(	subCode,
													toSensorNo,
													eraseFlag,
													xstart, xend, ystart, yend,
													alarmLevel1, alarmLevel2,
													alarmJudge,
													alarmJudgeDef,
													alarmControl,
													alarmControlDef,
													alarm1Control, alarm2Control, false);
		}

		private void setDefectTableCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Boolean eraseFlag = false;
			int maxCount = 0;
			int pastCount = 0;
			int sendCount = 0;
			if (defectCodeBox.SelectedIndex == 0)
			{
				subCode = 0xaa;
			}
			else if (defectCodeBox.SelectedIndex == 1)
			{
				subCode = 0xbb;
			}
			else if (defectCodeBox.SelectedIndex == 2)
			{
				subCode = 0xcc;
			}
			eraseFlag = defEraceCheckBox.Checked;
			// defectMaxCountUpDown is disabled in the designer, so this count comes from
			// refTableButton_Click. That handler also fills the four work arrays read below.
			maxCount = (int)defectMaxCountUpDown.Value;
			
			// An empty table goes out as a single packet with no data. Erase is forced on here,
			// whatever the check box says.
			if (maxCount == 0)
			{
				pastCount = 0;
				sendCount = 0;
				eraseFlag = true;
				Byte[] data = new Byte[0];
				cc.setDefectTableCommand(subCode,
					toSensorNo,
					eraseFlag,
					maxCount,
					pastCount,
					sendCount, 
					data);
				return;
			}
			// A packet carries at most 40 entries (160 bytes) over serial and 250 entries (1000
			// bytes) otherwise.
			if(cc.SerialFlag)
			{
				sendCount = 40;	
			}
			else
			{
				sendCount = 250;
			}
	
			
			int waruCount = 0;
			
			pastCount = 0;
			// Each entry is four bytes: defect x, defect y, substitute x, substitute y. Example:
			// 600 entries at 250 per packet go out as 250, 250 and 100 at offsets 0, 250 and 500.
			do
			{
				if ((pastCount + sendCount) <= maxCount)
				{
					waruCount = sendCount;
				}
				else
				{
					waruCount = (maxCount - pastCount);
				}
				
				Byte[] data = new Byte[waruCount*	4];
				for (int  i=0; i<waruCount; i++)
				{
					data[i*4] = workDefectX[pastCount + i];
					data[i*4 +1 ] = workDefectY[pastCount + i];
					data[i*4 +2] = workSubstituteX[pastCount + i];
					data[i*4 +3] = workSubstituteY[pastCount + i];
				}
				cc.setDefectTableCommand(subCode,
											toSensorNo,
											eraseFlag,
											maxCount,
											pastCount,
											waruCount, 
											data);
				pastCount += waruCount;
			} while (maxCount > pastCount );
		}

		private void getDefectTableCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			Byte subCode = 0x00;
			int totali = 0x00;
			int pastlocation = 0x00;
			int passcount = 0x00;

			if (defectCodeBox2.SelectedIndex == 0)
			{
				subCode = 0xaa;
			}
			else if (defectCodeBox2.SelectedIndex == 1)
			{
				subCode = 0xbb;
			}
			else if (defectCodeBox2.SelectedIndex == 2)
			{
				subCode = 0xcc;
			}
			
			// Total and transfer count are fixed at 65535, the value the group's note asks for
			// when the table size is unknown. Reading starts at entry 0.
			totali = 65535;
			pastlocation = 0x00;
			passcount = 0xffff;
			cc.getDefectTableCommand( toSensorNo,
											  subCode,
											  totali,
											  pastlocation,
											  passcount);
		}

		private void setTableCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			Byte subCode = 0x00;
			Boolean eraseFlag = false;
			int totalCount = 0;
			int currentCount = 0;
			int maxCount = 0;
			int dataByte = 0;
			Byte[] data;
			FloatByte fb = new FloatByte();
			IntByte ib = new IntByte();
			if (eraseCheckBox.Checked)
			{
				eraseFlag = true;
			}
			else
			{
				eraseFlag = false;
			}
			// This is the entry count set by refTableButton2_Click. tableData must already hold
			// that many entries, which is twice that many floats for α and β.
			totalCount = (int)tableMaxCountUpDown.Value;
			currentCount = 0;

			if (tableCodeBox.SelectedIndex == 0)
			{
				subCode = 0x01;
				// Tables α and β hold two floats per entry, so one entry is 8 bytes and entry n
				// reads tableData[2n] and tableData[2n+1]. A packet carries at most 16 entries
				// (128 bytes) over serial and 128 entries (1024 bytes) otherwise.
				dataByte = 2*4;
				if (cc.SerialFlag)
				{
					maxCount = 256/16;
				}
				else
				{
					maxCount = 256/2;
				}
			}
			else if (tableCodeBox.SelectedIndex == 1)
			{
				subCode = 0x02;
				dataByte = 2*4;
				if (cc.SerialFlag)
				{	
					maxCount = 256/16;
				}
				else
				{
					maxCount = 256/2;
				}
			}
			else if (tableCodeBox.SelectedIndex == 2)
			{
				subCode = 0x03;
				// One float per entry, 4 bytes each. A packet carries at most 40 entries (160
				// bytes) over serial and 240 (960 bytes) otherwise.
				dataByte = 4;
				if (cc.SerialFlag)
				{
					maxCount = 40;
				}
				else
				{
					maxCount = 240;
				}
			}
			else if (tableCodeBox.SelectedIndex == 3)
			{
                subCode = 0x04;
				dataByte = 4;
				if (cc.SerialFlag)
				{
					maxCount = 40;
				}
				else
				{
					maxCount = 240;
				}
			}
			else if (tableCodeBox.SelectedIndex == 4)
			{
				subCode = 0x05;
				// CCSxy entries go out as 16-bit integers, 2 bytes each. A packet carries at most
				// 80 entries (160 bytes) over serial and 480 (960 bytes) otherwise.
				dataByte = 2;
				if (cc.SerialFlag)
				{
					maxCount = 80;
				}
				else
				{
					maxCount = 480;
				}
			}
			else if (tableCodeBox.SelectedIndex == 5)
			{
				subCode = 0x06;
				dataByte = 4;
				if (cc.SerialFlag)
				{
					maxCount = 40;
				}
				else
				{
					maxCount = 240;
				}
			}
			else if (tableCodeBox.SelectedIndex == 6)
			{
                subCode = 0x07;
				dataByte = 4;
				if (cc.SerialFlag)
				{
					maxCount = 40;
				}
				else
				{
					maxCount = 240;
				}
			}
				
			int waruCount = 0;
			// Splits the table into packets of at most maxCount entries, each tagged with its
			// start offset currentCount. Example: 2400 sensitivity entries at 240 per packet give
			// 10 packets at offsets 0, 240, ..., 2160. With totalCount 0 the do-while still sends
			// one packet with no data.
			do
			{
				if ((currentCount + maxCount) <= totalCount)
				{
					waruCount = maxCount;
				}
				else
				{
					waruCount = (totalCount - currentCount);
				}
				
				data = new Byte[waruCount*	dataByte];
				
				for (int  i=0; i<waruCount; i++)
				{
					if (tableCodeBox.SelectedIndex == 0)
					{
						// Float bytes go out most significant first; see FloatByte.
						fb.floatData = tableData[2*currentCount + 2*i];
						data[i*dataByte] = fb.HHByte;
						data[i*dataByte +1 ] = fb.HLByte;
						data[i*dataByte +2] = fb.LHByte;
						data[i*dataByte +3] = fb.LLByte;
                        fb.floatData = tableData[2 * currentCount + 2 * i + 1];
                        data[i * dataByte + 4] = fb.HHByte;
                        data[i * dataByte + 5] = fb.HLByte;
                        data[i * dataByte + 6] = fb.LHByte;
                        data[i * dataByte + 7] = fb.LLByte;
					}
					else if (tableCodeBox.SelectedIndex == 1)
					{
						fb.floatData = tableData[2*currentCount + 2*i];
						data[i*dataByte] = fb.HHByte;
						data[i*dataByte +1 ] = fb.HLByte;
						data[i*dataByte +2] = fb.LHByte;
						data[i*dataByte +3] = fb.LLByte;
						fb.floatData = tableData[2*currentCount + 2*i+1];
						data[i*dataByte +4] = fb.HHByte;
						data[i*dataByte +5 ] = fb.HLByte;
						data[i*dataByte +6] = fb.LHByte;
						data[i*dataByte +7] = fb.LLByte;

					}
					else if (tableCodeBox.SelectedIndex == 2)
					{
						fb.floatData = tableData[currentCount + i];
						data[i*dataByte] = fb.HHByte;
						data[i*dataByte +1 ] = fb.HLByte;
						data[i*dataByte +2] = fb.LHByte;
						data[i*dataByte +3] = fb.LLByte;
					}
					else if (tableCodeBox.SelectedIndex == 3)
					{
						fb.floatData = tableData[currentCount + i];
						data[i*dataByte] = fb.HHByte;
						data[i*dataByte +1 ] = fb.HLByte;
						data[i*dataByte +2] = fb.LHByte;
						data[i*dataByte +3] = fb.LLByte;
					}
					else if (tableCodeBox.SelectedIndex == 4)
					{
						// The cast drops any fractional part, and the value is then sent high byte
						// first.
						ib.Int16Data = (Int16)tableData[currentCount + i];
						data[i*dataByte] = ib.HByte;
						data[i*dataByte +1 ] = ib.LByte;
					}
					else if (tableCodeBox.SelectedIndex == 5)
					{
						fb.floatData = tableData[currentCount + i];
						data[i*dataByte] = fb.HHByte;
						data[i*dataByte +1 ] = fb.HLByte;
						data[i*dataByte +2] = fb.LHByte;
						data[i*dataByte +3] = fb.LLByte;
					}
					else if (tableCodeBox.SelectedIndex == 6)
					{
						fb.floatData = tableData[currentCount + i];
						data[i*dataByte] = fb.HHByte;
						data[i*dataByte +1 ] = fb.HLByte;
						data[i*dataByte +2] = fb.LHByte;
						data[i*dataByte +3] = fb.LLByte;
					}
				}
				cc.setTableCommand(	toSensorNo,
												subCode,
												data,
												eraseFlag,
												totalCount,
												currentCount,
												waruCount);
				currentCount += waruCount;
			} while (totalCount > currentCount );

		}

		private void getTableCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			Byte subCode = 0x00;
			int totalCount = 0;
			int currentCount = 0;
			int sendCount = 0;
			
			if (tableCodeBox2.SelectedIndex == 0)
			{
				subCode = 0x01;
				// α and β tables are fixed at 256 entries; every other table is fixed at 2400.
				totalCount = 256;
				if (cc.SerialFlag)
				{
					sendCount = 1024/64;
				}
				else
				{
					sendCount = 1024/16;
				}
			}
			else if (tableCodeBox2.SelectedIndex == 1)
			{
				subCode = 0x02;
				totalCount = 256;
				if (cc.SerialFlag)
				{
					sendCount = 1024/64;
				}
				else
				{
					sendCount = 1024/16;
				}
			}
			else if (tableCodeBox2.SelectedIndex == 2)
			{
				subCode = 0x03;
				totalCount = 2400;
				if (cc.SerialFlag)
				{
					sendCount = 40;
				}
				else
				{
					sendCount = 200;
				}
			}
			else if (tableCodeBox2.SelectedIndex == 3)
			{
                subCode = 0x04;
				totalCount = 2400;
				if (cc.SerialFlag)
				{
					sendCount = 40;
				}
				else
				{
					sendCount = 200;
				}
			}
			else if (tableCodeBox2.SelectedIndex == 4)
			{
				subCode = 0x05;
				totalCount = 2400;
				if (cc.SerialFlag)
				{
					sendCount = 80;
				}
				else
				{
					sendCount = 200;
				}
			}
			else if (tableCodeBox2.SelectedIndex == 5)
			{
				subCode = 0x06;
				totalCount = 2400;
				if (cc.SerialFlag)
				{
					sendCount = 40;
				}
				else
				{
					sendCount = 200;
				}
			}
			else if (tableCodeBox2.SelectedIndex == 6)
			{
                subCode = 0x07;
				totalCount = 2400;
				if (cc.SerialFlag)
				{
					sendCount = 40;
				}
				else
				{
					sendCount = 200;
				}
			}
			
			currentCount = 0;
			int waruCount = 0;
			// Requests the table in slices, each starting at currentCount. Example: 2400 entries
			// at 200 per request give 12 requests at 0, 200, ..., 2200. Over serial, 40 per
			// request gives 60 requests.
			do
			{
				if ((currentCount + sendCount) <= totalCount)
				{
					waruCount = sendCount;
				}
				else
				{
					waruCount = (totalCount - currentCount);
				}
				
				cc.getTableCommand(	toSensorNo,
												subCode,
												totalCount,
												currentCount,
												sendCount);
				currentCount += waruCount;
			} while (totalCount > currentCount );
		}

		private void writeTableEnableCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			cc.writeTableEnable(toSensorNo);
		}

		private void captureCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			cc.captureCommand(toSensorNo);
		}
		private void getCaptureVDataRequestCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			int lineNo = (int)lineUpDown.Value;
			bool opeFlag = true;
			// Any index other than 1, including no selection, means the alarm image may be
			// updated.
			switch (saveImageRenewalBox.SelectedIndex)
			{
				case 0:
					opeFlag = true;
					break;
				case 1:
					opeFlag = false;
					break;
				default:
					opeFlag = true;
					break;
			}

			cc.getCaptureVDataRequestCommand(toSensorNo,
				lineNo,
				opeFlag);
		}

		private void setGetPortAddressCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			int portValue = 0x00;
			portValue = (int)portUpDown.Value;
			
			if (portSubcodeBox.SelectedIndex == 0)
			{
				subCode = 0x00;
			}
			else if (portSubcodeBox.SelectedIndex == 1)
			{
				subCode = 0x01;
			}

			cc.setGetPORTAddressCommand( subCode,
													toSensorNo,
													portValue);

		}

		private void dataRequestEnableDisableCommandDataSet()
		{
			Boolean dataRequestFlag = false;
			Byte toSensorNo = this.ToSensorNo;
			// The flag is true only when start is chosen.
			if (requestStartButton.Checked)
			{
				dataRequestFlag = true;
			}
			else
			{
				dataRequestFlag = false;
			}	
				
			cc.dataRequestEnableDisableCommand(dataRequestFlag,
													toSensorNo);
		}

		private void getSensorStatusCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			cc.getSensorStatusCommand(toSensorNo);
		}

		private void getFairmwareRevisionDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			cc.getFairmwareRevision(toSensorNo);
		}

		private void testModeEntryCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;
			cc.testModeEntryCommand(toSensorNo);
		}

		private void eepromMemoryTestCommandDataSet()
		{
			Byte areaCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;

			// Area code is 0x01 for automatic area setting and 0x80 for writing 0xFF to the whole
			// area; with nothing selected it is 0x00.
			if (eepromMemoryTestBox.SelectedIndex == 0)
			{
				areaCode = 0x01;
			}
			else if (eepromMemoryTestBox.SelectedIndex == 1)
			{
				areaCode = 0x80;
			}
			cc.eepromMemoryTestCommand(areaCode,
													toSensorNo);
		}

		private void registerWriteReadCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Byte accessSize = 0x00;
			UInt32 registerAddress = 0x00;
			UInt32 registerData = 0x00;
			if (registerOperationComboBox.SelectedIndex == 0)
			{
				subCode = 0x00;
			}
			else if (registerOperationComboBox.SelectedIndex == 1)
			{
				subCode = 0x01;
			}

			if (accessSizeComboBox.SelectedIndex == 0)
			{
				accessSize = 0x00;
			}
			else if (accessSizeComboBox.SelectedIndex == 1)
			{
				accessSize = 0x01;
			}
			else if (accessSizeComboBox.SelectedIndex == 2)
			{
				accessSize = 0x02;
			}

			// Joins two 16-bit halves into one 32-bit value. Example: MSB 0x1234 and LSB 0x5678
			// give 0x12345678. Both controls stop at 65535, so the shift and the add cannot
			// overflow.
			registerAddress = (UInt16)(registerAddressMSB.Value);
			registerAddress <<= 16;
			registerAddress += (UInt16)(registerAddressLSB.Value);

			registerData = (UInt16)(registerDataMSB.Value);
			registerData <<= 16;
			registerData += (UInt16)(registerDataLSB.Value);

			cc.registerWriteReadCommand(subCode,
													toSensorNo,
													accessSize,
													registerAddress,
													registerData);
		}

		private void eepromWriteReadCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Byte[] data;
			UInt32 eepromAddress;
			UInt32 dataLength;

			if (eepromOperationComboBox.SelectedIndex == 0)
			{
				subCode = 0x00;
			}
			else if (eepromOperationComboBox.SelectedIndex == 1)
			{
				subCode = 0x01;
			}

			// Same MSB/LSB join as the register address.
			eepromAddress = (UInt16)(eepromAddressMSB.Value);
			eepromAddress <<= 16;
			eepromAddress += (UInt16)(eepromAddressLSB.Value);

			// dataLength is passed on as entered; it is not compared with the number of bytes
			// parsed below.
			dataLength = (UInt16)(eepromDataLength.Value);

			// Data is decimal byte values separated by commas or line breaks. Example: "1,2\r\n3,"
			// becomes "1,2,3," and splits into "1", "2", "3", "".
			string[] strData = eepromDataBox.Text.Replace("\r\n", ",").Split(new char[] { ',' });

			// Drops one trailing empty element left by a final comma or line break, so empty text
			// yields no data bytes. An empty element anywhere else still reaches Convert.ToByte.
			if (strData[strData.Length - 1] == "")
			{
				string[] da = strData;
				strData = new string[da.Length - 1];
				for (int i = 0; i < strData.Length; i++)
				{
					strData[i] = da[i];
				}
			}

			data = new byte[strData.Length];
			for (int i = 0; i < data.Length; i++)
			{
				// Convert.ToByte throws FormatException for non-numeric text and OverflowException
				// above 255. Either exception propagates out of the Set click.
				data[i] = Convert.ToByte(strData[i]);
			}

			cc.eepromWriteReadCommand(subCode,
													toSensorNo,
													data,
													eepromAddress,
													dataLength);
		}

		private void alarmResetCommandDataSet()
		{
			Byte subCode = 0x00;
			Byte toSensorNo = this.ToSensorNo;
			Boolean displyClearFlag = false;
			Byte controlFlag = 0x00;
			// Only index 0 is READ. Anything else is sent as WRITE, including no selection, which
			// is how the designer leaves this box.
			if (alarmSubcodeComboBox.SelectedIndex == 0)
			{
				subCode = (Byte)0x00;
			}
			else
			{
				subCode = (Byte)0x01;
			}
			displyClearFlag = imageClearCheckBox.Checked;
			// Flag bits are 0x80 for latch reset, 0x02 for the low contact and 0x01 for the high
			// contact. All three checked give 0x83.
			controlFlag = 0x00;
			// 上ビット
			if (latchResetCheckBox.Checked)
			{
				controlFlag |= 0x80;
			}
			//下ビット
			if (lowControlCheckBox.Checked)
			{
				controlFlag |= 0x02;
			}
			//上ビット
			if (highControlCheckBox.Checked)
			{
				controlFlag |= 0x01;
			}

			cc.alarmResetCommand(	subCode,
											toSensorNo,
											displyClearFlag, 
											controlFlag);
		}
	
		private void getFrameDataRequestCommandDataSet()
		{
			Byte toSensorNo = this.ToSensorNo;

			cc.getFrameDataRequestCommand(toSensorNo);
		}
        
        private void setGetExyDataCommandDataSet()
        {
            Byte toSensorNo = this.ToSensorNo;
            Byte Comm = 0;
            switch(exySubcodeBox.SelectedIndex)
            {
                case 0:
                    Comm = 0;
                    break;
                case 1:
                    Comm = 1;
                    break;
                default:
                    Comm = 0;
                    break;
            }
            // The device receives the reciprocal of the entered value. ExyUpDown runs from 0 to 1
            // in steps of 0.01, so 0.95 sends about 1.0526 and 1 sends 1.0. Entering 0 gives
            // positive infinity, because double division by zero does not throw.
            cc.setGetExyDataCommand(Comm, toSensorNo, (1.0 / (double)ExyUpDown.Value));
        }

        private void setGetRefrectOffsetCommandDataSet()
        {
            Byte toSensorNo = this.ToSensorNo;
            Byte Comm = 0;
            switch (refrectSubcodeBox.SelectedIndex)
            {
                case 0:
                    Comm = 0;
                    break;
                case 1:
                    Comm = 1;
                    break;
                default:
                    Comm = 0;
                    break;
            }
            cc.setGetRefrectOffsetCommand(Comm, toSensorNo, (int)refrectUpDown.Value);
        }

        private void testPacketCommandDataSet()
        {
            Byte toSensorNo = this.ToSensorNo;
			
            bool outFlag;
            // Normal, the default, sends true; reverse sends false.
            if (normalRadioButton.Checked)
            {
                outFlag = true;
            }
            else
            {
                outFlag = false;
            }
            cc.testPacketCommand(toSensorNo, outFlag);
        }

        private void setGetDataRequestControlCommandDataSet()
        {
            Byte toSensorNo = this.ToSensorNo;
            Byte subcode = 0;
            switch (setGetDataRequestControlComboBox.SelectedIndex)
            {
                case 0:
                    subcode = 0;
                    break;
                case 1:
                    subcode = 1;
                    break;
                default:
                    subcode = 0;
                    break;
            }
            bool inv = false;
            // True when the first option is chosen, which is also the default.
            if (dataRequestEnableButton.Checked)
            {
                inv = true;
            }
            else
            {
                inv = false;
            }
            cc.setGetDataRequestControlCommand(subcode, toSensorNo, inv);




        }


        private void refTableButton_Click(object sender, System.EventArgs e)
		{
			string fileName = null;
			System.IO.StreamReader sr;
			int count = 0;
			string str = null;
			if(tableOpenFileDialog.ShowDialog() == DialogResult.OK)
				fileName = tableOpenFileDialog.FileName;
			else
				return;
			try
			{
				sr = new System.IO.StreamReader(fileName);
				// Trailing commas are trimmed so that a row saved as "defectTable,,," still
				// matches.
				str = sr.ReadLine().Trim(new char[]{','});
				if (str != "defectTable")
				{
					MessageBox.Show("ファイルが違います");
					return;
				}
				str = sr.ReadLine().Trim(new char[]{','});
				if (str == "black")
					defectCodeBox.SelectedIndex = 0;
				else if (str == "primary")
					defectCodeBox.SelectedIndex = 1;
				else if (str == "secondary")
					defectCodeBox.SelectedIndex = 2;
				else
				{
					MessageBox.Show("ファイルが違います");
					return;
				}

				str = sr.ReadLine();
				// The header line is discarded. Appending to a null str works because
				// concatenating null yields the empty string.
				str = null;//:ヘッダー
				// Lines are joined with commas, so entry i's four fields land at positions 4i to
				// 4i+3. A line with other than four fields shifts every later entry.
				while(sr.Peek() != -1)
				{
					str += sr.ReadLine() + ",";
					count++;
				}
			}
			catch (Exception error)
			{
				MessageBox.Show(error.ToString());
				return;
			}
			// The count is the number of data lines, not the number of fields.
			defectMaxCountUpDown.Value = count;
			
			// Removes the comma appended after the last line.
			str = (str == null) ? "" : str.Remove(str.Length - 1);
			string[] array = str.Split(new char[]{','});
			workDefectX = new Byte[count];
			workDefectY = new Byte[count];
			workSubstituteX = new Byte[count];
			workSubstituteY = new Byte[count];
			for(int i=0; i<count; i++)
			{
				// Fields must be decimal 0 to 255, or Convert.ToByte throws. This loop is outside
				// the try, so the exception is not reported by the message box.
				workDefectX[i] = (Byte)Convert.ToByte(array[i*4]);
				workDefectY[i] = (Byte)Convert.ToByte(array[i*4+1]);
				workSubstituteX[i] = (Byte)Convert.ToByte(array[i*4+2]);
				workSubstituteY[i] = (Byte)Convert.ToByte(array[i*4+3]);
			}
			sr.Close();
		}

		private void refTableButton2_Click(object sender, System.EventArgs e)
		{
			string fileName = null;
			if(tableOpenFileDialog.ShowDialog() == DialogResult.OK)
				fileName = tableOpenFileDialog.FileName;
			else
				return;
			try
			{
				System.IO.StreamReader sr = new System.IO.StreamReader(fileName);
				string str = sr.ReadLine().Trim(new char[]{','});
				string[] array;
				if (str == "alphaTable")//alphaテーブル
				{
					sr.ReadLine();//ヘッダー
					str = null;
					while(sr.Peek() != -1)
					{
						str += sr.ReadLine() + ",";
					}

					// Every data line was followed by a comma, so the split ends with one empty
					// element; hence Length - 1.
					array = str.Split(new char[]{','});
					// tableMaxCountUpDown stops at 20000. A larger count throws, and the catch
					// below reports it.
					tableData = new float[array.Length - 1];

					// α and β lines hold two values each, so the entry count is half the number of
					// values. Example: 256 lines of "a,b" give 512 floats and a count of 256.
					tableMaxCountUpDown.Value = tableData.Length/2;
					for(int i=0; i<array.Length - 1; i++)
					{
						tableData[i] = (float)Convert.ToDouble(array[i]);
					}
					tableCodeBox.SelectedIndex = 0;
				}
				else if (str == "betaTable")//betaテーブル
				{
					sr.ReadLine();
					str = null;
					while(sr.Peek() != -1)
					{
						str += sr.ReadLine() + ",";
					}

					array = str.Split(new char[]{','});
					tableData = new float[array.Length - 1];

					tableMaxCountUpDown.Value = tableData.Length/2;
					for(int i=0; i<array.Length - 1; i++)
					{
						tableData[i] = (float)Convert.ToDouble(array[i]);
					}
					tableCodeBox.SelectedIndex = 1;
				}
				else if (str == "sensitivityTable")//感度係数テーブル
				{
					sr.ReadLine();
					str = null;
					while(sr.Peek() != -1)
					{
						str += sr.ReadLine() + ",";
					}

					array = str.Split(new char[]{','});
					tableData = new float[array.Length - 1];

					tableMaxCountUpDown.Value = tableData.Length;
					for(int i=0; i<tableData.Length; i++)
					{
						tableData[i] = (float)Convert.ToDouble(array[i]);
					}
					tableCodeBox.SelectedIndex = 2;
				}
				else if (str == "Axy")//Axyテーブル
				{
					sr.ReadLine();
					str = null;
					while(sr.Peek() != -1)
					{
						str += sr.ReadLine() + ",";
					}

					array = str.Split(new char[]{','});
					tableData = new float[array.Length - 1];

					tableMaxCountUpDown.Value = tableData.Length;
					for(int i=0; i<tableData.Length; i++)
					{
						tableData[i] = (float)Convert.ToDouble(array[i]);
					}
					tableCodeBox.SelectedIndex = 3;
				}
				else if (str == "CCSxy")//CCSxyテーブル
				{
					sr.ReadLine();
					str = null;
					while(sr.Peek() != -1)
					{
						str += sr.ReadLine() + ",";
					}

					array = str.Split(new char[]{','});
					tableData = new float[array.Length - 1];

					tableMaxCountUpDown.Value = tableData.Length;
					for(int i=0; i<tableData.Length; i++)
					{
						tableData[i] = (float)Convert.ToDouble(array[i]);
					}
					tableCodeBox.SelectedIndex = 4;
				}
				else if (str == "emissivity")//emissivityテーブル
				{
					sr.ReadLine();
					str = null;
					while(sr.Peek() != -1)
					{
						str += sr.ReadLine() + ",";
					}

					array = str.Split(new char[]{','});
					tableData = new float[array.Length - 1];

					tableMaxCountUpDown.Value = tableData.Length;
					for(int i=0; i<tableData.Length; i++)
					{
						tableData[i] = (float)Convert.ToDouble(array[i]);
					}
					tableCodeBox.SelectedIndex = 5;
				}
				else if (str == "etc")//etcテーブル
				{
					sr.ReadLine();
					str = null;
					while(sr.Peek() != -1)
					{
						str += sr.ReadLine() + ",";
					}

					array = str.Split(new char[]{','});
					tableData = new float[array.Length - 1];

					tableMaxCountUpDown.Value = tableData.Length;
					for(int i=0; i<tableData.Length; i++)
					{
						tableData[i] = (float)Convert.ToDouble(array[i]);
					}
					tableCodeBox.SelectedIndex = 6;
				}
				else
				{
					MessageBox.Show("形式が違います");
					return;
				}
				sr.Close();
			}
			catch (Exception error)
			{
				MessageBox.Show(error.ToString());
			}
		}			

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.setDefectTableButton = new System.Windows.Forms.RadioButton();
			this.getDefectTableButton = new System.Windows.Forms.RadioButton();
			this.setTableButton = new System.Windows.Forms.RadioButton();
			this.getTableButton = new System.Windows.Forms.RadioButton();
			this.setConfigurationButton = new System.Windows.Forms.RadioButton();
			this.dataOutFormBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dataOutControlBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dataOutCycleUpDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.modeBox = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.defectCodeBox2 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.controlNumberUpDown = new System.Windows.Forms.NumericUpDown();
			this.setgetAlarmButton = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.testPacketGroupBox = new System.Windows.Forms.GroupBox();
			this.reverseRadioButton = new System.Windows.Forms.RadioButton();
			this.normalRadioButton = new System.Windows.Forms.RadioButton();
			this.testPacketRadioButton = new System.Windows.Forms.RadioButton();
			this.refrectOffsetGroupBox = new System.Windows.Forms.GroupBox();
			this.refrectSubcodeBox = new System.Windows.Forms.ComboBox();
			this.refrectUpDown = new System.Windows.Forms.NumericUpDown();
			this.setGetRefrectOffsetButton = new System.Windows.Forms.RadioButton();
			this.setGetExyDataCommandGroupBox = new System.Windows.Forms.GroupBox();
			this.exySubcodeBox = new System.Windows.Forms.ComboBox();
			this.ExyUpDown = new System.Windows.Forms.NumericUpDown();
			this.setGetExyDataCommandButton = new System.Windows.Forms.RadioButton();
			this.getFrameDataRequestButton = new System.Windows.Forms.RadioButton();
			this.writeTableEnableCommandButton = new System.Windows.Forms.RadioButton();
			this.alarmResetGroupBox = new System.Windows.Forms.GroupBox();
			this.highControlCheckBox = new System.Windows.Forms.CheckBox();
			this.lowControlCheckBox = new System.Windows.Forms.CheckBox();
			this.latchResetCheckBox = new System.Windows.Forms.CheckBox();
			this.label68 = new System.Windows.Forms.Label();
			this.imageClearCheckBox = new System.Windows.Forms.CheckBox();
			this.label73 = new System.Windows.Forms.Label();
			this.alarmSubcodeComboBox = new System.Windows.Forms.ComboBox();
			this.alarmResetCommandButton = new System.Windows.Forms.RadioButton();
			this.dataRequestGroupBox = new System.Windows.Forms.GroupBox();
			this.requestStopButton = new System.Windows.Forms.RadioButton();
			this.requestStartButton = new System.Windows.Forms.RadioButton();
			this.LANCRegisterWrReGroupBox = new System.Windows.Forms.GroupBox();
			this.LANCData = new System.Windows.Forms.NumericUpDown();
			this.label56 = new System.Windows.Forms.Label();
			this.LANCOffset = new System.Windows.Forms.NumericUpDown();
			this.label57 = new System.Windows.Forms.Label();
			this.LANCRegisterTypeComboBox = new System.Windows.Forms.ComboBox();
			this.label58 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.LANCOperationComboBox = new System.Windows.Forms.ComboBox();
			this.LANCRegisterWrReButton = new System.Windows.Forms.RadioButton();
			this.LANCRegisterWrReTestButton = new System.Windows.Forms.RadioButton();
			this.ioControlStatusGroupBox = new System.Windows.Forms.GroupBox();
			this.ioOutputByteData = new System.Windows.Forms.NumericUpDown();
			this.label54 = new System.Windows.Forms.Label();
			this.ioControlStatusButton = new System.Windows.Forms.RadioButton();
			this.eepromWrReGroupBox = new System.Windows.Forms.GroupBox();
			this.label64 = new System.Windows.Forms.Label();
			this.eepromDataLength = new System.Windows.Forms.NumericUpDown();
			this.label53 = new System.Windows.Forms.Label();
			this.eepromDataBox = new System.Windows.Forms.TextBox();
			this.eepromAddressLSB = new System.Windows.Forms.NumericUpDown();
			this.label62 = new System.Windows.Forms.Label();
			this.eepromAddressMSB = new System.Windows.Forms.NumericUpDown();
			this.label63 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.eepromOperationComboBox = new System.Windows.Forms.ComboBox();
			this.eepromWrReButton = new System.Windows.Forms.RadioButton();
			this.registerWrReGroupBox = new System.Windows.Forms.GroupBox();
			this.label66 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.registerDataLSB = new System.Windows.Forms.NumericUpDown();
			this.label61 = new System.Windows.Forms.Label();
			this.registerAddressLSB = new System.Windows.Forms.NumericUpDown();
			this.registerDataMSB = new System.Windows.Forms.NumericUpDown();
			this.label51 = new System.Windows.Forms.Label();
			this.registerAddressMSB = new System.Windows.Forms.NumericUpDown();
			this.accessSizeComboBox = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.registerOperationComboBox = new System.Windows.Forms.ComboBox();
			this.registerWriteReadButton = new System.Windows.Forms.RadioButton();
			this.eepromMemoryTestButton = new System.Windows.Forms.RadioButton();
			this.eepromMemoryTestGroupBox = new System.Windows.Forms.GroupBox();
			this.label47 = new System.Windows.Forms.Label();
			this.eepromMemoryTestBox = new System.Windows.Forms.ComboBox();
			this.testModeEntryButton = new System.Windows.Forms.RadioButton();
			this.getFirmwareRevisionButton = new System.Windows.Forms.RadioButton();
			this.getCameraStatusButton = new System.Windows.Forms.RadioButton();
			this.dataRequestButton = new System.Windows.Forms.RadioButton();
			this.captureVDataGroupBox = new System.Windows.Forms.GroupBox();
			this.label42 = new System.Windows.Forms.Label();
			this.saveImageRenewalBox = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.lineUpDown = new System.Windows.Forms.NumericUpDown();
			this.portNoGroupBox = new System.Windows.Forms.GroupBox();
			this.portSubcodeBox = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.portUpDown = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.cameraNoGroupBox = new System.Windows.Forms.GroupBox();
			this.cameraSubcodeBox = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.cameraUpDown = new System.Windows.Forms.NumericUpDown();
			this.serialNoGroupBox = new System.Windows.Forms.GroupBox();
			this.serialSubcodeBox = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.serialTextBox = new System.Windows.Forms.TextBox();
			this.captureVDataButton = new System.Windows.Forms.RadioButton();
			this.captureButton = new System.Windows.Forms.RadioButton();
			this.portNoButton = new System.Windows.Forms.RadioButton();
			this.cameraNoButton = new System.Windows.Forms.RadioButton();
			this.serialNoButton = new System.Windows.Forms.RadioButton();
			this.cancelButton = new System.Windows.Forms.Button();
			this.setButton = new System.Windows.Forms.Button();
			this.setgetDAGroup = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
			this.paramEraceCheckBox = new System.Windows.Forms.CheckBox();
			this.gainComboBox = new System.Windows.Forms.ComboBox();
			this.subcodeBox2 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.thermistorDAUpDown = new System.Windows.Forms.NumericUpDown();
			this.setValueLabel = new System.Windows.Forms.Label();
			this.ampBDAUpDown = new System.Windows.Forms.NumericUpDown();
			this.setValueLabel2 = new System.Windows.Forms.Label();
			this.setValueLabel3 = new System.Windows.Forms.Label();
			this.ampADAUpDown = new System.Windows.Forms.NumericUpDown();
			this.setgetAlarmGroup = new System.Windows.Forms.GroupBox();
			this.label40 = new System.Windows.Forms.Label();
			this.alarmImageSaveBox = new System.Windows.Forms.ComboBox();
			this.alarm2OutSetgroupBox = new System.Windows.Forms.GroupBox();
			this.alarm2ErrorButton = new System.Windows.Forms.RadioButton();
			this.alarm2NoOutButton = new System.Windows.Forms.RadioButton();
			this.alarm2belowButton = new System.Windows.Forms.RadioButton();
			this.alarm2OverButton = new System.Windows.Forms.RadioButton();
			this.alarm1OutSetGroupBox = new System.Windows.Forms.GroupBox();
			this.alarm1ErrorButton = new System.Windows.Forms.RadioButton();
			this.alarm1NoOutButton = new System.Windows.Forms.RadioButton();
			this.alarm1belowButton = new System.Windows.Forms.RadioButton();
			this.alarm1OverButton = new System.Windows.Forms.RadioButton();
			this.label67 = new System.Windows.Forms.Label();
			this.alarmOutStyleComboBox = new System.Windows.Forms.ComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.alarmConditionBox = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.subcodeBox = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.alarmStartXUpDown = new System.Windows.Forms.NumericUpDown();
			this.label37 = new System.Windows.Forms.Label();
			this.alarmEndXUpDown = new System.Windows.Forms.NumericUpDown();
			this.label35 = new System.Windows.Forms.Label();
			this.alarmStartYUpDown = new System.Windows.Forms.NumericUpDown();
			this.label45 = new System.Windows.Forms.Label();
			this.alarmEndYUpDown = new System.Windows.Forms.NumericUpDown();
			this.label43 = new System.Windows.Forms.Label();
			this.alarm1SetUpDown = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.alarm2SetUpDown = new System.Windows.Forms.NumericUpDown();
			this.alarmEraceBox = new System.Windows.Forms.CheckBox();
			this.getTableGroup = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tableCodeBox2 = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.tableMaxCountUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.controlNumberUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.sendDataCountUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.setTableGroup = new System.Windows.Forms.GroupBox();
			this.eraseCheckBox = new System.Windows.Forms.CheckBox();
			this.tableCodeBox = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.refTableButton2 = new System.Windows.Forms.Button();
			this.tableMaxCountUpDown = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.controlNumberUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.sendDataCountUpDown = new System.Windows.Forms.NumericUpDown();
			this.getDefectTableGroup = new System.Windows.Forms.GroupBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.defectTableMaxUpDown = new System.Windows.Forms.NumericUpDown();
			this.defectTableCountUpDown = new System.Windows.Forms.NumericUpDown();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.setConfigurationGroup = new System.Windows.Forms.GroupBox();
			this.configSubcodeBox = new System.Windows.Forms.ComboBox();
			this.label46 = new System.Windows.Forms.Label();
			this.setDefectTableGroup = new System.Windows.Forms.GroupBox();
			this.defEraceCheckBox = new System.Windows.Forms.CheckBox();
			this.defectCodeBox = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.startDefectNumberUpDown = new System.Windows.Forms.NumericUpDown();
			this.refTableButton = new System.Windows.Forms.Button();
			this.label33 = new System.Windows.Forms.Label();
			this.defectMaxCountUpDown = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.defectCountUpDown = new System.Windows.Forms.NumericUpDown();
			this.setgetDAButton = new System.Windows.Forms.RadioButton();
			this.tableOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.dataRequestControlGroupBox = new System.Windows.Forms.GroupBox();
			this.setGetDataRequestControlComboBox = new System.Windows.Forms.ComboBox();
			this.setGetDataRequestControlButton = new System.Windows.Forms.RadioButton();
			this.dataRequestEnableButton = new System.Windows.Forms.RadioButton();
			this.dataRequestDisableButton = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.dataOutCycleUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlNumberUpDown)).BeginInit();
			this.panel1.SuspendLayout();
			this.testPacketGroupBox.SuspendLayout();
			this.refrectOffsetGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.refrectUpDown)).BeginInit();
			this.setGetExyDataCommandGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ExyUpDown)).BeginInit();
			this.alarmResetGroupBox.SuspendLayout();
			this.dataRequestGroupBox.SuspendLayout();
			this.LANCRegisterWrReGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LANCData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LANCOffset)).BeginInit();
			this.ioControlStatusGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ioOutputByteData)).BeginInit();
			this.eepromWrReGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eepromDataLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eepromAddressLSB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eepromAddressMSB)).BeginInit();
			this.registerWrReGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.registerDataLSB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registerAddressLSB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registerDataMSB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registerAddressMSB)).BeginInit();
			this.eepromMemoryTestGroupBox.SuspendLayout();
			this.captureVDataGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lineUpDown)).BeginInit();
			this.portNoGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.portUpDown)).BeginInit();
			this.cameraNoGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cameraUpDown)).BeginInit();
			this.serialNoGroupBox.SuspendLayout();
			this.setgetDAGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.thermistorDAUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ampBDAUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ampADAUpDown)).BeginInit();
			this.setgetAlarmGroup.SuspendLayout();
			this.alarm2OutSetgroupBox.SuspendLayout();
			this.alarm1OutSetGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alarmStartXUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alarmEndXUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alarmStartYUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alarmEndYUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alarm1SetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alarm2SetUpDown)).BeginInit();
			this.getTableGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tableMaxCountUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlNumberUpDown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sendDataCountUpDown2)).BeginInit();
			this.setTableGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tableMaxCountUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlNumberUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sendDataCountUpDown)).BeginInit();
			this.getDefectTableGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defectTableMaxUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defectTableCountUpDown)).BeginInit();
			this.setConfigurationGroup.SuspendLayout();
			this.setDefectTableGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.startDefectNumberUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defectMaxCountUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defectCountUpDown)).BeginInit();
			this.dataRequestControlGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// setDefectTableButton
			// 
			this.setDefectTableButton.AutoSize = true;
			this.setDefectTableButton.Location = new System.Drawing.Point(160, 8);
			this.setDefectTableButton.Name = "setDefectTableButton";
			this.setDefectTableButton.Size = new System.Drawing.Size(134, 16);
			this.setDefectTableButton.TabIndex = 1;
			this.setDefectTableButton.Text = "欠陥画素テーブルセット";
			this.setDefectTableButton.UseVisualStyleBackColor = true;
			this.setDefectTableButton.CheckedChanged += new System.EventHandler(this.setDefectTableButton_CheckedChanged);
			// 
			// getDefectTableButton
			// 
			this.getDefectTableButton.AutoSize = true;
			this.getDefectTableButton.Location = new System.Drawing.Point(312, 8);
			this.getDefectTableButton.Name = "getDefectTableButton";
			this.getDefectTableButton.Size = new System.Drawing.Size(95, 16);
			this.getDefectTableButton.TabIndex = 1;
			this.getDefectTableButton.Text = "欠陥画素取得";
			this.getDefectTableButton.UseVisualStyleBackColor = true;
			this.getDefectTableButton.CheckedChanged += new System.EventHandler(this.getDefectTableButton_CheckedChanged);
			// 
			// setTableButton
			// 
			this.setTableButton.AutoSize = true;
			this.setTableButton.Location = new System.Drawing.Point(464, 8);
			this.setTableButton.Name = "setTableButton";
			this.setTableButton.Size = new System.Drawing.Size(86, 16);
			this.setTableButton.TabIndex = 1;
			this.setTableButton.Text = "テーブルセット";
			this.setTableButton.UseVisualStyleBackColor = true;
			this.setTableButton.CheckedChanged += new System.EventHandler(this.setTableButton_CheckedChanged);
			// 
			// getTableButton
			// 
			this.getTableButton.AutoSize = true;
			this.getTableButton.Location = new System.Drawing.Point(616, 8);
			this.getTableButton.Name = "getTableButton";
			this.getTableButton.Size = new System.Drawing.Size(85, 16);
			this.getTableButton.TabIndex = 1;
			this.getTableButton.Text = "テーブル取得";
			this.getTableButton.UseVisualStyleBackColor = true;
			this.getTableButton.CheckedChanged += new System.EventHandler(this.getTableButton_CheckedChanged);
			// 
			// setConfigurationButton
			// 
			this.setConfigurationButton.AutoSize = true;
			this.setConfigurationButton.Checked = true;
			this.setConfigurationButton.Location = new System.Drawing.Point(8, 8);
			this.setConfigurationButton.Name = "setConfigurationButton";
			this.setConfigurationButton.Size = new System.Drawing.Size(132, 16);
			this.setConfigurationButton.TabIndex = 0;
			this.setConfigurationButton.TabStop = true;
			this.setConfigurationButton.Text = "コンフィグレーション設定";
			this.setConfigurationButton.UseVisualStyleBackColor = true;
			this.setConfigurationButton.CheckedChanged += new System.EventHandler(this.setConfigurationButton_CheckedChanged);
			// 
			// dataOutFormBox
			// 
			this.dataOutFormBox.FormattingEnabled = true;
			this.dataOutFormBox.Items.AddRange(new object[] {
            "問い合わせ",
            "ADCデータ",
            "ADCデータ(未サポート)",
            "温度データ",
            "輝度１（int）",
            "輝度２（int）",
            "輝度１（float）",
            "輝度２（float）"});
			this.dataOutFormBox.Location = new System.Drawing.Point(8, 88);
			this.dataOutFormBox.Name = "dataOutFormBox";
			this.dataOutFormBox.Size = new System.Drawing.Size(124, 20);
			this.dataOutFormBox.TabIndex = 3;
			this.dataOutFormBox.Text = "問い合わせ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 73);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "データ出力形式";
			// 
			// dataOutControlBox
			// 
			this.dataOutControlBox.FormattingEnabled = true;
			this.dataOutControlBox.Items.AddRange(new object[] {
            "出力禁止",
            "LANモード",
            "スタンドアロンモード"});
			this.dataOutControlBox.Location = new System.Drawing.Point(16, 137);
			this.dataOutControlBox.Name = "dataOutControlBox";
			this.dataOutControlBox.Size = new System.Drawing.Size(104, 20);
			this.dataOutControlBox.TabIndex = 5;
			this.dataOutControlBox.Text = "出力禁止";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 121);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 12);
			this.label2.TabIndex = 6;
			this.label2.Text = "データ出力制御";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 169);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "データ出力周期";
			// 
			// dataOutCycleUpDown
			// 
			this.dataOutCycleUpDown.Location = new System.Drawing.Point(16, 185);
			this.dataOutCycleUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.dataOutCycleUpDown.Name = "dataOutCycleUpDown";
			this.dataOutCycleUpDown.Size = new System.Drawing.Size(48, 19);
			this.dataOutCycleUpDown.TabIndex = 8;
			this.dataOutCycleUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(70, 192);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(21, 12);
			this.label4.TabIndex = 9;
			this.label4.Text = "fps";
			// 
			// modeBox
			// 
			this.modeBox.FormattingEnabled = true;
			this.modeBox.Items.AddRange(new object[] {
            "モニターモード",
            "キャプチャモード"});
			this.modeBox.Location = new System.Drawing.Point(16, 233);
			this.modeBox.Name = "modeBox";
			this.modeBox.Size = new System.Drawing.Size(104, 20);
			this.modeBox.TabIndex = 10;
			this.modeBox.Text = "モニターモード";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 217);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 12);
			this.label5.TabIndex = 11;
			this.label5.Text = "動作モード";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 12);
			this.label6.TabIndex = 13;
			this.label6.Text = "補完コード";
			// 
			// defectCodeBox2
			// 
			this.defectCodeBox2.FormattingEnabled = true;
			this.defectCodeBox2.Items.AddRange(new object[] {
            "黒画素",
            "補完(primary)",
            "補完(secondary)"});
			this.defectCodeBox2.Location = new System.Drawing.Point(16, 40);
			this.defectCodeBox2.Name = "defectCodeBox2";
			this.defectCodeBox2.Size = new System.Drawing.Size(104, 20);
			this.defectCodeBox2.TabIndex = 14;
			this.defectCodeBox2.Text = "黒画素";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(16, 120);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(77, 12);
			this.label9.TabIndex = 16;
			this.label9.Text = "代替先頭番号";
			// 
			// controlNumberUpDown
			// 
			this.controlNumberUpDown.Location = new System.Drawing.Point(16, 136);
			this.controlNumberUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.controlNumberUpDown.Name = "controlNumberUpDown";
			this.controlNumberUpDown.Size = new System.Drawing.Size(72, 19);
			this.controlNumberUpDown.TabIndex = 17;
			// 
			// setgetAlarmButton
			// 
			this.setgetAlarmButton.AutoSize = true;
			this.setgetAlarmButton.Location = new System.Drawing.Point(8, 312);
			this.setgetAlarmButton.Name = "setgetAlarmButton";
			this.setgetAlarmButton.Size = new System.Drawing.Size(115, 16);
			this.setgetAlarmButton.TabIndex = 26;
			this.setgetAlarmButton.Text = "アラームセット・取得";
			this.setgetAlarmButton.UseVisualStyleBackColor = true;
			this.setgetAlarmButton.CheckedChanged += new System.EventHandler(this.setgetAlarmButton_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.dataRequestControlGroupBox);
			this.panel1.Controls.Add(this.setGetDataRequestControlButton);
			this.panel1.Controls.Add(this.testPacketGroupBox);
			this.panel1.Controls.Add(this.testPacketRadioButton);
			this.panel1.Controls.Add(this.refrectOffsetGroupBox);
			this.panel1.Controls.Add(this.setGetRefrectOffsetButton);
			this.panel1.Controls.Add(this.setGetExyDataCommandGroupBox);
			this.panel1.Controls.Add(this.setGetExyDataCommandButton);
			this.panel1.Controls.Add(this.getFrameDataRequestButton);
			this.panel1.Controls.Add(this.writeTableEnableCommandButton);
			this.panel1.Controls.Add(this.alarmResetGroupBox);
			this.panel1.Controls.Add(this.alarmResetCommandButton);
			this.panel1.Controls.Add(this.dataRequestGroupBox);
			this.panel1.Controls.Add(this.LANCRegisterWrReGroupBox);
			this.panel1.Controls.Add(this.LANCRegisterWrReButton);
			this.panel1.Controls.Add(this.LANCRegisterWrReTestButton);
			this.panel1.Controls.Add(this.ioControlStatusGroupBox);
			this.panel1.Controls.Add(this.ioControlStatusButton);
			this.panel1.Controls.Add(this.eepromWrReGroupBox);
			this.panel1.Controls.Add(this.eepromWrReButton);
			this.panel1.Controls.Add(this.registerWrReGroupBox);
			this.panel1.Controls.Add(this.registerWriteReadButton);
			this.panel1.Controls.Add(this.eepromMemoryTestButton);
			this.panel1.Controls.Add(this.eepromMemoryTestGroupBox);
			this.panel1.Controls.Add(this.testModeEntryButton);
			this.panel1.Controls.Add(this.getFirmwareRevisionButton);
			this.panel1.Controls.Add(this.getCameraStatusButton);
			this.panel1.Controls.Add(this.dataRequestButton);
			this.panel1.Controls.Add(this.captureVDataGroupBox);
			this.panel1.Controls.Add(this.portNoGroupBox);
			this.panel1.Controls.Add(this.cameraNoGroupBox);
			this.panel1.Controls.Add(this.serialNoGroupBox);
			this.panel1.Controls.Add(this.captureVDataButton);
			this.panel1.Controls.Add(this.captureButton);
			this.panel1.Controls.Add(this.portNoButton);
			this.panel1.Controls.Add(this.cameraNoButton);
			this.panel1.Controls.Add(this.serialNoButton);
			this.panel1.Controls.Add(this.cancelButton);
			this.panel1.Controls.Add(this.setButton);
			this.panel1.Controls.Add(this.setgetDAGroup);
			this.panel1.Controls.Add(this.setgetAlarmGroup);
			this.panel1.Controls.Add(this.getTableGroup);
			this.panel1.Controls.Add(this.setTableGroup);
			this.panel1.Controls.Add(this.getDefectTableGroup);
			this.panel1.Controls.Add(this.setConfigurationGroup);
			this.panel1.Controls.Add(this.setDefectTableGroup);
			this.panel1.Controls.Add(this.setgetDAButton);
			this.panel1.Controls.Add(this.setgetAlarmButton);
			this.panel1.Controls.Add(this.setConfigurationButton);
			this.panel1.Controls.Add(this.getTableButton);
			this.panel1.Controls.Add(this.setTableButton);
			this.panel1.Controls.Add(this.getDefectTableButton);
			this.panel1.Controls.Add(this.setDefectTableButton);
			this.panel1.Location = new System.Drawing.Point(8, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1167, 661);
			this.panel1.TabIndex = 0;
			// 
			// testPacketGroupBox
			// 
			this.testPacketGroupBox.Controls.Add(this.reverseRadioButton);
			this.testPacketGroupBox.Controls.Add(this.normalRadioButton);
			this.testPacketGroupBox.Enabled = false;
			this.testPacketGroupBox.Location = new System.Drawing.Point(767, 611);
			this.testPacketGroupBox.Name = "testPacketGroupBox";
			this.testPacketGroupBox.Size = new System.Drawing.Size(193, 43);
			this.testPacketGroupBox.TabIndex = 140;
			this.testPacketGroupBox.TabStop = false;
			// 
			// reverseRadioButton
			// 
			this.reverseRadioButton.AutoSize = true;
			this.reverseRadioButton.Location = new System.Drawing.Point(108, 16);
			this.reverseRadioButton.Name = "reverseRadioButton";
			this.reverseRadioButton.Size = new System.Drawing.Size(47, 16);
			this.reverseRadioButton.TabIndex = 1;
			this.reverseRadioButton.TabStop = true;
			this.reverseRadioButton.Text = "反転";
			this.reverseRadioButton.UseVisualStyleBackColor = true;
			// 
			// normalRadioButton
			// 
			this.normalRadioButton.AutoSize = true;
			this.normalRadioButton.Checked = true;
			this.normalRadioButton.Location = new System.Drawing.Point(13, 16);
			this.normalRadioButton.Name = "normalRadioButton";
			this.normalRadioButton.Size = new System.Drawing.Size(47, 16);
			this.normalRadioButton.TabIndex = 0;
			this.normalRadioButton.TabStop = true;
			this.normalRadioButton.Text = "通常";
			this.normalRadioButton.UseVisualStyleBackColor = true;
			// 
			// testPacketRadioButton
			// 
			this.testPacketRadioButton.AutoSize = true;
			this.testPacketRadioButton.Location = new System.Drawing.Point(767, 595);
			this.testPacketRadioButton.Name = "testPacketRadioButton";
			this.testPacketRadioButton.Size = new System.Drawing.Size(83, 16);
			this.testPacketRadioButton.TabIndex = 139;
			this.testPacketRadioButton.Text = "テストパケット";
			this.testPacketRadioButton.UseVisualStyleBackColor = true;
			this.testPacketRadioButton.CheckedChanged += new System.EventHandler(this.testPacketRadioButton_CheckedChanged);
			// 
			// refrectOffsetGroupBox
			// 
			this.refrectOffsetGroupBox.Controls.Add(this.refrectSubcodeBox);
			this.refrectOffsetGroupBox.Controls.Add(this.refrectUpDown);
			this.refrectOffsetGroupBox.Enabled = false;
			this.refrectOffsetGroupBox.Location = new System.Drawing.Point(568, 611);
			this.refrectOffsetGroupBox.Name = "refrectOffsetGroupBox";
			this.refrectOffsetGroupBox.Size = new System.Drawing.Size(186, 44);
			this.refrectOffsetGroupBox.TabIndex = 138;
			this.refrectOffsetGroupBox.TabStop = false;
			// 
			// refrectSubcodeBox
			// 
			this.refrectSubcodeBox.FormattingEnabled = true;
			this.refrectSubcodeBox.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.refrectSubcodeBox.Location = new System.Drawing.Point(7, 16);
			this.refrectSubcodeBox.Name = "refrectSubcodeBox";
			this.refrectSubcodeBox.Size = new System.Drawing.Size(97, 20);
			this.refrectSubcodeBox.TabIndex = 138;
			this.refrectSubcodeBox.Text = "パラメータ取得";
			// 
			// refrectUpDown
			// 
			this.refrectUpDown.Location = new System.Drawing.Point(117, 16);
			this.refrectUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			this.refrectUpDown.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
			this.refrectUpDown.Name = "refrectUpDown";
			this.refrectUpDown.Size = new System.Drawing.Size(63, 19);
			this.refrectUpDown.TabIndex = 137;
			this.refrectUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			// 
			// setGetRefrectOffsetButton
			// 
			this.setGetRefrectOffsetButton.AutoSize = true;
			this.setGetRefrectOffsetButton.Location = new System.Drawing.Point(568, 595);
			this.setGetRefrectOffsetButton.Name = "setGetRefrectOffsetButton";
			this.setGetRefrectOffsetButton.Size = new System.Drawing.Size(130, 16);
			this.setGetRefrectOffsetButton.TabIndex = 137;
			this.setGetRefrectOffsetButton.TabStop = true;
			this.setGetRefrectOffsetButton.Text = "反射成分設定コマンド";
			this.setGetRefrectOffsetButton.UseVisualStyleBackColor = true;
			this.setGetRefrectOffsetButton.CheckedChanged += new System.EventHandler(this.setGetRefrectOffsetButton_CheckedChanged);
			// 
			// setGetExyDataCommandGroupBox
			// 
			this.setGetExyDataCommandGroupBox.Controls.Add(this.exySubcodeBox);
			this.setGetExyDataCommandGroupBox.Controls.Add(this.ExyUpDown);
			this.setGetExyDataCommandGroupBox.Enabled = false;
			this.setGetExyDataCommandGroupBox.Location = new System.Drawing.Point(962, 582);
			this.setGetExyDataCommandGroupBox.Name = "setGetExyDataCommandGroupBox";
			this.setGetExyDataCommandGroupBox.Size = new System.Drawing.Size(186, 38);
			this.setGetExyDataCommandGroupBox.TabIndex = 136;
			this.setGetExyDataCommandGroupBox.TabStop = false;
			// 
			// exySubcodeBox
			// 
			this.exySubcodeBox.FormattingEnabled = true;
			this.exySubcodeBox.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.exySubcodeBox.Location = new System.Drawing.Point(7, 13);
			this.exySubcodeBox.Name = "exySubcodeBox";
			this.exySubcodeBox.Size = new System.Drawing.Size(97, 20);
			this.exySubcodeBox.TabIndex = 138;
			this.exySubcodeBox.Text = "パラメータ取得";
			// 
			// ExyUpDown
			// 
			this.ExyUpDown.DecimalPlaces = 2;
			this.ExyUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.ExyUpDown.Location = new System.Drawing.Point(117, 13);
			this.ExyUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.ExyUpDown.Name = "ExyUpDown";
			this.ExyUpDown.Size = new System.Drawing.Size(63, 19);
			this.ExyUpDown.TabIndex = 137;
			this.ExyUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// setGetExyDataCommandButton
			// 
			this.setGetExyDataCommandButton.AutoSize = true;
			this.setGetExyDataCommandButton.Location = new System.Drawing.Point(962, 568);
			this.setGetExyDataCommandButton.Name = "setGetExyDataCommandButton";
			this.setGetExyDataCommandButton.Size = new System.Drawing.Size(131, 16);
			this.setGetExyDataCommandButton.TabIndex = 135;
			this.setGetExyDataCommandButton.TabStop = true;
			this.setGetExyDataCommandButton.Text = "放射率設定（全画素）";
			this.setGetExyDataCommandButton.UseVisualStyleBackColor = true;
			this.setGetExyDataCommandButton.CheckedChanged += new System.EventHandler(this.setGetExyDataCommandButton_CheckedChanged);
			// 
			// getFrameDataRequestButton
			// 
			this.getFrameDataRequestButton.AutoSize = true;
			this.getFrameDataRequestButton.Location = new System.Drawing.Point(962, 547);
			this.getFrameDataRequestButton.Name = "getFrameDataRequestButton";
			this.getFrameDataRequestButton.Size = new System.Drawing.Size(186, 16);
			this.getFrameDataRequestButton.TabIndex = 134;
			this.getFrameDataRequestButton.TabStop = true;
			this.getFrameDataRequestButton.Text = "フレームデータ要求コマンド（ＵＳＢ）";
			this.getFrameDataRequestButton.UseVisualStyleBackColor = true;
			this.getFrameDataRequestButton.CheckedChanged += new System.EventHandler(this.getFrameDataRequestButton_CheckedChanged);
			// 
			// writeTableEnableCommandButton
			// 
			this.writeTableEnableCommandButton.AutoSize = true;
			this.writeTableEnableCommandButton.Location = new System.Drawing.Point(962, 529);
			this.writeTableEnableCommandButton.Name = "writeTableEnableCommandButton";
			this.writeTableEnableCommandButton.Size = new System.Drawing.Size(164, 16);
			this.writeTableEnableCommandButton.TabIndex = 133;
			this.writeTableEnableCommandButton.TabStop = true;
			this.writeTableEnableCommandButton.Text = "テーブル書き込み許可コマンド";
			this.writeTableEnableCommandButton.UseVisualStyleBackColor = true;
			this.writeTableEnableCommandButton.CheckedChanged += new System.EventHandler(this.writeTableEnableCommandButton_CheckedChanged);
			// 
			// alarmResetGroupBox
			// 
			this.alarmResetGroupBox.Controls.Add(this.highControlCheckBox);
			this.alarmResetGroupBox.Controls.Add(this.lowControlCheckBox);
			this.alarmResetGroupBox.Controls.Add(this.latchResetCheckBox);
			this.alarmResetGroupBox.Controls.Add(this.label68);
			this.alarmResetGroupBox.Controls.Add(this.imageClearCheckBox);
			this.alarmResetGroupBox.Controls.Add(this.label73);
			this.alarmResetGroupBox.Controls.Add(this.alarmSubcodeComboBox);
			this.alarmResetGroupBox.Enabled = false;
			this.alarmResetGroupBox.Location = new System.Drawing.Point(962, 377);
			this.alarmResetGroupBox.Name = "alarmResetGroupBox";
			this.alarmResetGroupBox.Size = new System.Drawing.Size(186, 149);
			this.alarmResetGroupBox.TabIndex = 132;
			this.alarmResetGroupBox.TabStop = false;
			// 
			// highControlCheckBox
			// 
			this.highControlCheckBox.AutoSize = true;
			this.highControlCheckBox.Location = new System.Drawing.Point(18, 125);
			this.highControlCheckBox.Name = "highControlCheckBox";
			this.highControlCheckBox.Size = new System.Drawing.Size(96, 16);
			this.highControlCheckBox.TabIndex = 141;
			this.highControlCheckBox.Text = "上限接点出力";
			this.highControlCheckBox.UseVisualStyleBackColor = true;
			// 
			// lowControlCheckBox
			// 
			this.lowControlCheckBox.AutoSize = true;
			this.lowControlCheckBox.Location = new System.Drawing.Point(18, 107);
			this.lowControlCheckBox.Name = "lowControlCheckBox";
			this.lowControlCheckBox.Size = new System.Drawing.Size(96, 16);
			this.lowControlCheckBox.TabIndex = 140;
			this.lowControlCheckBox.Text = "下限接点出力";
			this.lowControlCheckBox.UseVisualStyleBackColor = true;
			// 
			// latchResetCheckBox
			// 
			this.latchResetCheckBox.AutoSize = true;
			this.latchResetCheckBox.Location = new System.Drawing.Point(18, 90);
			this.latchResetCheckBox.Name = "latchResetCheckBox";
			this.latchResetCheckBox.Size = new System.Drawing.Size(108, 16);
			this.latchResetCheckBox.TabIndex = 139;
			this.latchResetCheckBox.Text = "接点ラッチRESET";
			this.latchResetCheckBox.UseVisualStyleBackColor = true;
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(6, 73);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(29, 12);
			this.label68.TabIndex = 138;
			this.label68.Text = "接点";
			// 
			// imageClearCheckBox
			// 
			this.imageClearCheckBox.AutoSize = true;
			this.imageClearCheckBox.Location = new System.Drawing.Point(8, 54);
			this.imageClearCheckBox.Name = "imageClearCheckBox";
			this.imageClearCheckBox.Size = new System.Drawing.Size(96, 16);
			this.imageClearCheckBox.TabIndex = 136;
			this.imageClearCheckBox.Text = "保存画面クリア";
			this.imageClearCheckBox.UseVisualStyleBackColor = true;
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(6, 14);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(68, 12);
			this.label73.TabIndex = 121;
			this.label73.Text = "オペレーション";
			// 
			// alarmSubcodeComboBox
			// 
			this.alarmSubcodeComboBox.DisplayMember = "2";
			this.alarmSubcodeComboBox.FormattingEnabled = true;
			this.alarmSubcodeComboBox.Items.AddRange(new object[] {
            "READ",
            "WRITE"});
			this.alarmSubcodeComboBox.Location = new System.Drawing.Point(8, 30);
			this.alarmSubcodeComboBox.Name = "alarmSubcodeComboBox";
			this.alarmSubcodeComboBox.Size = new System.Drawing.Size(104, 20);
			this.alarmSubcodeComboBox.TabIndex = 35;
			// 
			// alarmResetCommandButton
			// 
			this.alarmResetCommandButton.AutoSize = true;
			this.alarmResetCommandButton.Location = new System.Drawing.Point(962, 361);
			this.alarmResetCommandButton.Name = "alarmResetCommandButton";
			this.alarmResetCommandButton.Size = new System.Drawing.Size(114, 16);
			this.alarmResetCommandButton.TabIndex = 131;
			this.alarmResetCommandButton.Text = "警報リセットコマンド";
			this.alarmResetCommandButton.UseVisualStyleBackColor = true;
			this.alarmResetCommandButton.CheckedChanged += new System.EventHandler(this.alarmResetCommandButton_CheckedChanged);
			// 
			// dataRequestGroupBox
			// 
			this.dataRequestGroupBox.Controls.Add(this.requestStopButton);
			this.dataRequestGroupBox.Controls.Add(this.requestStartButton);
			this.dataRequestGroupBox.Enabled = false;
			this.dataRequestGroupBox.Location = new System.Drawing.Point(568, 543);
			this.dataRequestGroupBox.Name = "dataRequestGroupBox";
			this.dataRequestGroupBox.Size = new System.Drawing.Size(193, 39);
			this.dataRequestGroupBox.TabIndex = 130;
			this.dataRequestGroupBox.TabStop = false;
			// 
			// requestStopButton
			// 
			this.requestStopButton.AutoSize = true;
			this.requestStopButton.Location = new System.Drawing.Point(108, 16);
			this.requestStopButton.Name = "requestStopButton";
			this.requestStopButton.Size = new System.Drawing.Size(47, 16);
			this.requestStopButton.TabIndex = 1;
			this.requestStopButton.TabStop = true;
			this.requestStopButton.Text = "停止";
			this.requestStopButton.UseVisualStyleBackColor = true;
			// 
			// requestStartButton
			// 
			this.requestStartButton.AutoSize = true;
			this.requestStartButton.Checked = true;
			this.requestStartButton.Location = new System.Drawing.Point(13, 16);
			this.requestStartButton.Name = "requestStartButton";
			this.requestStartButton.Size = new System.Drawing.Size(47, 16);
			this.requestStartButton.TabIndex = 0;
			this.requestStartButton.TabStop = true;
			this.requestStartButton.Text = "開始";
			this.requestStartButton.UseVisualStyleBackColor = true;
			// 
			// LANCRegisterWrReGroupBox
			// 
			this.LANCRegisterWrReGroupBox.Controls.Add(this.LANCData);
			this.LANCRegisterWrReGroupBox.Controls.Add(this.label56);
			this.LANCRegisterWrReGroupBox.Controls.Add(this.LANCOffset);
			this.LANCRegisterWrReGroupBox.Controls.Add(this.label57);
			this.LANCRegisterWrReGroupBox.Controls.Add(this.LANCRegisterTypeComboBox);
			this.LANCRegisterWrReGroupBox.Controls.Add(this.label58);
			this.LANCRegisterWrReGroupBox.Controls.Add(this.label59);
			this.LANCRegisterWrReGroupBox.Controls.Add(this.LANCOperationComboBox);
			this.LANCRegisterWrReGroupBox.Enabled = false;
			this.LANCRegisterWrReGroupBox.Location = new System.Drawing.Point(962, 136);
			this.LANCRegisterWrReGroupBox.Name = "LANCRegisterWrReGroupBox";
			this.LANCRegisterWrReGroupBox.Size = new System.Drawing.Size(186, 195);
			this.LANCRegisterWrReGroupBox.TabIndex = 129;
			this.LANCRegisterWrReGroupBox.TabStop = false;
			// 
			// LANCData
			// 
			this.LANCData.Location = new System.Drawing.Point(38, 152);
			this.LANCData.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.LANCData.Name = "LANCData";
			this.LANCData.Size = new System.Drawing.Size(72, 19);
			this.LANCData.TabIndex = 127;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(6, 137);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(65, 12);
			this.label56.TabIndex = 126;
			this.label56.Text = "データ(10進)";
			// 
			// LANCOffset
			// 
			this.LANCOffset.Location = new System.Drawing.Point(38, 115);
			this.LANCOffset.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.LANCOffset.Name = "LANCOffset";
			this.LANCOffset.Size = new System.Drawing.Size(72, 19);
			this.LANCOffset.TabIndex = 125;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(6, 100);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(68, 12);
			this.label57.TabIndex = 124;
			this.label57.Text = "offset/index";
			// 
			// LANCRegisterTypeComboBox
			// 
			this.LANCRegisterTypeComboBox.DisplayMember = "2";
			this.LANCRegisterTypeComboBox.FormattingEnabled = true;
			this.LANCRegisterTypeComboBox.Items.AddRange(new object[] {
            "MAC",
            "PHY"});
			this.LANCRegisterTypeComboBox.Location = new System.Drawing.Point(38, 73);
			this.LANCRegisterTypeComboBox.Name = "LANCRegisterTypeComboBox";
			this.LANCRegisterTypeComboBox.Size = new System.Drawing.Size(104, 20);
			this.LANCRegisterTypeComboBox.TabIndex = 123;
			this.LANCRegisterTypeComboBox.Text = "MAC";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(6, 56);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(67, 12);
			this.label58.TabIndex = 122;
			this.label58.Text = "レジスタタイプ";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(6, 15);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(68, 12);
			this.label59.TabIndex = 121;
			this.label59.Text = "オペレーション";
			// 
			// LANCOperationComboBox
			// 
			this.LANCOperationComboBox.DisplayMember = "2";
			this.LANCOperationComboBox.FormattingEnabled = true;
			this.LANCOperationComboBox.Items.AddRange(new object[] {
            "READ",
            "WRITE"});
			this.LANCOperationComboBox.Location = new System.Drawing.Point(38, 30);
			this.LANCOperationComboBox.Name = "LANCOperationComboBox";
			this.LANCOperationComboBox.Size = new System.Drawing.Size(104, 20);
			this.LANCOperationComboBox.TabIndex = 35;
			this.LANCOperationComboBox.Text = "READ";
			// 
			// LANCRegisterWrReButton
			// 
			this.LANCRegisterWrReButton.AutoSize = true;
			this.LANCRegisterWrReButton.Enabled = false;
			this.LANCRegisterWrReButton.Location = new System.Drawing.Point(959, 120);
			this.LANCRegisterWrReButton.Name = "LANCRegisterWrReButton";
			this.LANCRegisterWrReButton.Size = new System.Drawing.Size(175, 16);
			this.LANCRegisterWrReButton.TabIndex = 128;
			this.LANCRegisterWrReButton.Text = "LANCレジスタライトリードコマンド";
			this.LANCRegisterWrReButton.UseVisualStyleBackColor = true;
			this.LANCRegisterWrReButton.CheckedChanged += new System.EventHandler(this.LANCRegisterWrReButton_CheckedChanged);
			// 
			// LANCRegisterWrReTestButton
			// 
			this.LANCRegisterWrReTestButton.AutoSize = true;
			this.LANCRegisterWrReTestButton.Enabled = false;
			this.LANCRegisterWrReTestButton.Location = new System.Drawing.Point(959, 98);
			this.LANCRegisterWrReTestButton.Name = "LANCRegisterWrReTestButton";
			this.LANCRegisterWrReTestButton.Size = new System.Drawing.Size(201, 16);
			this.LANCRegisterWrReTestButton.TabIndex = 127;
			this.LANCRegisterWrReTestButton.Text = "LANCレジスタライトリードテストコマンド";
			this.LANCRegisterWrReTestButton.UseVisualStyleBackColor = true;
			this.LANCRegisterWrReTestButton.CheckedChanged += new System.EventHandler(this.LANCRegisterWrReTestButton_CheckedChanged);
			// 
			// ioControlStatusGroupBox
			// 
			this.ioControlStatusGroupBox.Controls.Add(this.ioOutputByteData);
			this.ioControlStatusGroupBox.Controls.Add(this.label54);
			this.ioControlStatusGroupBox.Enabled = false;
			this.ioControlStatusGroupBox.Location = new System.Drawing.Point(962, 24);
			this.ioControlStatusGroupBox.Name = "ioControlStatusGroupBox";
			this.ioControlStatusGroupBox.Size = new System.Drawing.Size(186, 67);
			this.ioControlStatusGroupBox.TabIndex = 126;
			this.ioControlStatusGroupBox.TabStop = false;
			// 
			// ioOutputByteData
			// 
			this.ioOutputByteData.Hexadecimal = true;
			this.ioOutputByteData.Location = new System.Drawing.Point(39, 38);
			this.ioOutputByteData.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.ioOutputByteData.Name = "ioOutputByteData";
			this.ioOutputByteData.Size = new System.Drawing.Size(72, 19);
			this.ioOutputByteData.TabIndex = 128;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(6, 15);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(86, 12);
			this.label54.TabIndex = 121;
			this.label54.Text = "出力バイト(HEX)";
			// 
			// ioControlStatusButton
			// 
			this.ioControlStatusButton.AutoSize = true;
			this.ioControlStatusButton.Enabled = false;
			this.ioControlStatusButton.Location = new System.Drawing.Point(959, 8);
			this.ioControlStatusButton.Name = "ioControlStatusButton";
			this.ioControlStatusButton.Size = new System.Drawing.Size(117, 16);
			this.ioControlStatusButton.TabIndex = 125;
			this.ioControlStatusButton.Text = "IO制御状態コマンド";
			this.ioControlStatusButton.UseVisualStyleBackColor = true;
			this.ioControlStatusButton.CheckedChanged += new System.EventHandler(this.ioControlStatusButton_CheckedChanged);
			// 
			// eepromWrReGroupBox
			// 
			this.eepromWrReGroupBox.Controls.Add(this.label64);
			this.eepromWrReGroupBox.Controls.Add(this.eepromDataLength);
			this.eepromWrReGroupBox.Controls.Add(this.label53);
			this.eepromWrReGroupBox.Controls.Add(this.eepromDataBox);
			this.eepromWrReGroupBox.Controls.Add(this.eepromAddressLSB);
			this.eepromWrReGroupBox.Controls.Add(this.label62);
			this.eepromWrReGroupBox.Controls.Add(this.eepromAddressMSB);
			this.eepromWrReGroupBox.Controls.Add(this.label63);
			this.eepromWrReGroupBox.Controls.Add(this.label52);
			this.eepromWrReGroupBox.Controls.Add(this.label55);
			this.eepromWrReGroupBox.Controls.Add(this.eepromOperationComboBox);
			this.eepromWrReGroupBox.Enabled = false;
			this.eepromWrReGroupBox.Location = new System.Drawing.Point(767, 353);
			this.eepromWrReGroupBox.Name = "eepromWrReGroupBox";
			this.eepromWrReGroupBox.Size = new System.Drawing.Size(186, 229);
			this.eepromWrReGroupBox.TabIndex = 124;
			this.eepromWrReGroupBox.TabStop = false;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(5, 56);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(41, 12);
			this.label64.TabIndex = 137;
			this.label64.Text = "アドレス";
			// 
			// eepromDataLength
			// 
			this.eepromDataLength.Hexadecimal = true;
			this.eepromDataLength.Location = new System.Drawing.Point(7, 127);
			this.eepromDataLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.eepromDataLength.Name = "eepromDataLength";
			this.eepromDataLength.Size = new System.Drawing.Size(68, 19);
			this.eepromDataLength.TabIndex = 136;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(5, 112);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(85, 12);
			this.label53.TabIndex = 135;
			this.label53.Text = "データ長（１０進）";
			// 
			// eepromDataBox
			// 
			this.eepromDataBox.Location = new System.Drawing.Point(7, 168);
			this.eepromDataBox.Multiline = true;
			this.eepromDataBox.Name = "eepromDataBox";
			this.eepromDataBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.eepromDataBox.Size = new System.Drawing.Size(164, 54);
			this.eepromDataBox.TabIndex = 134;
			// 
			// eepromAddressLSB
			// 
			this.eepromAddressLSB.Hexadecimal = true;
			this.eepromAddressLSB.Location = new System.Drawing.Point(95, 87);
			this.eepromAddressLSB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.eepromAddressLSB.Name = "eepromAddressLSB";
			this.eepromAddressLSB.Size = new System.Drawing.Size(68, 19);
			this.eepromAddressLSB.TabIndex = 133;
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(92, 72);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(89, 12);
			this.label62.TabIndex = 132;
			this.label62.Text = "下位(2ByteHEX)";
			// 
			// eepromAddressMSB
			// 
			this.eepromAddressMSB.Hexadecimal = true;
			this.eepromAddressMSB.Location = new System.Drawing.Point(7, 87);
			this.eepromAddressMSB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.eepromAddressMSB.Name = "eepromAddressMSB";
			this.eepromAddressMSB.Size = new System.Drawing.Size(68, 19);
			this.eepromAddressMSB.TabIndex = 131;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(5, 72);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(89, 12);
			this.label63.TabIndex = 130;
			this.label63.Text = "上位(2ByteHEX)";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(6, 153);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(65, 12);
			this.label52.TabIndex = 126;
			this.label52.Text = "データ(10進)";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(6, 14);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(68, 12);
			this.label55.TabIndex = 121;
			this.label55.Text = "オペレーション";
			// 
			// eepromOperationComboBox
			// 
			this.eepromOperationComboBox.DisplayMember = "2";
			this.eepromOperationComboBox.FormattingEnabled = true;
			this.eepromOperationComboBox.Items.AddRange(new object[] {
            "READ",
            "WRITE"});
			this.eepromOperationComboBox.Location = new System.Drawing.Point(8, 30);
			this.eepromOperationComboBox.Name = "eepromOperationComboBox";
			this.eepromOperationComboBox.Size = new System.Drawing.Size(104, 20);
			this.eepromOperationComboBox.TabIndex = 35;
			this.eepromOperationComboBox.Text = "READ";
			// 
			// eepromWrReButton
			// 
			this.eepromWrReButton.AutoSize = true;
			this.eepromWrReButton.Location = new System.Drawing.Point(767, 339);
			this.eepromWrReButton.Name = "eepromWrReButton";
			this.eepromWrReButton.Size = new System.Drawing.Size(161, 16);
			this.eepromWrReButton.TabIndex = 123;
			this.eepromWrReButton.Text = "EEPROMライト/リードコマンド";
			this.eepromWrReButton.UseVisualStyleBackColor = true;
			this.eepromWrReButton.CheckedChanged += new System.EventHandler(this.eepromWrReButton_CheckedChanged);
			// 
			// registerWrReGroupBox
			// 
			this.registerWrReGroupBox.Controls.Add(this.label66);
			this.registerWrReGroupBox.Controls.Add(this.label50);
			this.registerWrReGroupBox.Controls.Add(this.label60);
			this.registerWrReGroupBox.Controls.Add(this.label65);
			this.registerWrReGroupBox.Controls.Add(this.registerDataLSB);
			this.registerWrReGroupBox.Controls.Add(this.label61);
			this.registerWrReGroupBox.Controls.Add(this.registerAddressLSB);
			this.registerWrReGroupBox.Controls.Add(this.registerDataMSB);
			this.registerWrReGroupBox.Controls.Add(this.label51);
			this.registerWrReGroupBox.Controls.Add(this.registerAddressMSB);
			this.registerWrReGroupBox.Controls.Add(this.accessSizeComboBox);
			this.registerWrReGroupBox.Controls.Add(this.label49);
			this.registerWrReGroupBox.Controls.Add(this.label48);
			this.registerWrReGroupBox.Controls.Add(this.registerOperationComboBox);
			this.registerWrReGroupBox.Enabled = false;
			this.registerWrReGroupBox.Location = new System.Drawing.Point(767, 160);
			this.registerWrReGroupBox.Name = "registerWrReGroupBox";
			this.registerWrReGroupBox.Size = new System.Drawing.Size(186, 171);
			this.registerWrReGroupBox.TabIndex = 122;
			this.registerWrReGroupBox.TabStop = false;
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(6, 57);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(41, 12);
			this.label66.TabIndex = 135;
			this.label66.Text = "アドレス";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(92, 69);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(89, 12);
			this.label50.TabIndex = 134;
			this.label50.Text = "下位(2ByteHEX)";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(5, 69);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(89, 12);
			this.label60.TabIndex = 133;
			this.label60.Text = "上位(2ByteHEX)";
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(5, 113);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(33, 12);
			this.label65.TabIndex = 132;
			this.label65.Text = "データ";
			// 
			// registerDataLSB
			// 
			this.registerDataLSB.Hexadecimal = true;
			this.registerDataLSB.Location = new System.Drawing.Point(95, 146);
			this.registerDataLSB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.registerDataLSB.Name = "registerDataLSB";
			this.registerDataLSB.Size = new System.Drawing.Size(68, 19);
			this.registerDataLSB.TabIndex = 131;
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(93, 130);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(89, 12);
			this.label61.TabIndex = 130;
			this.label61.Text = "下位(2ByteHEX)";
			// 
			// registerAddressLSB
			// 
			this.registerAddressLSB.Hexadecimal = true;
			this.registerAddressLSB.Location = new System.Drawing.Point(95, 84);
			this.registerAddressLSB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.registerAddressLSB.Name = "registerAddressLSB";
			this.registerAddressLSB.Size = new System.Drawing.Size(68, 19);
			this.registerAddressLSB.TabIndex = 129;
			// 
			// registerDataMSB
			// 
			this.registerDataMSB.Hexadecimal = true;
			this.registerDataMSB.Location = new System.Drawing.Point(8, 146);
			this.registerDataMSB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.registerDataMSB.Name = "registerDataMSB";
			this.registerDataMSB.Size = new System.Drawing.Size(68, 19);
			this.registerDataMSB.TabIndex = 127;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(6, 130);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(89, 12);
			this.label51.TabIndex = 126;
			this.label51.Text = "上位(2ByteHEX)";
			// 
			// registerAddressMSB
			// 
			this.registerAddressMSB.Hexadecimal = true;
			this.registerAddressMSB.Location = new System.Drawing.Point(8, 84);
			this.registerAddressMSB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.registerAddressMSB.Name = "registerAddressMSB";
			this.registerAddressMSB.Size = new System.Drawing.Size(68, 19);
			this.registerAddressMSB.TabIndex = 125;
			// 
			// accessSizeComboBox
			// 
			this.accessSizeComboBox.DisplayMember = "2";
			this.accessSizeComboBox.FormattingEnabled = true;
			this.accessSizeComboBox.Items.AddRange(new object[] {
            "Byte",
            "Word",
            "DoubleWord"});
			this.accessSizeComboBox.Location = new System.Drawing.Point(85, 32);
			this.accessSizeComboBox.Name = "accessSizeComboBox";
			this.accessSizeComboBox.Size = new System.Drawing.Size(87, 20);
			this.accessSizeComboBox.TabIndex = 123;
			this.accessSizeComboBox.Text = "Byte";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(84, 15);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(70, 12);
			this.label49.TabIndex = 122;
			this.label49.Text = "アクセスサイズ";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(6, 15);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(68, 12);
			this.label48.TabIndex = 121;
			this.label48.Text = "オペレーション";
			// 
			// registerOperationComboBox
			// 
			this.registerOperationComboBox.DisplayMember = "2";
            this.registerOperationComboBox.FormattingEnabled = true;
			this.registerOperationComboBox.Items.AddRange(new object[] {
            "READ",
            "WRITE"});
			this.registerOperationComboBox.Location = new System.Drawing.Point(8, 30);
			this.registerOperationComboBox.Name = "registerOperationComboBox";
			this.registerOperationComboBox.Size = new System.Drawing.Size(68, 20);
			this.registerOperationComboBox.TabIndex = 35;
			this.registerOperationComboBox.Text = "READ";
			// 
			// registerWriteReadButton
			// 
			this.registerWriteReadButton.AutoSize = true;
			this.registerWriteReadButton.Location = new System.Drawing.Point(767, 144);
			this.registerWriteReadButton.Name = "registerWriteReadButton";
			this.registerWriteReadButton.Size = new System.Drawing.Size(151, 16);
			this.registerWriteReadButton.TabIndex = 121;
			this.registerWriteReadButton.Text = "レジスタライト/リードコマンド";
			this.registerWriteReadButton.UseVisualStyleBackColor = true;
			this.registerWriteReadButton.CheckedChanged += new System.EventHandler(this.registerWriteReadButton_CheckedChanged);
			// 
			// eepromMemoryTestButton
			// 
			this.eepromMemoryTestButton.AutoSize = true;
			this.eepromMemoryTestButton.Location = new System.Drawing.Point(766, 52);
			this.eepromMemoryTestButton.Name = "eepromMemoryTestButton";
			this.eepromMemoryTestButton.Size = new System.Drawing.Size(154, 16);
			this.eepromMemoryTestButton.TabIndex = 119;
			this.eepromMemoryTestButton.Text = "EEPROMメモリテストコマンド";
			this.eepromMemoryTestButton.UseVisualStyleBackColor = true;
			this.eepromMemoryTestButton.CheckedChanged += new System.EventHandler(this.eepromMemoryTestButton_CheckedChanged);
			// 
			// eepromMemoryTestGroupBox
			// 
			this.eepromMemoryTestGroupBox.Controls.Add(this.label47);
			this.eepromMemoryTestGroupBox.Controls.Add(this.eepromMemoryTestBox);
			this.eepromMemoryTestGroupBox.Enabled = false;
			this.eepromMemoryTestGroupBox.Location = new System.Drawing.Point(767, 64);
			this.eepromMemoryTestGroupBox.Name = "eepromMemoryTestGroupBox";
			this.eepromMemoryTestGroupBox.Size = new System.Drawing.Size(186, 67);
			this.eepromMemoryTestGroupBox.TabIndex = 120;
			this.eepromMemoryTestGroupBox.TabStop = false;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(6, 15);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(56, 12);
			this.label47.TabIndex = 121;
			this.label47.Text = "領域コード";
			// 
			// eepromMemoryTestBox
			// 
			this.eepromMemoryTestBox.DisplayMember = "2";
			this.eepromMemoryTestBox.FormattingEnabled = true;
			this.eepromMemoryTestBox.Items.AddRange(new object[] {
            "自動的に領域設定",
            "全領域を0xFF Write"});
			this.eepromMemoryTestBox.Location = new System.Drawing.Point(8, 30);
			this.eepromMemoryTestBox.Name = "eepromMemoryTestBox";
			this.eepromMemoryTestBox.Size = new System.Drawing.Size(156, 20);
			this.eepromMemoryTestBox.TabIndex = 35;
			this.eepromMemoryTestBox.Text = "自動的に領域設定";
			// 
			// testModeEntryButton
			// 
			this.testModeEntryButton.AutoSize = true;
			this.testModeEntryButton.Location = new System.Drawing.Point(766, 30);
			this.testModeEntryButton.Name = "testModeEntryButton";
			this.testModeEntryButton.Size = new System.Drawing.Size(155, 16);
			this.testModeEntryButton.TabIndex = 118;
			this.testModeEntryButton.Text = "テストモードエントリーコマンド";
			this.testModeEntryButton.UseVisualStyleBackColor = true;
			this.testModeEntryButton.CheckedChanged += new System.EventHandler(this.testModeEntryButton_CheckedChanged);
			// 
			// getFirmwareRevisionButton
			// 
			this.getFirmwareRevisionButton.AutoSize = true;
			this.getFirmwareRevisionButton.Location = new System.Drawing.Point(766, 8);
			this.getFirmwareRevisionButton.Name = "getFirmwareRevisionButton";
			this.getFirmwareRevisionButton.Size = new System.Drawing.Size(165, 16);
			this.getFirmwareRevisionButton.TabIndex = 117;
			this.getFirmwareRevisionButton.Text = "ファームリヴィジョン取得コマンド";
			this.getFirmwareRevisionButton.UseVisualStyleBackColor = true;
			this.getFirmwareRevisionButton.CheckedChanged += new System.EventHandler(this.getFirmwareRevisionButton_CheckedChanged);
			// 
			// getCameraStatusButton
			// 
			this.getCameraStatusButton.AutoSize = true;
			this.getCameraStatusButton.Location = new System.Drawing.Point(962, 339);
			this.getCameraStatusButton.Name = "getCameraStatusButton";
			this.getCameraStatusButton.Size = new System.Drawing.Size(131, 16);
			this.getCameraStatusButton.TabIndex = 116;
			this.getCameraStatusButton.Text = "カメラ状態取得コマンド";
			this.getCameraStatusButton.UseVisualStyleBackColor = true;
			this.getCameraStatusButton.CheckedChanged += new System.EventHandler(this.getCameraStatusButton_CheckedChanged);
			// 
			// dataRequestButton
			// 
			this.dataRequestButton.AutoSize = true;
			this.dataRequestButton.Location = new System.Drawing.Point(568, 529);
			this.dataRequestButton.Name = "dataRequestButton";
			this.dataRequestButton.Size = new System.Drawing.Size(92, 16);
			this.dataRequestButton.TabIndex = 115;
			this.dataRequestButton.Text = "データリクエスト";
			this.dataRequestButton.UseVisualStyleBackColor = true;
			this.dataRequestButton.CheckedChanged += new System.EventHandler(this.dataRequestButton_CheckedChanged);
			// 
			// captureVDataGroupBox
			// 
			this.captureVDataGroupBox.Controls.Add(this.label42);
			this.captureVDataGroupBox.Controls.Add(this.saveImageRenewalBox);
			this.captureVDataGroupBox.Controls.Add(this.label32);
			this.captureVDataGroupBox.Controls.Add(this.lineUpDown);
			this.captureVDataGroupBox.Enabled = false;
			this.captureVDataGroupBox.Location = new System.Drawing.Point(568, 348);
			this.captureVDataGroupBox.Name = "captureVDataGroupBox";
			this.captureVDataGroupBox.Size = new System.Drawing.Size(192, 88);
			this.captureVDataGroupBox.TabIndex = 114;
			this.captureVDataGroupBox.TabStop = false;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(15, 64);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(77, 12);
			this.label42.TabIndex = 118;
			this.label42.Text = "警報画像更新";
			// 
			// saveImageRenewalBox
			// 
			this.saveImageRenewalBox.Items.AddRange(new object[] {
            "更新許可",
            "更新禁止"});
			this.saveImageRenewalBox.Location = new System.Drawing.Point(105, 61);
			this.saveImageRenewalBox.Name = "saveImageRenewalBox";
			this.saveImageRenewalBox.Size = new System.Drawing.Size(81, 20);
			this.saveImageRenewalBox.TabIndex = 117;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(9, 16);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(165, 12);
			this.label32.TabIndex = 116;
			this.label32.Text = "行番号（０～４８：４８はサーミスタ）";
			// 
			// lineUpDown
			// 
			this.lineUpDown.Location = new System.Drawing.Point(105, 31);
			this.lineUpDown.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
			this.lineUpDown.Name = "lineUpDown";
			this.lineUpDown.Size = new System.Drawing.Size(69, 19);
			this.lineUpDown.TabIndex = 115;
			// 
			// portNoGroupBox
			// 
			this.portNoGroupBox.Controls.Add(this.portSubcodeBox);
			this.portNoGroupBox.Controls.Add(this.label36);
			this.portNoGroupBox.Controls.Add(this.portUpDown);
			this.portNoGroupBox.Controls.Add(this.label30);
			this.portNoGroupBox.Enabled = false;
			this.portNoGroupBox.Location = new System.Drawing.Point(390, 451);
			this.portNoGroupBox.Name = "portNoGroupBox";
			this.portNoGroupBox.Size = new System.Drawing.Size(167, 94);
			this.portNoGroupBox.TabIndex = 113;
			this.portNoGroupBox.TabStop = false;
			// 
			// portSubcodeBox
			// 
			this.portSubcodeBox.FormattingEnabled = true;
			this.portSubcodeBox.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.portSubcodeBox.Location = new System.Drawing.Point(27, 27);
			this.portSubcodeBox.Name = "portSubcodeBox";
			this.portSubcodeBox.Size = new System.Drawing.Size(104, 20);
			this.portSubcodeBox.TabIndex = 34;
			this.portSubcodeBox.Text = "パラメータ取得";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(11, 14);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(51, 12);
			this.label36.TabIndex = 33;
			this.label36.Text = "サブコード";
			// 
			// portUpDown
			// 
			this.portUpDown.Location = new System.Drawing.Point(27, 67);
			this.portUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.portUpDown.Name = "portUpDown";
			this.portUpDown.Size = new System.Drawing.Size(117, 19);
			this.portUpDown.TabIndex = 1;
			this.portUpDown.Value = new decimal(new int[] {
            20035,
            0,
            0,
            0});
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(11, 52);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(57, 12);
			this.label30.TabIndex = 0;
			this.label30.Text = "ポート番号";
			// 
			// cameraNoGroupBox
			// 
			this.cameraNoGroupBox.Controls.Add(this.cameraSubcodeBox);
			this.cameraNoGroupBox.Controls.Add(this.label38);
			this.cameraNoGroupBox.Controls.Add(this.label28);
			this.cameraNoGroupBox.Controls.Add(this.cameraUpDown);
			this.cameraNoGroupBox.Enabled = false;
			this.cameraNoGroupBox.Location = new System.Drawing.Point(567, 457);
			this.cameraNoGroupBox.Name = "cameraNoGroupBox";
			this.cameraNoGroupBox.Size = new System.Drawing.Size(193, 69);
			this.cameraNoGroupBox.TabIndex = 112;
			this.cameraNoGroupBox.TabStop = false;
			// 
			// cameraSubcodeBox
			// 
			this.cameraSubcodeBox.FormattingEnabled = true;
			this.cameraSubcodeBox.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.cameraSubcodeBox.Location = new System.Drawing.Point(71, 12);
			this.cameraSubcodeBox.Name = "cameraSubcodeBox";
			this.cameraSubcodeBox.Size = new System.Drawing.Size(104, 20);
			this.cameraSubcodeBox.TabIndex = 35;
			this.cameraSubcodeBox.Text = "パラメータ取得";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(10, 20);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(51, 12);
			this.label38.TabIndex = 34;
			this.label38.Text = "サブコード";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(10, 43);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(46, 12);
			this.label28.TabIndex = 1;
			this.label28.Text = "カメラＮｏ";
			// 
			// cameraUpDown
			// 
			this.cameraUpDown.Location = new System.Drawing.Point(71, 41);
			this.cameraUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.cameraUpDown.Name = "cameraUpDown";
			this.cameraUpDown.Size = new System.Drawing.Size(69, 19);
			this.cameraUpDown.TabIndex = 0;
			// 
			// serialNoGroupBox
			// 
			this.serialNoGroupBox.Controls.Add(this.serialSubcodeBox);
			this.serialNoGroupBox.Controls.Add(this.label34);
			this.serialNoGroupBox.Controls.Add(this.label27);
			this.serialNoGroupBox.Controls.Add(this.serialTextBox);
			this.serialNoGroupBox.Enabled = false;
			this.serialNoGroupBox.Location = new System.Drawing.Point(394, 328);
			this.serialNoGroupBox.Name = "serialNoGroupBox";
			this.serialNoGroupBox.Size = new System.Drawing.Size(165, 99);
			this.serialNoGroupBox.TabIndex = 111;
			this.serialNoGroupBox.TabStop = false;
			// 
			// serialSubcodeBox
			// 
			this.serialSubcodeBox.FormattingEnabled = true;
			this.serialSubcodeBox.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.serialSubcodeBox.Location = new System.Drawing.Point(16, 29);
			this.serialSubcodeBox.Name = "serialSubcodeBox";
			this.serialSubcodeBox.Size = new System.Drawing.Size(104, 20);
			this.serialSubcodeBox.TabIndex = 33;
			this.serialSubcodeBox.Text = "パラメータ取得";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(6, 13);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(51, 12);
			this.label34.TabIndex = 32;
			this.label34.Text = "サブコード";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(6, 58);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(109, 12);
			this.label27.TabIndex = 1;
			this.label27.Text = "シリアルＮｏ（１０文字）";
			// 
			// serialTextBox
			// 
			this.serialTextBox.Location = new System.Drawing.Point(16, 73);
			this.serialTextBox.MaxLength = 10;
			this.serialTextBox.Name = "serialTextBox";
			this.serialTextBox.Size = new System.Drawing.Size(137, 19);
			this.serialTextBox.TabIndex = 0;
			// 
			// captureVDataButton
			// 
			this.captureVDataButton.AutoSize = true;
			this.captureVDataButton.Location = new System.Drawing.Point(568, 334);
			this.captureVDataButton.Name = "captureVDataButton";
			this.captureVDataButton.Size = new System.Drawing.Size(139, 16);
			this.captureVDataButton.TabIndex = 110;
			this.captureVDataButton.Text = "キャプチャ\u3000行データ取得";
			this.captureVDataButton.UseVisualStyleBackColor = true;
			this.captureVDataButton.CheckedChanged += new System.EventHandler(this.captureVDataButton_CheckedChanged);
			// 
			// captureButton
			// 
			this.captureButton.AutoSize = true;
			this.captureButton.Location = new System.Drawing.Point(568, 312);
			this.captureButton.Name = "captureButton";
			this.captureButton.Size = new System.Drawing.Size(102, 16);
			this.captureButton.TabIndex = 109;
			this.captureButton.Text = "キャプチャコマンド";
			this.captureButton.UseVisualStyleBackColor = true;
			this.captureButton.CheckedChanged += new System.EventHandler(this.captureButton_CheckedChanged);
			// 
			// portNoButton
			// 
			this.portNoButton.AutoSize = true;
			this.portNoButton.Location = new System.Drawing.Point(396, 435);
			this.portNoButton.Name = "portNoButton";
			this.portNoButton.Size = new System.Drawing.Size(137, 16);
			this.portNoButton.TabIndex = 108;
			this.portNoButton.Text = "ポート番号\u3000設定・取得";
			this.portNoButton.UseVisualStyleBackColor = true;
			this.portNoButton.CheckedChanged += new System.EventHandler(this.portNoButton_CheckedChanged);
			// 
			// cameraNoButton
			// 
			this.cameraNoButton.AutoSize = true;
			this.cameraNoButton.Location = new System.Drawing.Point(568, 442);
			this.cameraNoButton.Name = "cameraNoButton";
			this.cameraNoButton.Size = new System.Drawing.Size(126, 16);
			this.cameraNoButton.TabIndex = 107;
			this.cameraNoButton.Text = "カメラＮｏ\u3000設定・取得";
			this.cameraNoButton.UseVisualStyleBackColor = true;
			this.cameraNoButton.CheckedChanged += new System.EventHandler(this.cameraNoButton_CheckedChanged);
			// 
			// serialNoButton
			// 
			this.serialNoButton.AutoSize = true;
			this.serialNoButton.Location = new System.Drawing.Point(396, 312);
			this.serialNoButton.Name = "serialNoButton";
			this.serialNoButton.Size = new System.Drawing.Size(137, 16);
			this.serialNoButton.TabIndex = 106;
			this.serialNoButton.Text = "シリアルＮｏ\u3000設定・取得";
			this.serialNoButton.UseVisualStyleBackColor = true;
			this.serialNoButton.CheckedChanged += new System.EventHandler(this.serialNoButton_CheckedChanged);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(1064, 623);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(96, 32);
			this.cancelButton.TabIndex = 105;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// setButton
			// 
			this.setButton.Location = new System.Drawing.Point(962, 623);
			this.setButton.Name = "setButton";
			this.setButton.Size = new System.Drawing.Size(96, 32);
			this.setButton.TabIndex = 103;
			this.setButton.Text = "適用";
			this.setButton.UseVisualStyleBackColor = true;
			this.setButton.Click += new System.EventHandler(this.setButton_Click);
			// 
			// setgetDAGroup
			// 
			this.setgetDAGroup.Controls.Add(this.label26);
			this.setgetDAGroup.Controls.Add(this.label25);
			this.setgetDAGroup.Controls.Add(this.label24);
			this.setgetDAGroup.Controls.Add(this.label8);
			this.setgetDAGroup.Controls.Add(this.offsetUpDown);
			this.setgetDAGroup.Controls.Add(this.paramEraceCheckBox);
			this.setgetDAGroup.Controls.Add(this.gainComboBox);
			this.setgetDAGroup.Controls.Add(this.subcodeBox2);
			this.setgetDAGroup.Controls.Add(this.label11);
			this.setgetDAGroup.Controls.Add(this.thermistorDAUpDown);
			this.setgetDAGroup.Controls.Add(this.setValueLabel);
			this.setgetDAGroup.Controls.Add(this.ampBDAUpDown);
			this.setgetDAGroup.Controls.Add(this.setValueLabel2);
			this.setgetDAGroup.Controls.Add(this.setValueLabel3);
			this.setgetDAGroup.Controls.Add(this.ampADAUpDown);
			this.setgetDAGroup.Enabled = false;
			this.setgetDAGroup.Location = new System.Drawing.Point(208, 328);
			this.setgetDAGroup.Name = "setgetDAGroup";
			this.setgetDAGroup.Size = new System.Drawing.Size(176, 327);
			this.setgetDAGroup.TabIndex = 102;
			this.setgetDAGroup.TabStop = false;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(14, 163);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(74, 12);
			this.label26.TabIndex = 106;
			this.label26.Text = "後段アンプＤＡ";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(14, 122);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(74, 12);
			this.label25.TabIndex = 106;
			this.label25.Text = "前段アンプＤＡ";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(15, 72);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(65, 12);
			this.label24.TabIndex = 110;
			this.label24.Text = "サーミスタDA";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 265);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 12);
			this.label8.TabIndex = 106;
			this.label8.Text = "調整値";
			// 
			// offsetUpDown
			// 
			this.offsetUpDown.Location = new System.Drawing.Point(88, 263);
			this.offsetUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
			this.offsetUpDown.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.offsetUpDown.Name = "offsetUpDown";
			this.offsetUpDown.Size = new System.Drawing.Size(71, 19);
			this.offsetUpDown.TabIndex = 109;
			// 
			// paramEraceCheckBox
			// 
			this.paramEraceCheckBox.AutoSize = true;
			this.paramEraceCheckBox.Location = new System.Drawing.Point(15, 290);
			this.paramEraceCheckBox.Name = "paramEraceCheckBox";
			this.paramEraceCheckBox.Size = new System.Drawing.Size(48, 16);
			this.paramEraceCheckBox.TabIndex = 108;
			this.paramEraceCheckBox.Text = "消去";
			this.paramEraceCheckBox.UseVisualStyleBackColor = true;
			// 
			// gainComboBox
			// 
			this.gainComboBox.FormattingEnabled = true;
			this.gainComboBox.Items.AddRange(new object[] {
            "ゲイン×100",
            "ゲイン×560"});
			this.gainComboBox.Location = new System.Drawing.Point(15, 216);
			this.gainComboBox.Name = "gainComboBox";
			this.gainComboBox.Size = new System.Drawing.Size(104, 20);
			this.gainComboBox.TabIndex = 101;
			this.gainComboBox.Text = "ゲイン×100";
			// 
			// subcodeBox2
			// 
			this.subcodeBox2.FormattingEnabled = true;
			this.subcodeBox2.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.subcodeBox2.Location = new System.Drawing.Point(16, 40);
			this.subcodeBox2.Name = "subcodeBox2";
			this.subcodeBox2.Size = new System.Drawing.Size(104, 20);
			this.subcodeBox2.TabIndex = 30;
			this.subcodeBox2.Text = "パラメータ取得";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(16, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(51, 12);
			this.label11.TabIndex = 31;
			this.label11.Text = "サブコード";
			// 
			// thermistorDAUpDown
			// 
			this.thermistorDAUpDown.Location = new System.Drawing.Point(87, 94);
			this.thermistorDAUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.thermistorDAUpDown.Name = "thermistorDAUpDown";
			this.thermistorDAUpDown.Size = new System.Drawing.Size(72, 19);
			this.thermistorDAUpDown.TabIndex = 89;
			this.thermistorDAUpDown.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
			// 
			// setValueLabel
			// 
			this.setValueLabel.AutoSize = true;
			this.setValueLabel.Enabled = false;
			this.setValueLabel.Location = new System.Drawing.Point(40, 96);
			this.setValueLabel.Name = "setValueLabel";
			this.setValueLabel.Size = new System.Drawing.Size(41, 12);
			this.setValueLabel.TabIndex = 90;
			this.setValueLabel.Text = "設定値";
			// 
			// ampBDAUpDown
			// 
			this.ampBDAUpDown.Location = new System.Drawing.Point(87, 184);
			this.ampBDAUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.ampBDAUpDown.Name = "ampBDAUpDown";
			this.ampBDAUpDown.Size = new System.Drawing.Size(72, 19);
			this.ampBDAUpDown.TabIndex = 95;
			this.ampBDAUpDown.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
			// 
			// setValueLabel2
			// 
			this.setValueLabel2.AutoSize = true;
			this.setValueLabel2.Enabled = false;
			this.setValueLabel2.Location = new System.Drawing.Point(40, 143);
			this.setValueLabel2.Name = "setValueLabel2";
			this.setValueLabel2.Size = new System.Drawing.Size(41, 12);
			this.setValueLabel2.TabIndex = 91;
			this.setValueLabel2.Text = "設定値";
			// 
			// setValueLabel3
			// 
			this.setValueLabel3.AutoSize = true;
			this.setValueLabel3.Enabled = false;
			this.setValueLabel3.Location = new System.Drawing.Point(40, 186);
			this.setValueLabel3.Name = "setValueLabel3";
			this.setValueLabel3.Size = new System.Drawing.Size(41, 12);
			this.setValueLabel3.TabIndex = 94;
			this.setValueLabel3.Text = "設定値";
			// 
			// ampADAUpDown
			// 
			this.ampADAUpDown.Location = new System.Drawing.Point(87, 141);
			this.ampADAUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.ampADAUpDown.Name = "ampADAUpDown";
			this.ampADAUpDown.Size = new System.Drawing.Size(72, 19);
			this.ampADAUpDown.TabIndex = 92;
			this.ampADAUpDown.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
			// 
			// setgetAlarmGroup
			// 
			this.setgetAlarmGroup.Controls.Add(this.label40);
			this.setgetAlarmGroup.Controls.Add(this.alarmImageSaveBox);
			this.setgetAlarmGroup.Controls.Add(this.alarm2OutSetgroupBox);
			this.setgetAlarmGroup.Controls.Add(this.alarm1OutSetGroupBox);
			this.setgetAlarmGroup.Controls.Add(this.label67);
			this.setgetAlarmGroup.Controls.Add(this.alarmOutStyleComboBox);
			this.setgetAlarmGroup.Controls.Add(this.label44);
			this.setgetAlarmGroup.Controls.Add(this.alarmConditionBox);
			this.setgetAlarmGroup.Controls.Add(this.label16);
			this.setgetAlarmGroup.Controls.Add(this.subcodeBox);
			this.setgetAlarmGroup.Controls.Add(this.label39);
			this.setgetAlarmGroup.Controls.Add(this.alarmStartXUpDown);
			this.setgetAlarmGroup.Controls.Add(this.label37);
			this.setgetAlarmGroup.Controls.Add(this.alarmEndXUpDown);
			this.setgetAlarmGroup.Controls.Add(this.label35);
			this.setgetAlarmGroup.Controls.Add(this.alarmStartYUpDown);
			this.setgetAlarmGroup.Controls.Add(this.label45);
			this.setgetAlarmGroup.Controls.Add(this.alarmEndYUpDown);
			this.setgetAlarmGroup.Controls.Add(this.label43);
			this.setgetAlarmGroup.Controls.Add(this.alarm1SetUpDown);
			this.setgetAlarmGroup.Controls.Add(this.label41);
			this.setgetAlarmGroup.Controls.Add(this.alarm2SetUpDown);
			this.setgetAlarmGroup.Controls.Add(this.alarmEraceBox);
			this.setgetAlarmGroup.Enabled = false;
			this.setgetAlarmGroup.Location = new System.Drawing.Point(8, 328);
			this.setgetAlarmGroup.Name = "setgetAlarmGroup";
			this.setgetAlarmGroup.Size = new System.Drawing.Size(192, 327);
			this.setgetAlarmGroup.TabIndex = 101;
			this.setgetAlarmGroup.TabStop = false;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(7, 123);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(101, 12);
			this.label40.TabIndex = 116;
			this.label40.Text = "警報画像保存設定";
			// 
			// alarmImageSaveBox
			// 
			this.alarmImageSaveBox.FormattingEnabled = true;
			this.alarmImageSaveBox.Items.AddRange(new object[] {
            "保存しない",
            "警報１で保存",
            "警報２で保存",
            "警報１、２のどちらかで保存"});
			this.alarmImageSaveBox.Location = new System.Drawing.Point(11, 138);
			this.alarmImageSaveBox.Name = "alarmImageSaveBox";
			this.alarmImageSaveBox.Size = new System.Drawing.Size(140, 20);
			this.alarmImageSaveBox.TabIndex = 115;
			// 
			// alarm2OutSetgroupBox
			// 
			this.alarm2OutSetgroupBox.Controls.Add(this.alarm2ErrorButton);
			this.alarm2OutSetgroupBox.Controls.Add(this.alarm2NoOutButton);
			this.alarm2OutSetgroupBox.Controls.Add(this.alarm2belowButton);
			this.alarm2OutSetgroupBox.Controls.Add(this.alarm2OverButton);
			this.alarm2OutSetgroupBox.Location = new System.Drawing.Point(101, 240);
			this.alarm2OutSetgroupBox.Name = "alarm2OutSetgroupBox";
			this.alarm2OutSetgroupBox.Size = new System.Drawing.Size(85, 81);
			this.alarm2OutSetgroupBox.TabIndex = 114;
			this.alarm2OutSetgroupBox.TabStop = false;
			this.alarm2OutSetgroupBox.Text = "設定２";
			// 
			// alarm2ErrorButton
			// 
			this.alarm2ErrorButton.AutoSize = true;
			this.alarm2ErrorButton.Location = new System.Drawing.Point(5, 61);
			this.alarm2ErrorButton.Name = "alarm2ErrorButton";
			this.alarm2ErrorButton.Size = new System.Drawing.Size(71, 16);
			this.alarm2ErrorButton.TabIndex = 119;
			this.alarm2ErrorButton.Text = "機器異常";
			this.alarm2ErrorButton.UseVisualStyleBackColor = true;
			// 
			// alarm2NoOutButton
			// 
			this.alarm2NoOutButton.AutoSize = true;
			this.alarm2NoOutButton.Checked = true;
			this.alarm2NoOutButton.Location = new System.Drawing.Point(5, 15);
			this.alarm2NoOutButton.Name = "alarm2NoOutButton";
			this.alarm2NoOutButton.Size = new System.Drawing.Size(66, 16);
			this.alarm2NoOutButton.TabIndex = 116;
			this.alarm2NoOutButton.TabStop = true;
			this.alarm2NoOutButton.Text = "出力なし";
			this.alarm2NoOutButton.UseVisualStyleBackColor = true;
			// 
			// alarm2belowButton
			// 
			this.alarm2belowButton.AutoSize = true;
			this.alarm2belowButton.Location = new System.Drawing.Point(5, 47);
			this.alarm2belowButton.Name = "alarm2belowButton";
			this.alarm2belowButton.Size = new System.Drawing.Size(47, 16);
			this.alarm2belowButton.TabIndex = 118;
			this.alarm2belowButton.Text = "以下";
			this.alarm2belowButton.UseVisualStyleBackColor = true;
			// 
			// alarm2OverButton
			// 
			this.alarm2OverButton.AutoSize = true;
			this.alarm2OverButton.Location = new System.Drawing.Point(5, 31);
			this.alarm2OverButton.Name = "alarm2OverButton";
			this.alarm2OverButton.Size = new System.Drawing.Size(47, 16);
			this.alarm2OverButton.TabIndex = 117;
			this.alarm2OverButton.Text = "以上";
			this.alarm2OverButton.UseVisualStyleBackColor = true;
			// 
			// alarm1OutSetGroupBox
			// 
			this.alarm1OutSetGroupBox.Controls.Add(this.alarm1ErrorButton);
			this.alarm1OutSetGroupBox.Controls.Add(this.alarm1NoOutButton);
			this.alarm1OutSetGroupBox.Controls.Add(this.alarm1belowButton);
			this.alarm1OutSetGroupBox.Controls.Add(this.alarm1OverButton);
			this.alarm1OutSetGroupBox.Location = new System.Drawing.Point(9, 240);
			this.alarm1OutSetGroupBox.Name = "alarm1OutSetGroupBox";
			this.alarm1OutSetGroupBox.Size = new System.Drawing.Size(82, 81);
			this.alarm1OutSetGroupBox.TabIndex = 35;
			this.alarm1OutSetGroupBox.TabStop = false;
			this.alarm1OutSetGroupBox.Text = "設定１";
			// 
			// alarm1ErrorButton
			// 
			this.alarm1ErrorButton.AutoSize = true;
			this.alarm1ErrorButton.Location = new System.Drawing.Point(5, 62);
			this.alarm1ErrorButton.Name = "alarm1ErrorButton";
			this.alarm1ErrorButton.Size = new System.Drawing.Size(71, 16);
			this.alarm1ErrorButton.TabIndex = 119;
			this.alarm1ErrorButton.Text = "機器異常";
			this.alarm1ErrorButton.UseVisualStyleBackColor = true;
			// 
			// alarm1NoOutButton
			// 
			this.alarm1NoOutButton.AutoSize = true;
			this.alarm1NoOutButton.Checked = true;
			this.alarm1NoOutButton.Location = new System.Drawing.Point(5, 15);
			this.alarm1NoOutButton.Name = "alarm1NoOutButton";
			this.alarm1NoOutButton.Size = new System.Drawing.Size(66, 16);
			this.alarm1NoOutButton.TabIndex = 116;
			this.alarm1NoOutButton.TabStop = true;
			this.alarm1NoOutButton.Text = "出力なし";
			this.alarm1NoOutButton.UseVisualStyleBackColor = true;
			// 
			// alarm1belowButton
			// 
			this.alarm1belowButton.AutoSize = true;
			this.alarm1belowButton.Location = new System.Drawing.Point(5, 47);
			this.alarm1belowButton.Name = "alarm1belowButton";
			this.alarm1belowButton.Size = new System.Drawing.Size(47, 16);
			this.alarm1belowButton.TabIndex = 118;
			this.alarm1belowButton.Text = "以下";
			this.alarm1belowButton.UseVisualStyleBackColor = true;
			// 
			// alarm1OverButton
			// 
			this.alarm1OverButton.AutoSize = true;
			this.alarm1OverButton.Location = new System.Drawing.Point(5, 31);
			this.alarm1OverButton.Name = "alarm1OverButton";
			this.alarm1OverButton.Size = new System.Drawing.Size(47, 16);
			this.alarm1OverButton.TabIndex = 117;
			this.alarm1OverButton.Text = "以上";
			this.alarm1OverButton.UseVisualStyleBackColor = true;
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(6, 200);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(77, 12);
			this.label67.TabIndex = 113;
			this.label67.Text = "接点出力方式";
			// 
			// alarmOutStyleComboBox
			// 
			this.alarmOutStyleComboBox.FormattingEnabled = true;
			this.alarmOutStyleComboBox.Items.AddRange(new object[] {
            "AL1/A  AL2/A",
            "AL1/B  AL2/A",
            "AL1/A  AL2/B",
            "AL1/B  AL2/B",
            "警報出力禁止"});
			this.alarmOutStyleComboBox.Location = new System.Drawing.Point(11, 215);
			this.alarmOutStyleComboBox.Name = "alarmOutStyleComboBox";
			this.alarmOutStyleComboBox.Size = new System.Drawing.Size(142, 20);
			this.alarmOutStyleComboBox.TabIndex = 112;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(6, 162);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(53, 12);
			this.label44.TabIndex = 111;
			this.label44.Text = "発報設定";
			// 
			// alarmConditionBox
			// 
			this.alarmConditionBox.FormattingEnabled = true;
			this.alarmConditionBox.Items.AddRange(new object[] {
            "警報検知時発報",
            "初期検知時発報（ラッチ）"});
			this.alarmConditionBox.Location = new System.Drawing.Point(11, 177);
			this.alarmConditionBox.Name = "alarmConditionBox";
			this.alarmConditionBox.Size = new System.Drawing.Size(140, 20);
			this.alarmConditionBox.TabIndex = 85;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 11);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(51, 12);
			this.label16.TabIndex = 28;
			this.label16.Text = "サブコード";
			// 
			// subcodeBox
			// 
			this.subcodeBox.FormattingEnabled = true;
			this.subcodeBox.Items.AddRange(new object[] {
            "警報情報取得",
            "警報設定"});
			this.subcodeBox.Location = new System.Drawing.Point(16, 23);
			this.subcodeBox.Name = "subcodeBox";
			this.subcodeBox.Size = new System.Drawing.Size(104, 20);
			this.subcodeBox.TabIndex = 27;
			this.subcodeBox.Text = "警報情報取得";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(13, 44);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(35, 12);
			this.label39.TabIndex = 65;
			this.label39.Text = "始点x";
			// 
			// alarmStartXUpDown
			// 
			this.alarmStartXUpDown.Location = new System.Drawing.Point(11, 60);
			this.alarmStartXUpDown.Name = "alarmStartXUpDown";
			this.alarmStartXUpDown.Size = new System.Drawing.Size(46, 19);
			this.alarmStartXUpDown.TabIndex = 66;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(11, 81);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(35, 12);
			this.label37.TabIndex = 68;
			this.label37.Text = "終点x";
			// 
			// alarmEndXUpDown
			// 
			this.alarmEndXUpDown.Location = new System.Drawing.Point(11, 97);
			this.alarmEndXUpDown.Name = "alarmEndXUpDown";
			this.alarmEndXUpDown.Size = new System.Drawing.Size(48, 19);
			this.alarmEndXUpDown.TabIndex = 69;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(68, 44);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(35, 12);
			this.label35.TabIndex = 71;
			this.label35.Text = "始点y";
			// 
			// alarmStartYUpDown
			// 
			this.alarmStartYUpDown.Location = new System.Drawing.Point(70, 61);
			this.alarmStartYUpDown.Name = "alarmStartYUpDown";
			this.alarmStartYUpDown.Size = new System.Drawing.Size(45, 19);
			this.alarmStartYUpDown.TabIndex = 72;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(68, 81);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(35, 12);
			this.label45.TabIndex = 74;
			this.label45.Text = "終点y";
			// 
			// alarmEndYUpDown
			// 
			this.alarmEndYUpDown.Location = new System.Drawing.Point(70, 96);
			this.alarmEndYUpDown.Name = "alarmEndYUpDown";
			this.alarmEndYUpDown.Size = new System.Drawing.Size(45, 19);
			this.alarmEndYUpDown.TabIndex = 75;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(125, 44);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(61, 12);
			this.label43.TabIndex = 77;
			this.label43.Text = "警報設定１";
			// 
			// alarm1SetUpDown
			// 
			this.alarm1SetUpDown.Location = new System.Drawing.Point(127, 61);
			this.alarm1SetUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.alarm1SetUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
			this.alarm1SetUpDown.Name = "alarm1SetUpDown";
			this.alarm1SetUpDown.Size = new System.Drawing.Size(59, 19);
			this.alarm1SetUpDown.TabIndex = 78;
			this.alarm1SetUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(125, 83);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(61, 12);
			this.label41.TabIndex = 80;
			this.label41.Text = "警報設定２";
			// 
			// alarm2SetUpDown
			// 
			this.alarm2SetUpDown.Location = new System.Drawing.Point(127, 97);
			this.alarm2SetUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.alarm2SetUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
			this.alarm2SetUpDown.Name = "alarm2SetUpDown";
			this.alarm2SetUpDown.Size = new System.Drawing.Size(59, 19);
			this.alarm2SetUpDown.TabIndex = 81;
			this.alarm2SetUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// alarmEraceBox
			// 
			this.alarmEraceBox.AutoSize = true;
			this.alarmEraceBox.Location = new System.Drawing.Point(129, 23);
			this.alarmEraceBox.Name = "alarmEraceBox";
			this.alarmEraceBox.Size = new System.Drawing.Size(48, 16);
			this.alarmEraceBox.TabIndex = 84;
			this.alarmEraceBox.Text = "消去";
			this.alarmEraceBox.UseVisualStyleBackColor = true;
			// 
			// getTableGroup
			// 
			this.getTableGroup.Controls.Add(this.textBox1);
			this.getTableGroup.Controls.Add(this.tableCodeBox2);
			this.getTableGroup.Controls.Add(this.label15);
			this.getTableGroup.Controls.Add(this.label14);
			this.getTableGroup.Controls.Add(this.tableMaxCountUpDown2);
			this.getTableGroup.Controls.Add(this.label18);
			this.getTableGroup.Controls.Add(this.controlNumberUpDown3);
			this.getTableGroup.Controls.Add(this.label20);
			this.getTableGroup.Controls.Add(this.sendDataCountUpDown2);
			this.getTableGroup.Enabled = false;
			this.getTableGroup.Location = new System.Drawing.Point(616, 24);
			this.getTableGroup.Name = "getTableGroup";
			this.getTableGroup.Size = new System.Drawing.Size(144, 272);
			this.getTableGroup.TabIndex = 100;
			this.getTableGroup.TabStop = false;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.Control;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(16, 216);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(98, 47);
			this.textBox1.TabIndex = 45;
			this.textBox1.Text = "※テーブル総数不明の場合は65535を入力のこと";
			// 
			// tableCodeBox2
			// 
			this.tableCodeBox2.FormattingEnabled = true;
			this.tableCodeBox2.Items.AddRange(new object[] {
            "テーブルα",
            "テーブルβ",
            "感度係数",
            "Axy",
            "CCSxy",
            "放射率",
            "その他"});
			this.tableCodeBox2.Location = new System.Drawing.Point(16, 40);
			this.tableCodeBox2.Name = "tableCodeBox2";
			this.tableCodeBox2.Size = new System.Drawing.Size(104, 20);
			this.tableCodeBox2.TabIndex = 34;
			this.tableCodeBox2.Text = "テーブルα";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(16, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(94, 12);
			this.label15.TabIndex = 35;
			this.label15.Text = "テーブル種別コード";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(16, 72);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(67, 12);
			this.label14.TabIndex = 36;
			this.label14.Text = "テーブル総数";
			// 
			// tableMaxCountUpDown2
			// 
			this.tableMaxCountUpDown2.Location = new System.Drawing.Point(16, 88);
			this.tableMaxCountUpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.tableMaxCountUpDown2.Name = "tableMaxCountUpDown2";
			this.tableMaxCountUpDown2.Size = new System.Drawing.Size(72, 19);
			this.tableMaxCountUpDown2.TabIndex = 37;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(16, 120);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(91, 12);
			this.label18.TabIndex = 39;
			this.label18.Text = "テーブル先頭番号";
			// 
			// controlNumberUpDown3
			// 
			this.controlNumberUpDown3.Location = new System.Drawing.Point(16, 136);
			this.controlNumberUpDown3.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.controlNumberUpDown3.Name = "controlNumberUpDown3";
			this.controlNumberUpDown3.Size = new System.Drawing.Size(72, 19);
			this.controlNumberUpDown3.TabIndex = 40;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(16, 168);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(69, 12);
			this.label20.TabIndex = 42;
			this.label20.Text = "転送データ数";
			// 
			// sendDataCountUpDown2
			// 
			this.sendDataCountUpDown2.Location = new System.Drawing.Point(16, 184);
			this.sendDataCountUpDown2.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.sendDataCountUpDown2.Name = "sendDataCountUpDown2";
			this.sendDataCountUpDown2.Size = new System.Drawing.Size(72, 19);
			this.sendDataCountUpDown2.TabIndex = 43;
			// 
			// setTableGroup
			// 
			this.setTableGroup.Controls.Add(this.eraseCheckBox);
			this.setTableGroup.Controls.Add(this.tableCodeBox);
			this.setTableGroup.Controls.Add(this.label21);
			this.setTableGroup.Controls.Add(this.label10);
			this.setTableGroup.Controls.Add(this.label13);
			this.setTableGroup.Controls.Add(this.refTableButton2);
			this.setTableGroup.Controls.Add(this.tableMaxCountUpDown);
			this.setTableGroup.Controls.Add(this.label17);
			this.setTableGroup.Controls.Add(this.controlNumberUpDown2);
			this.setTableGroup.Controls.Add(this.label19);
			this.setTableGroup.Controls.Add(this.sendDataCountUpDown);
			this.setTableGroup.Enabled = false;
			this.setTableGroup.Location = new System.Drawing.Point(464, 24);
			this.setTableGroup.Name = "setTableGroup";
			this.setTableGroup.Size = new System.Drawing.Size(144, 272);
			this.setTableGroup.TabIndex = 99;
			this.setTableGroup.TabStop = false;
			// 
			// eraseCheckBox
			// 
			this.eraseCheckBox.AutoSize = true;
			this.eraseCheckBox.Location = new System.Drawing.Point(24, 240);
			this.eraseCheckBox.Name = "eraseCheckBox";
			this.eraseCheckBox.Size = new System.Drawing.Size(48, 16);
			this.eraseCheckBox.TabIndex = 108;
			this.eraseCheckBox.Text = "消去";
			this.eraseCheckBox.UseVisualStyleBackColor = true;
			// 
			// tableCodeBox
			// 
			this.tableCodeBox.FormattingEnabled = true;
			this.tableCodeBox.Items.AddRange(new object[] {
            "テーブルα",
            "テーブルβ",
            "感度係数",
            "Axy",
            "CCSxy",
            "放射率",
            "その他"});
			this.tableCodeBox.Location = new System.Drawing.Point(16, 40);
			this.tableCodeBox.Name = "tableCodeBox";
			this.tableCodeBox.Size = new System.Drawing.Size(104, 20);
			this.tableCodeBox.TabIndex = 106;
			this.tableCodeBox.Text = "テーブルα";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(16, 216);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(71, 12);
			this.label21.TabIndex = 103;
			this.label21.Text = "テーブルデータ";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(16, 72);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(67, 12);
			this.label10.TabIndex = 103;
			this.label10.Text = "テーブル総数";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(16, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(94, 12);
			this.label13.TabIndex = 103;
			this.label13.Text = "テーブル種別コード";
			// 
			// refTableButton2
			// 
			this.refTableButton2.Location = new System.Drawing.Point(80, 232);
			this.refTableButton2.Name = "refTableButton2";
			this.refTableButton2.Size = new System.Drawing.Size(48, 32);
			this.refTableButton2.TabIndex = 54;
			this.refTableButton2.Text = "参照";
			this.refTableButton2.UseVisualStyleBackColor = true;
			this.refTableButton2.Click += new System.EventHandler(this.refTableButton2_Click);
			// 
			// tableMaxCountUpDown
			// 
			this.tableMaxCountUpDown.Enabled = false;
			this.tableMaxCountUpDown.Location = new System.Drawing.Point(16, 88);
			this.tableMaxCountUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.tableMaxCountUpDown.Name = "tableMaxCountUpDown";
			this.tableMaxCountUpDown.Size = new System.Drawing.Size(72, 19);
			this.tableMaxCountUpDown.TabIndex = 104;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(16, 120);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(91, 12);
			this.label17.TabIndex = 105;
			this.label17.Text = "テーブル先頭番号";
			// 
			// controlNumberUpDown2
			// 
			this.controlNumberUpDown2.Enabled = false;
			this.controlNumberUpDown2.Location = new System.Drawing.Point(16, 136);
			this.controlNumberUpDown2.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.controlNumberUpDown2.Name = "controlNumberUpDown2";
			this.controlNumberUpDown2.Size = new System.Drawing.Size(72, 19);
			this.controlNumberUpDown2.TabIndex = 106;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(16, 168);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(69, 12);
			this.label19.TabIndex = 107;
			this.label19.Text = "転送データ数";
			// 
			// sendDataCountUpDown
			// 
			this.sendDataCountUpDown.Enabled = false;
			this.sendDataCountUpDown.Location = new System.Drawing.Point(16, 184);
			this.sendDataCountUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.sendDataCountUpDown.Name = "sendDataCountUpDown";
			this.sendDataCountUpDown.Size = new System.Drawing.Size(72, 19);
			this.sendDataCountUpDown.TabIndex = 108;
			// 
			// getDefectTableGroup
			// 
			this.getDefectTableGroup.Controls.Add(this.label23);
			this.getDefectTableGroup.Controls.Add(this.label22);
			this.getDefectTableGroup.Controls.Add(this.defectTableMaxUpDown);
			this.getDefectTableGroup.Controls.Add(this.defectTableCountUpDown);
			this.getDefectTableGroup.Controls.Add(this.textBox2);
			this.getDefectTableGroup.Controls.Add(this.label7);
			this.getDefectTableGroup.Controls.Add(this.defectCodeBox2);
			this.getDefectTableGroup.Controls.Add(this.label9);
			this.getDefectTableGroup.Controls.Add(this.controlNumberUpDown);
			this.getDefectTableGroup.Enabled = false;
			this.getDefectTableGroup.Location = new System.Drawing.Point(312, 24);
			this.getDefectTableGroup.Name = "getDefectTableGroup";
			this.getDefectTableGroup.Size = new System.Drawing.Size(144, 272);
			this.getDefectTableGroup.TabIndex = 98;
			this.getDefectTableGroup.TabStop = false;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(18, 73);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(53, 12);
			this.label23.TabIndex = 110;
			this.label23.Text = "代替総数";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(16, 169);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(69, 12);
			this.label22.TabIndex = 109;
			this.label22.Text = "転送データ数";
			// 
			// defectTableMaxUpDown
			// 
			this.defectTableMaxUpDown.Location = new System.Drawing.Point(16, 88);
			this.defectTableMaxUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.defectTableMaxUpDown.Name = "defectTableMaxUpDown";
			this.defectTableMaxUpDown.Size = new System.Drawing.Size(72, 19);
			this.defectTableMaxUpDown.TabIndex = 108;
			// 
			// defectTableCountUpDown
			// 
			this.defectTableCountUpDown.Location = new System.Drawing.Point(16, 184);
			this.defectTableCountUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.defectTableCountUpDown.Name = "defectTableCountUpDown";
			this.defectTableCountUpDown.Size = new System.Drawing.Size(72, 19);
			this.defectTableCountUpDown.TabIndex = 107;
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.SystemColors.Control;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Location = new System.Drawing.Point(18, 216);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(98, 47);
			this.textBox2.TabIndex = 106;
			this.textBox2.Text = "※テーブル総数不明の場合は65535を入力のこと";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 12);
			this.label7.TabIndex = 106;
			this.label7.Text = "補完コード";
			// 
			// setConfigurationGroup
			// 
			this.setConfigurationGroup.Controls.Add(this.configSubcodeBox);
			this.setConfigurationGroup.Controls.Add(this.label46);
			this.setConfigurationGroup.Controls.Add(this.dataOutControlBox);
			this.setConfigurationGroup.Controls.Add(this.dataOutFormBox);
			this.setConfigurationGroup.Controls.Add(this.label1);
			this.setConfigurationGroup.Controls.Add(this.label2);
			this.setConfigurationGroup.Controls.Add(this.label3);
			this.setConfigurationGroup.Controls.Add(this.dataOutCycleUpDown);
			this.setConfigurationGroup.Controls.Add(this.label4);
			this.setConfigurationGroup.Controls.Add(this.modeBox);
			this.setConfigurationGroup.Controls.Add(this.label5);
			this.setConfigurationGroup.Location = new System.Drawing.Point(8, 24);
			this.setConfigurationGroup.Name = "setConfigurationGroup";
			this.setConfigurationGroup.Size = new System.Drawing.Size(144, 272);
			this.setConfigurationGroup.TabIndex = 97;
			this.setConfigurationGroup.TabStop = false;
			// 
			// configSubcodeBox
			// 
			this.configSubcodeBox.FormattingEnabled = true;
			this.configSubcodeBox.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.configSubcodeBox.Location = new System.Drawing.Point(16, 40);
			this.configSubcodeBox.Name = "configSubcodeBox";
			this.configSubcodeBox.Size = new System.Drawing.Size(104, 20);
			this.configSubcodeBox.TabIndex = 32;
			this.configSubcodeBox.Text = "パラメータ取得";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(16, 24);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(51, 12);
			this.label46.TabIndex = 33;
			this.label46.Text = "サブコード";
			// 
			// setDefectTableGroup
			// 
			this.setDefectTableGroup.Controls.Add(this.defEraceCheckBox);
			this.setDefectTableGroup.Controls.Add(this.defectCodeBox);
			this.setDefectTableGroup.Controls.Add(this.label12);
			this.setDefectTableGroup.Controls.Add(this.startDefectNumberUpDown);
			this.setDefectTableGroup.Controls.Add(this.refTableButton);
			this.setDefectTableGroup.Controls.Add(this.label6);
			this.setDefectTableGroup.Controls.Add(this.label33);
			this.setDefectTableGroup.Controls.Add(this.defectMaxCountUpDown);
			this.setDefectTableGroup.Controls.Add(this.label31);
			this.setDefectTableGroup.Controls.Add(this.label29);
			this.setDefectTableGroup.Controls.Add(this.defectCountUpDown);
			this.setDefectTableGroup.Enabled = false;
			this.setDefectTableGroup.Location = new System.Drawing.Point(160, 24);
			this.setDefectTableGroup.Name = "setDefectTableGroup";
			this.setDefectTableGroup.Size = new System.Drawing.Size(144, 272);
			this.setDefectTableGroup.TabIndex = 96;
			this.setDefectTableGroup.TabStop = false;
			// 
			// defEraceCheckBox
			// 
			this.defEraceCheckBox.AutoSize = true;
			this.defEraceCheckBox.Location = new System.Drawing.Point(24, 240);
			this.defEraceCheckBox.Name = "defEraceCheckBox";
			this.defEraceCheckBox.Size = new System.Drawing.Size(48, 16);
			this.defEraceCheckBox.TabIndex = 107;
			this.defEraceCheckBox.Text = "消去";
			this.defEraceCheckBox.UseVisualStyleBackColor = true;
			// 
			// defectCodeBox
			// 
			this.defectCodeBox.FormattingEnabled = true;
			this.defectCodeBox.Items.AddRange(new object[] {
            "黒画素",
            "補完(primary)",
            "補完(secondary)"});
			this.defectCodeBox.Location = new System.Drawing.Point(16, 40);
			this.defectCodeBox.Name = "defectCodeBox";
			this.defectCodeBox.Size = new System.Drawing.Size(104, 20);
			this.defectCodeBox.TabIndex = 106;
			this.defectCodeBox.Text = "黒画素";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 216);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(95, 12);
			this.label12.TabIndex = 105;
			this.label12.Text = "補完テーブルデータ";
			// 
			// startDefectNumberUpDown
			// 
			this.startDefectNumberUpDown.Enabled = false;
			this.startDefectNumberUpDown.Location = new System.Drawing.Point(16, 136);
			this.startDefectNumberUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.startDefectNumberUpDown.Name = "startDefectNumberUpDown";
			this.startDefectNumberUpDown.Size = new System.Drawing.Size(72, 19);
			this.startDefectNumberUpDown.TabIndex = 60;
			// 
			// refTableButton
			// 
			this.refTableButton.Location = new System.Drawing.Point(80, 232);
			this.refTableButton.Name = "refTableButton";
			this.refTableButton.Size = new System.Drawing.Size(48, 32);
			this.refTableButton.TabIndex = 104;
			this.refTableButton.Text = "参照";
			this.refTableButton.UseVisualStyleBackColor = true;
			this.refTableButton.Click += new System.EventHandler(this.refTableButton_Click);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(16, 72);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(53, 12);
			this.label33.TabIndex = 56;
			this.label33.Text = "補完総数";
			// 
			// defectMaxCountUpDown
			// 
			this.defectMaxCountUpDown.Enabled = false;
			this.defectMaxCountUpDown.Location = new System.Drawing.Point(16, 88);
			this.defectMaxCountUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.defectMaxCountUpDown.Name = "defectMaxCountUpDown";
			this.defectMaxCountUpDown.Size = new System.Drawing.Size(72, 19);
			this.defectMaxCountUpDown.TabIndex = 57;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(16, 120);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(101, 12);
			this.label31.TabIndex = 59;
			this.label31.Text = "先頭欠陥処理番号";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(16, 168);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(65, 12);
			this.label29.TabIndex = 62;
			this.label29.Text = "欠陥代替数";
			// 
			// defectCountUpDown
			// 
			this.defectCountUpDown.Enabled = false;
			this.defectCountUpDown.Location = new System.Drawing.Point(16, 184);
			this.defectCountUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.defectCountUpDown.Name = "defectCountUpDown";
			this.defectCountUpDown.Size = new System.Drawing.Size(72, 19);
			this.defectCountUpDown.TabIndex = 63;
			// 
			// setgetDAButton
			// 
			this.setgetDAButton.AutoSize = true;
			this.setgetDAButton.Location = new System.Drawing.Point(208, 312);
			this.setgetDAButton.Name = "setgetDAButton";
			this.setgetDAButton.Size = new System.Drawing.Size(122, 16);
			this.setgetDAButton.TabIndex = 29;
			this.setgetDAButton.Text = "パラメータセット・取得";
			this.setgetDAButton.UseVisualStyleBackColor = true;
			this.setgetDAButton.CheckedChanged += new System.EventHandler(this.setgetDAButton_CheckedChanged);
			// 
			// dataRequestControlGroupBox
			// 
			this.dataRequestControlGroupBox.Controls.Add(this.dataRequestDisableButton);
			this.dataRequestControlGroupBox.Controls.Add(this.dataRequestEnableButton);
			this.dataRequestControlGroupBox.Controls.Add(this.setGetDataRequestControlComboBox);
			this.dataRequestControlGroupBox.Enabled = false;
			this.dataRequestControlGroupBox.Location = new System.Drawing.Point(390, 568);
			this.dataRequestControlGroupBox.Name = "dataRequestControlGroupBox";
			this.dataRequestControlGroupBox.Size = new System.Drawing.Size(167, 87);
			this.dataRequestControlGroupBox.TabIndex = 142;
			this.dataRequestControlGroupBox.TabStop = false;
			// 
			// setGetDataRequestControlComboBox
			// 
			this.setGetDataRequestControlComboBox.FormattingEnabled = true;
			this.setGetDataRequestControlComboBox.Items.AddRange(new object[] {
            "パラメータ取得",
            "パラメータ設定"});
			this.setGetDataRequestControlComboBox.Location = new System.Drawing.Point(7, 16);
			this.setGetDataRequestControlComboBox.Name = "setGetDataRequestControlComboBox";
			this.setGetDataRequestControlComboBox.Size = new System.Drawing.Size(93, 20);
			this.setGetDataRequestControlComboBox.TabIndex = 138;
			this.setGetDataRequestControlComboBox.Text = "パラメータ取得";
			// 
			// setGetDataRequestControlButton
			// 
			this.setGetDataRequestControlButton.AutoSize = true;
			this.setGetDataRequestControlButton.Location = new System.Drawing.Point(390, 551);
			this.setGetDataRequestControlButton.Name = "setGetDataRequestControlButton";
			this.setGetDataRequestControlButton.Size = new System.Drawing.Size(151, 16);
			this.setGetDataRequestControlButton.TabIndex = 141;
			this.setGetDataRequestControlButton.TabStop = true;
			this.setGetDataRequestControlButton.Text = "データリクエスト制御コマンド";
			this.setGetDataRequestControlButton.UseVisualStyleBackColor = true;
			this.setGetDataRequestControlButton.CheckedChanged += new System.EventHandler(this.setGetDataRequestControlButton_CheckedChanged);
			// 
			// dataRequestEnableButton
			// 
			this.dataRequestEnableButton.AutoSize = true;
			this.dataRequestEnableButton.Checked = true;
			this.dataRequestEnableButton.Location = new System.Drawing.Point(7, 42);
			this.dataRequestEnableButton.Name = "dataRequestEnableButton";
			this.dataRequestEnableButton.Size = new System.Drawing.Size(111, 16);
			this.dataRequestEnableButton.TabIndex = 139;
			this.dataRequestEnableButton.TabStop = true;
			this.dataRequestEnableButton.Text = "不揮発に保存する";
			this.dataRequestEnableButton.UseVisualStyleBackColor = true;
			// 
			// dataRequestDisableButton
			// 
			this.dataRequestDisableButton.AutoSize = true;
			this.dataRequestDisableButton.Location = new System.Drawing.Point(7, 63);
			this.dataRequestDisableButton.Name = "dataRequestDisableButton";
			this.dataRequestDisableButton.Size = new System.Drawing.Size(121, 16);
			this.dataRequestDisableButton.TabIndex = 140;
			this.dataRequestDisableButton.Text = "不揮発に保存しない";
			this.dataRequestDisableButton.UseVisualStyleBackColor = true;
			// 
			// CommandSetForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1181, 675);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Name = "CommandSetForm";
			this.Text = "commandSetForm";
			((System.ComponentModel.ISupportInitialize)(this.dataOutCycleUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlNumberUpDown)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.testPacketGroupBox.ResumeLayout(false);
			this.testPacketGroupBox.PerformLayout();
			this.refrectOffsetGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.refrectUpDown)).EndInit();
			this.setGetExyDataCommandGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ExyUpDown)).EndInit();
			this.alarmResetGroupBox.ResumeLayout(false);
			this.alarmResetGroupBox.PerformLayout();
			this.dataRequestGroupBox.ResumeLayout(false);
			this.dataRequestGroupBox.PerformLayout();
			this.LANCRegisterWrReGroupBox.ResumeLayout(false);
			this.LANCRegisterWrReGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LANCData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LANCOffset)).EndInit();
			this.ioControlStatusGroupBox.ResumeLayout(false);
			this.ioControlStatusGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ioOutputByteData)).EndInit();
			this.eepromWrReGroupBox.ResumeLayout(false);
			this.eepromWrReGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eepromDataLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eepromAddressLSB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eepromAddressMSB)).EndInit();
			this.registerWrReGroupBox.ResumeLayout(false);
			this.registerWrReGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.registerDataLSB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registerAddressLSB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registerDataMSB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registerAddressMSB)).EndInit();
			this.eepromMemoryTestGroupBox.ResumeLayout(false);
			this.eepromMemoryTestGroupBox.PerformLayout();
			this.captureVDataGroupBox.ResumeLayout(false);
			this.captureVDataGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lineUpDown)).EndInit();
			this.portNoGroupBox.ResumeLayout(false);
			this.portNoGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.portUpDown)).EndInit();
			this.cameraNoGroupBox.ResumeLayout(false);
			this.cameraNoGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cameraUpDown)).EndInit();
			this.serialNoGroupBox.ResumeLayout(false);
			this.serialNoGroupBox.PerformLayout();
			this.setgetDAGroup.ResumeLayout(false);
			this.setgetDAGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.thermistorDAUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ampBDAUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ampADAUpDown)).EndInit();
			this.setgetAlarmGroup.ResumeLayout(false);
			this.setgetAlarmGroup.PerformLayout();
			this.alarm2OutSetgroupBox.ResumeLayout(false);
			this.alarm2OutSetgroupBox.PerformLayout();
			this.alarm1OutSetGroupBox.ResumeLayout(false);
			this.alarm1OutSetGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alarmStartXUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alarmEndXUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alarmStartYUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alarmEndYUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alarm1SetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alarm2SetUpDown)).EndInit();
			this.getTableGroup.ResumeLayout(false);
			this.getTableGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tableMaxCountUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlNumberUpDown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sendDataCountUpDown2)).EndInit();
			this.setTableGroup.ResumeLayout(false);
			this.setTableGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tableMaxCountUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlNumberUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sendDataCountUpDown)).EndInit();
			this.getDefectTableGroup.ResumeLayout(false);
			this.getDefectTableGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.defectTableMaxUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defectTableCountUpDown)).EndInit();
			this.setConfigurationGroup.ResumeLayout(false);
			this.setConfigurationGroup.PerformLayout();
			this.setDefectTableGroup.ResumeLayout(false);
			this.setDefectTableGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.startDefectNumberUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defectMaxCountUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defectCountUpDown)).EndInit();
			this.dataRequestControlGroupBox.ResumeLayout(false);
			this.dataRequestControlGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion
    }
}
