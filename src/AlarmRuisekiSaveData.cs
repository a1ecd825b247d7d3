/*
 * Adds no members of its own and inherits every screening and save field unchanged.
 */
namespace LORDEVIA
{
	public class AlarmRuisekiSaveData : ScreeningDataClass
	{
		public AlarmRuisekiSaveData()
		{
		}
	}
}
