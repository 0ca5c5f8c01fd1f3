namespace Shark
{
	using System;

	/// <summary>
	/// Refresh checks on day stamps: a stamp is the number of days since 1970-01-01 in server time.
	/// </summary>
	public static class TimeCheckHelp
	{
		private static readonly DateTime s_Epoch = new DateTime(1970, 1, 1);

		/// <summary>
		/// Today's stamp when a refresh of that type (a new day, a new week starting on Monday, a new
		/// month) has come since stamp, else stamp itself.
		/// </summary>
		public static int CheckRefreshTime(int stamp, ERefreshType type)
		{
			DateTime today = ServerTimeHelper.GetCurDateTime().Date;
			int nToday = (int)(today - s_Epoch).TotalDays;
			DateTime last = s_Epoch.AddDays(stamp);
			DateTime next;
			switch (type)
			{
				case ERefreshType.Daily:
					next = last.AddDays(1);
					break;
				case ERefreshType.Weekly:
					// Days back to that week's Monday, then a week on.
					next = last.AddDays(7 - ((int)last.DayOfWeek + 6) % 7);
					break;
				case ERefreshType.Month:
					next = new DateTime(last.Year, last.Month, 1).AddMonths(1);
					break;
				default:
					return stamp;
			}
			return today >= next ? nToday : stamp;
		}
	}
}
