using System;
using System.Windows.Forms;

namespace LORDEVIA
{
    public partial class EngineeringForm : Form, IDebugFormInterface
    {
        int sendSensorNo;

        /// <summary>
        /// Only the sensor number spinner updates this; setting it in code neither moves the
        /// spinner nor raises SensorNoUpDownEvent.
        /// </summary>
        public int SendSensorNo { get => sendSensorNo; set => sendSensorNo = value; }

        private event EventHandler lanCommandDialogEvent;
        private event EventHandler commandDialogEvent;
        private event EventHandler commandTransmitEvent;
        private event EventHandler sensorNoUpDownEvent;

        private void OnLANCommandDialogEvent(object sender, EventArgs e)
        {
            if (lanCommandDialogEvent != null) lanCommandDialogEvent(sender, e);
        }

        private void OnCommandDialogEvent(object sender, EventArgs e)
        {
            if (commandDialogEvent != null) commandDialogEvent(sender, e);
        }

        private void OnCommandTransmitEvent(object sender, EventArgs e)
        {
            if (commandTransmitEvent != null) commandTransmitEvent(sender, e);
        }

        private void OnSensorNoUpDownEvent(object sender, EventArgs e)
        {
            if (sensorNoUpDownEvent != null) sensorNoUpDownEvent(sender, e);
        }

        public EngineeringForm()
        {
            InitializeComponent();
        }

        private void LANCommandDialogButton_Click(object sender, EventArgs e)
        {
            OnLANCommandDialogEvent(this, EventArgs.Empty);
        }

        private void commandSetButton_Click(object sender, EventArgs e)
        {
            OnCommandDialogEvent(this, EventArgs.Empty);
        }

        private void commandTransmitButton_Click(object sender, EventArgs e)
        {
            OnCommandTransmitEvent(this, EventArgs.Empty);
        }

        private void sensorNoUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Stored before the event is raised so handlers reading SendSensorNo see the new
            // number.
            sendSensorNo = (int)sensorNoUpDown.Value;
            OnSensorNoUpDownEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Assigning these properties replaces the handler instead of adding one, so only the last
        /// assigned subscriber is called; with none assigned the button clicks do nothing.
        /// </summary>
        public EventHandler LANCommandDialogEvent { get => lanCommandDialogEvent; set => lanCommandDialogEvent = value; }
        public EventHandler CommandDialogEvent { get => commandDialogEvent; set => commandDialogEvent = value; }
        public EventHandler CommandTransmitEvent { get => commandTransmitEvent; set => commandTransmitEvent = value; }
        public EventHandler SensorNoUpDownEvent { get => sensorNoUpDownEvent; set => sensorNoUpDownEvent = value; }
        
        public void setMessageText(string inStr)
        {
            if (this.Disposing) return;

            MethodInvoker inv = delegate
            {
                // Replaces the whole box content; earlier messages are not kept.
                messageTextBox.Text = inStr;
            };
            ControlUtilClass.SafelyOperated(this, inv);
        }

        /// <summary>
        /// Returns the form as object; callers cast it to the type they need.
        /// </summary>
        public object getForm()
        {
            return (this);
        }
    }

}
