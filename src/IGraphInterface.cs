using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORDEVIA
{
    /// <summary>
    /// グラフ画面I/F（GraphImageForm）
    /// </summary>
    public interface IGraphInterface
    {
        EventHandler MaxRangeChangeEvent { get; set; }
        EventHandler MinRangeChangeEvent { get; set; }
        EventHandler GraphSetMenuItemEvent { get; set; }
        EventHandler GraphSaveMenuItemEvent { get; set; }
        EventHandler GraphAutoSaveMenuItemEvent { get; set; }
        /// <summary>
        /// Unlike the other handlers this is an ItemCheckedEventHandler, so the handler receives
        /// the checked ListViewItem.
        /// </summary>
        ItemCheckedEventHandler GraphListViewItemCheckedEvent { get; set; }
        ListView GraphListView { get; }
        void setGraphPictureBoxImage(Bitmap inBitmap);
        void setGraphData(ListView inListView);
        void setNowData(Bitmap inBitmap);
        void setGraphMaxRange(double inData);
        double getGraphMaxRange();
        /// <summary>
        /// Both status setters take the upper bound first, then the lower.
        /// </summary>
        void setGraphMaxRangeStatus(double inMax, double inMin);
        void setGraphMinRange(double inData);
        double getGraphMinRange();
        void setGraphMinRangeStatus(double inMax, double inMin);
        void setAutoSaveButton(bool inBool);
        void setDateTime(DateTime[] inDateTime);
        //呼び出し側でFormへキャストする
        object getForm();
        void stringSetMethod();
    }
}
