namespace Shark
{
	/// <summary>
	/// The packet that claims an activity reward: the activity type and its row.
	/// </summary>
	public class CG_RewardType
	{
		public int Type;
		public int nParam1;

		public override string ToString()
		{
			return "CG_RewardType { Type = " + Type + ", nParam1 = " + nParam1 + " }";
		}
	}
}
