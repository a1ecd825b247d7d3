/*
 * Holds one graph's range, position, alarm and display settings as public fields. It is marked
 * Serializable so it can be persisted. Nothing checks that RangeMin lies below RangeMax.
 */
using System;

namespace LORDEVIA
{
	[Serializable()]
	public class SettingGraphClass
	{
		public double RangeMax;
		public double RangeMin;
		public int Interval;
		public int RectX;
		public int RectY;
		public int Width;
		public int Height;
		public bool AlarmFlag;
		public double AlarmValue;
		public bool HiLowFlag;
		public int SelectFunction;
		public string LineColor;
		public int SensorNo;
		public bool Visible;
		public int TimeDeltaData;
		public int TimedeltaFunction;
		public int AreaDeltaData;
		public SettingGraphClass()
		{
		}
	}
}
