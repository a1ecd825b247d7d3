/*
 * Declares no members of its own and inherits every screening and save field as is.
 */
namespace LORDEVIA
{
	public class ManualOffsetAlarmSaveData : ScreeningDataClass
	{
		public ManualOffsetAlarmSaveData()
		{
		}
	}
}
