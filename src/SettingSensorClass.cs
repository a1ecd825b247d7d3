/*
 * Holds one sensor's address, name, range, color and processing settings as public fields. It is
 * marked Serializable so it can be persisted. SensorIP is a plain string with no format check.
 */
using System;

namespace LORDEVIA
{
	[Serializable()]
	public class SettingSensorClass
	{
		public int SensorNo;
		public string SensorIP;
		public string SensorName;
		public bool AutoRangeFlag;
		public double RangeMax;
		public double RangeMin;
		public int ColorNo;
		public bool SaveFlag;
		public int RotNo;
		public bool FrameAveFlag;
		public int AverageCount;
		public bool SmoothFlag;
		public bool MedianFlag;
		public int SelfResetTimerInterval;
		public double RangeMax_F;
		public double RangeMin_F;

		public SettingSensorClass()
		{
		}
	}
}
