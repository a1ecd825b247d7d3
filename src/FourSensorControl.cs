using System;
using System.Drawing;
using System.Windows.Forms;
using LORDEVIA;
using static LORDEVIA.EnumClass;

namespace LORDEVIA
{
    public partial class FourSensorControl : UserControl
    {
        private const int MAXSENSORCOUNT = 4;
        private ImageControlInterface[] IMiniControl;
        SensorListClass SensorListC;

        /// <summary>
        /// InitializeComponent must run first, because the panel layout is computed from the Width
        /// and Height it sets (510 by 401).
        /// </summary>
        public FourSensorControl(SensorListClass inSensorListC)
        {
            InitializeComponent();
            SensorListC = inSensorListC;
            fourSensorControlInitialize();
        }

        /// <summary>
        /// Positions and sizes are worked out once here. At 510 by 401 the right column starts at
        /// 255 + 17 = 272, the bottom row at 200, and each panel is 220 by 200.
        /// </summary>
        private void fourSensorControlInitialize()
        {
            // Must hold at least MAXSENSORCOUNT entries, since the loops index it up to that
            // bound; slots without a sensor stay null.
            IMiniControl = new ImageControlInterface[4];

            MiniSensorControl[] AryMSC = new MiniSensorControl[MAXSENSORCOUNT];
            Point[] AryPC = new Point[MAXSENSORCOUNT];

            AryPC[0] = new Point(18, 0);
            AryPC[1] = new Point(this.Width / 2 + 17, 0);
            AryPC[2] = new Point(18, this.Height / 2);
            AryPC[3] = new Point(this.Width / 2 + 17, this.Height / 2);

            // With one or two sensors only the top row is used, so it is moved down a quarter
            // height (100) to sit mid-panel.
            if (SensorListC.getEntrySensorCount() <= 2)
            {
                AryPC[0].Y = this.Height / 4;
                AryPC[1].Y = this.Height / 4;
            }

            // Sensors past the fourth get no panel; slot i always shows the sensor at list index
            // i.
            for (int i = 0; i < SensorListC.getEntrySensorCount() && i < MAXSENSORCOUNT; i++)
            {
                SensorDataClass SDCWork = SensorListC.getSensorDataIndex(i);

                //ミニ制御パネル
                AryMSC[i] = new MiniSensorControl(SDCWork.SensorNo, i % MAXSENSORCOUNT);
                AryMSC[i].Location = AryPC[i];

                IMiniControl[i] = AryMSC[i];

                IMiniControl[i].setControlButtonClickEvent(new EventHandler(setControlButtonClickMethod));
                IMiniControl[i].setColorButtonClickEvent(new EventHandler(setColorButtonClickMethod));
                IMiniControl[i].setMaxRangeChangeEvent(new EventHandler(setMaxRangeChangeMethod));
                IMiniControl[i].setMinRangeChangeEvent(new EventHandler(setMinRangeChangeMethod));
                IMiniControl[i].setPictureBoxClickEvent(new EventHandler(setPictureBoxMethod));

                Control ctlWork = (Control)IMiniControl[i].getForm();
                ctlWork.Width = (this.Width / 2) - 35;
                ctlWork.Height = (this.Height / 2);

                this.Controls.Add(ctlWork);
            }

        }

        private void setControlButtonClickMethod(object sender, EventArgs e)
        {
            // SensorNo finds the sensor's data and IndexNo finds its panel slot; the two can
            // differ.
            int selectSensorNo = ((ImageControlInterface)sender).SensorNo;
            int index = ((ImageControlInterface)sender).IndexNo;

            SensorDataClass SDCWork = SensorListC.getSensorData(selectSensorNo);
            // The flag is read after the click is handled, so the text matches the new run state.
            SDCWork.controlButtonClickMethod(this, EventArgs.Empty);

            if (SDCWork.RunButtonFlag)
            {
                IMiniControl[index].controlButtonText(StringClass.CAMERABUTTON_STOP);
            }
            else
            {
                IMiniControl[index].controlButtonText(StringClass.CAMERABUTTON_RUN);
            }
        }

        private void setColorButtonClickMethod(object sender, EventArgs e)
        {
            int selectSensorNo = ((ImageControlInterface)sender).SensorNo;
            int index = ((ImageControlInterface)sender).IndexNo;

            SensorDataClass SDCWork = SensorListC.getSensorData(selectSensorNo);

            SDCWork.colorButtonClickMethod(this, EventArgs.Empty);

            IMiniControl[index].colorButtonImageChange(SDCWork.CurrentColorBar);
        }

        private void setMaxRangeChangeMethod(object sender, EventArgs e)
        {
            int selectSensorNo = ((ImageControlInterface)sender).SensorNo;
            int index = ((ImageControlInterface)sender).IndexNo;
            SensorDataClass SDCWork = SensorListC.getSensorData(selectSensorNo);

            SDCWork.SensorControl.setMaxRange(IMiniControl[index].getMaxRange());
            // Reads the range back from the sensor so the panel shows the stored value.
            IMiniControl[index].setMaxRange(SDCWork.RangeMax);
        }

