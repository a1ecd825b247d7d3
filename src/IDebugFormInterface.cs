using System;

namespace LORDEVIA
{
    /// <summary>
    /// デバッグ画面I/F（EngineeringForm）
    /// </summary>
    public interface IDebugFormInterface
    {
        int SendSensorNo { get; }
        EventHandler LANCommandDialogEvent { get; set; }
        EventHandler CommandDialogEvent { get; set; }
        EventHandler CommandTransmitEvent { get; set; }
        EventHandler SensorNoUpDownEvent { get; set; }
        void setMessageText(string inStr);
        //呼び出し側でFormへキャストする
        object getForm();
    }
}
