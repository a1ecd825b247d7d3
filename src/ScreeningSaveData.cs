/*
 * Adds more public fields to the screening data. ScAveTable stays null until something assigns it,
 * and ExMaxX and ExMaxY are ints, unlike the inherited byte coordinates.
 */
namespace LORDEVIA
{
	public class ScreeningSaveData : ScreeningDataClass
	{
		public byte ScMoveAveFreq;
		public double StandardValue;
		public double MoveAveValue;
		public byte Algorithm;
		public byte FrameOutputRreq;
		public double[] ScAveTable;
		public int fileCount;
		public double OldAveValue;
		public double ExMaxValue;
		public int ExMaxX;
		public int ExMaxY;
		public ScreeningSaveData()
		{
		}
	}
}