        private void setMinRangeChangeMethod(object sender, EventArgs e)
        {
            int selectSensorNo = ((ImageControlInterface)sender).SensorNo;
            int index = ((ImageControlInterface)sender).IndexNo;
            SensorDataClass SDCWork = SensorListC.getSensorData(selectSensorNo);

            SDCWork.SensorControl.setMinRange(IMiniControl[index].getMinRange());
            IMiniControl[index].setMinRange(SDCWork.RangeMin);
        }

        private void setPictureBoxMethod(object sender, EventArgs e)
        {
            int selectSensorNo = ((ImageControlInterface)sender).SensorNo;
            int index = ((ImageControlInterface)sender).IndexNo;
            SensorDataClass SDCWork = SensorListC.getSensorData(selectSensorNo);

            // Scales the click from the small picture box to the sensor's own one: x 50 in a 200
            // wide box over a 640 wide one gives 160. A zero width or height yields infinity or
            // NaN, not an exception.
            double dWidth = (double)IMiniControl[index].MouseX * ((double)SDCWork.SensorControl.getPictureBoxWidth() / (double)IMiniControl[index].getPictureBoxWidth());
            double dHeight = (double)IMiniControl[index].MouseY * ((double)SDCWork.SensorControl.getPictureBoxHeight() / (double)IMiniControl[index].getPictureBoxHeight());

            // Math.Round rounds half to even here: 2.5 becomes 2, 3.5 becomes 4.
            SDCWork.SensorControl.MouseX = (int)Math.Round(dWidth, 0);
            SDCWork.SensorControl.MouseY = (int)Math.Round(dHeight, 0);
            // MouseX and MouseY must be set before this call, which passes null sender and
            // arguments.
            SDCWork.pictureBoxClickMethod(null, null);
        }

        /// <summary>
        /// Copies each sensor's current run state, palette and range into its panel. Labels count
        /// from 1, so SensorNo 0 shows as 1.
        /// </summary>
        private void FourSensorControl_Load(object sender, EventArgs e)
        {
            for (int index = 0; index < SensorListC.getEntrySensorCount() && index < MAXSENSORCOUNT; index++)
            {
                SensorDataClass SDCWork = SensorListC.getSensorDataIndex(index);

                if (SDCWork.RunButtonFlag)
                {
                    IMiniControl[index].controlButtonText(StringClass.CAMERABUTTON_STOP);
                }
                else
                {
                    IMiniControl[index].controlButtonText(StringClass.CAMERABUTTON_RUN);
                }

                IMiniControl[index].colorButtonImageChange(SDCWork.CurrentColorBar);
                IMiniControl[index].setMaxRange(SDCWork.RangeMax);
                IMiniControl[index].setMinRange(SDCWork.RangeMin);
                IMiniControl[index].setXBox(StringClass.SENSOR + (SDCWork.SensorNo + 1).ToString() + " : " + SDCWork.SensorName);

            }
        }

        /// <summary>
        /// setControlFlag takes controlFlag values. inObj must be a String for messsageTextBox and
        /// a Bitmap for thermoImageBox, or the cast throws; other flags ignore it and unknown flags
        /// do nothing.
        /// </summary>
        public void setControls(int inSensorNo, int setControlFlag, object inObj)
        {
            int index = -1;

            SensorDataClass SDCWork = SensorListC.getSensorData(inSensorNo);

            for (int i = 0; i < IMiniControl.Length; i++)
            {
                if (IMiniControl[i] != null && IMiniControl[i].SensorNo == inSensorNo)
                {
                    index = i;
                    break;
                }
            }
            // A sensor without a panel, or no panels at all, makes the call return without effect.
            if (index < 0) return;

            switch (setControlFlag)
            {
                case (int)controlFlag.controlButton:
                    {
                        if (SDCWork.RunButtonFlag)
                        {
                            IMiniControl[index].controlButtonText(StringClass.CAMERABUTTON_STOP);
                        }
                        else
                        {
                            IMiniControl[index].controlButtonText(StringClass.CAMERABUTTON_RUN);
                        }
                    }

                    break;
                case (int)controlFlag.colorButton:

                    IMiniControl[index].colorButtonImageChange(SDCWork.CurrentColorBar);
                    break;
                case (int)controlFlag.maxRange:

                    IMiniControl[index].setMaxRange(SDCWork.RangeMax);
                    break;
                case (int)controlFlag.minRange:

                    IMiniControl[index].setMinRange(SDCWork.RangeMin);
                    break;
                case (int)controlFlag.messsageTextBox:

                    IMiniControl[index].setTempBox((String)inObj);
                    break;
                case (int)controlFlag.thermoImageBox:

                    IMiniControl[index].setImage((System.Drawing.Bitmap)inObj);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the button text exactly as given, without checking RunButtonFlag.
        /// </summary>
        public void setButtonControls(int inSensorNo, String inStr)
        {
            int index = -1;

            SensorDataClass SDCWork = SensorListC.getSensorData(inSensorNo);

            for (int i = 0; i < IMiniControl.Length; i++)
            {
                if (IMiniControl[i] != null && IMiniControl[i].SensorNo == inSensorNo)
                {
                    index = i;
                    break;
                }
            }
            if (index < 0) return;

            IMiniControl[index].controlButtonText(inStr);
        }
    }
}
