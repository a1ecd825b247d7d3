/*
 * Base record of per-sensor save options, made of public fields with no behavior.
 */
namespace LORDEVIA
{
	public class SaveDataClass
	{
		public int SensorIndexNo;
		public bool SaveCSVFlag;
		public bool SaveBMPFlag;
		public string SaveStr;
		public bool SaveTxtFlag;
		public SaveDataClass()
		{
		}
	}
}
