using System;
using System.Drawing;

namespace LORDEVIA
{
    /// <summary>
    /// 熱画像表示コントロールI/F（ThermoImageControlV1_00・MiniSensorControl）
    /// </summary>
    public interface ImageControlInterface
    {
        void setImage(Bitmap inBitmap);
        int getPictureBoxWidth();
        int getPictureBoxHeight();
        void setButtonText(string inStr);
        /// <summary>
        /// Both status setters take the upper bound first, then the lower.
        /// </summary>
        void setMaxRangeStatus(double inMax, double inMin);
        void setMinRangeStatus(double inMax, double inMin);
        void setMaxRange(double inMaxData);
        void setMinRange(double inMinData);
        double getMaxRange();
        double getMinRange();
        /// <summary>
        /// Coordinates and temperature arrive as finished strings, so formatting is up to the
        /// caller.
        /// </summary>
        void setXBox(string inXStr);
        void setYBox(string inYStr);
        void setTempBox(string inTempStr);
        /// <summary>
        /// Handlers are passed through methods, so they cannot be read back through this interface.
        /// </summary>
        void setPictureBoxClickEvent(EventHandler inEventHandler);
        void setColorButtonClickEvent(EventHandler inEventHandler);
        void setMaxRangeChangeEvent(EventHandler inEventHandler);
        void setMinRangeChangeEvent(EventHandler inEventHandler);
        void setControlButtonClickEvent(EventHandler inEventHandler);
        //呼び出し側でControlへキャストする
        object getForm();
        int MouseX { get; set; }
        int MouseY { get; set; }
        int SensorNo { get; }
        int IndexNo { get; }
        void colorButtonImageChange(Bitmap inBitmap);
        void controlButtonText(string inStr);
        void rangeLabel1Text(string inStr);
        void rangeLabel2Text(string inStr);
        void rangeLabel3Text(string inStr);
        void firstSetMaxMin(double inMax, double inMin);
    }
}
