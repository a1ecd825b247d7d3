/*
 * Extends the save options with alarm and measurement fields. The coordinates are bytes, which
 * limits them to 0–255, while the values are doubles.
 */
namespace LORDEVIA
{
	public class ScreeningDataClass : SaveDataClass
	{
		public byte ScOnOffFlag;
		public byte AlarmFlag;
		public double AlarmTempValue;
		public double MeasMaxValue;
		public byte ExtTriggerFlag;
		public byte MeasMaxX;
		public byte MeasMaxY;
		public byte AlarmStartX;
		public byte AlarmStartY;
		public byte AlarmEndX;
		public byte AlarmEndY;
		public double OffsetValue;

		public ScreeningDataClass()
		{
		}
	}
}
