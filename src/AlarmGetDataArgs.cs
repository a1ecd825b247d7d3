/*
 * Carries one set of alarm settings for a sensor as event data. The constructor takes all sixteen
 * values in a fixed order and stores each in its own private field. Each field is exposed through
 * a public property with a plain getter and setter, and nothing is validated or derived. The
 * object stays mutable after construction, so any code holding the same instance sees changes made
 * through the setters.
 */
using System;

namespace LORDEVIA
{
    /// <summary>
    /// Derives from EventArgs, the usual base type for data passed to event handlers, so instances
    /// can be raised through a standard event signature.
    /// </summary>
    public class AlarmGetDataArgs : EventArgs
    {
        /// <summary>
        /// Backing fields hold zero or false only until the constructor runs, because the
        /// constructor assigns every one of them.
        /// </summary>
        byte subcode;
        byte sensorNo;
        bool eraseFlag;
        /// <summary>
        /// The region bounds are bytes, so each lies in 0–255. Nothing here checks that a start
        /// value is at or below its end value.
        /// </summary>
        byte alarmStartX;
        byte alarmEndX;
        byte alarmStartY;
        byte alarmEndY;
        /// <summary>
        /// The two set values are ints, unlike the byte-sized fields around them, so they can hold
        /// negative numbers or values above 255.
        /// </summary>
        int alarm1Set;
        int alarm2Set;
        bool alarmOutFlag;
        byte alarmCondition;
        byte alarmOutStyle;
        /// <summary>
        /// This flag is a byte, unlike the bool flags, so it can store any of 256 values; the class
        /// does not limit it to 0 or 1.
        /// </summary>
        byte alarmImageSaveFlag;
        byte alarm1Condition;
        byte alarm2Condition;
        bool x10Flag;
        /// <summary>
        /// The setters are public and do no checks. If a handler changes a value, every later
        /// handler that receives the same instance sees the new value.
        /// </summary>
        public byte Subcode
        {
            set
            {
                subcode = value;
            }
            get
            {
                return subcode;
            }
        }
        public byte SensorNo
        {
            set
            {
                sensorNo = value;
            }
            get
            {
                return sensorNo;
            }
        }
        public bool EraseFlag
        {
            set
            {
                eraseFlag = value;
            }
            get
            {
                return eraseFlag;
            }
        }
        public byte AlarmStartX
        {
            set
            {
                alarmStartX = value;
            }
            get
            {
                return alarmStartX;
            }
        }
        public byte AlarmEndX
        {
            set
            {
                alarmEndX = value;
            }
            get
            {
                return alarmEndX;
            }
        }
        public byte AlarmStartY
        {
            set
            {
                alarmStartY = value;
            }
            get
            {
                return alarmStartY;
            }
        }
        public byte AlarmEndY
        {
            set
            {
                alarmEndY = value;
            }
            get
            {
                return alarmEndY;
            }
        }
        public int Alarm1Set
        {
            set
            {
                alarm1Set = value;
            }
            get
            {
                return alarm1Set;
            }
        }
        public int Alarm2Set
        {
            set
            {
                alarm2Set = value;
            }
            get
            {
                return alarm2Set;
            }
        }
        public bool AlarmOutFlag
        {
            set
            {
                alarmOutFlag = value;
            }
            get
            {
                return alarmOutFlag;
            }
        }
        public byte AlarmCondition
        {
            set
            {
                alarmCondition = value;
            }
            get
            {
                return alarmCondition;
            }
        }
        public byte AlarmOutStyle
        {
            set
            {
                alarmOutStyle = value;
            }
            get
            {
                return alarmOutStyle;
            }
        }
        public byte AlarmImageSaveFlag
        {
            set
            {
                alarmImageSaveFlag = value;
            }
            get
            {
                return alarmImageSaveFlag;
            }
        }
        public byte Alarm1Condition
        {
            set
            {
                alarm1Condition = value;
            }
            get
            {
                return alarm1Condition;
            }
        }
        public byte Alarm2Condition
        {
            set
            {
                alarm2Condition = value;
            }
            get
            {
                return alarm2Condition;
            }
        }
        public bool X10Flag
        {
            set
            {
                x10Flag = value;
            }
            get
            {
                return x10Flag;
            }
        }
        /// <summary>
        /// The parameters map to fields purely by position, and several neighbours share a type, so
        /// a swapped argument still compiles. For example, passing (startX, startY, endX, endY)
        /// into the four coordinate slots would store startY as AlarmEndX and endX as AlarmStartY.
        /// </summary>
        public AlarmGetDataArgs(byte inSubcode, byte inSensorNo,
                                bool inEraseFlag,
                                byte inAlarmStartX, byte inAlarmEndX,
                                byte inAlarmStartY, byte inAlarmEndY,
                                int inAlarm1Set, int inAlarm2Set,
                                bool inAlarmOutFlag, byte inAlarmCondition,
                                byte inAlarmOutStyle, byte inAlarmImageSaveFlag,
                                byte inAlarm1Condition, byte inAlarm2Condition,
                                bool inX10Flag)
        {
            subcode = inSubcode;
            sensorNo = inSensorNo;
            eraseFlag = inEraseFlag;
            alarmStartX = inAlarmStartX;
            alarmEndX = inAlarmEndX;
            alarmStartY = inAlarmStartY;
            alarmEndY = inAlarmEndY;
            alarm1Set = inAlarm1Set;
            alarm2Set = inAlarm2Set;
            alarmOutFlag = inAlarmOutFlag;
            alarmCondition = inAlarmCondition;
            alarmOutStyle = inAlarmOutStyle;
            alarmImageSaveFlag=inAlarmImageSaveFlag;
            alarm1Condition = inAlarm1Condition;
            alarm2Condition = inAlarm2Condition;
            x10Flag = inX10Flag;
        }
    }
}
