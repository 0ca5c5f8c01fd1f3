/*
 * Tests loading the tab-separated data tables through DataProvider.Init, from the shipped Tables
 * folder or from a temp folder named by GAMES_TABLES. Tests cover both eager loading and delayed
 * loading. WithTables sets the folder and the mode, reinitialises, and runs the checks. Its
 * finally block reinitialises again from the old settings, so later tests see the shipped tables
 * whatever the checks threw.
 */
using System;
using System.Globalization;
using System.IO;
using Shark;
using Xunit;

namespace Games.Tests
{
	/// <summary>
	/// The data tables as DataProvider.Init loads them at start. These tests change GAMES_TABLES
	/// and DataProvider.IsDelayLoad, so they share one collection and put both back.
	/// </summary>
	[Collection("Env")]
	public class TablesTests
	{
		// A Tab_GuideBase row (39 columns): id 7, UIName at 2, TRUE/false flags at 8-10, 14, 20,
		// 22, 23 and 32-35 (CanSkip at 20, ShowMask at 34), ParamList at 25-27.
		private static readonly string GuideRow = string.Join("\t", new string[]
		{
			"7", "8", "MainUI", "1", "1", "0", "0", "0", "false", "TRUE", "false", "0", "0", "0",
			"false", "0", "0", "Tap the bag", "0", "0", "TRUE", "5", "false", "false", "1",
			"bag", "", "2", "0", "0", "0", "0", "false", "false", "true", "false", "1", "0", "false",
		});

		// Loads the tables from folder (null: the shipped Tables/) eagerly or delayed, runs check,
		// then puts back the setting, the mode and the shipped tables.
		private static void WithTables(string folder, bool delayed, Action check)
		{
			// The old values are read before the try, so the finally block can always put them
			// back.
			string oldFolder = Environment.GetEnvironmentVariable("GAMES_TABLES");
			bool oldDelayed = DataProvider.IsDelayLoad;
			try
			{
				Environment.SetEnvironmentVariable("GAMES_TABLES", folder);
				DataProvider.IsDelayLoad = delayed;
				DataProvider.Init();
				check();
			}
			finally
			{
				Environment.SetEnvironmentVariable("GAMES_TABLES", oldFolder);
				DataProvider.IsDelayLoad = oldDelayed;
				// A second Init is needed because setting the variable back does not reload tables
				// already in memory.
				DataProvider.Init();
				if (folder != null)
				{
					Directory.Delete(folder, true);
				}
			}
		}

		// A temporary table folder with GuideBase.txt and copies of the named shipped tables.
		private static string TempTables(params string[] shipped)
		{
			string folder = Path.Combine(Path.GetTempPath(), "tables-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			foreach (string name in shipped)
			{
				// The shipped tables are copied from the test output folder, so a test gets only
				// the tables it names.
				File.Copy(Path.Combine(AppContext.BaseDirectory, "Tables", name + ".txt"),
					Path.Combine(folder, name + ".txt"));
			}
			// The header line and the blank line come before the row, and the loader must skip
			// both for id 7 to be found.
			File.WriteAllText(Path.Combine(folder, "GuideBase.txt"), "#Id\tNextID\t...\n\n" + GuideRow + "\n");
			return folder;
		}

		/// <summary>
		/// Each case runs twice, once with eager loading and once with delayed loading, and both
		/// must give the same rows.
		/// </summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void RowsAnswerByIdWithTheirColumns(bool delayed)
		{
			WithTables(TempTables("OperationActivityGift"), delayed, () =>
			{
				Tab_OperationActivityGift gift = Tab_OperationActivityGift.Instance.GetDataById(1601);
				Assert.Equal(1601, gift.ID);
				Assert.Equal(600, gift.Param);
				Assert.Equal(8001, gift.showModel);
				Assert.Equal(new[] { 20001, 20002, 20003, 20004 }, gift.GiftJobIDList);
				Assert.Equal(new[] { 30002, 30004, -1, 30003, -1, -1 }, gift.GiftIDList);

				Tab_GuideBase guide = Tab_GuideBaseProvider.Instance.GetDataById(7);
				Assert.Equal("MainUI", guide.UIName);
				Assert.True(guide.CanSkip);
				Assert.True(guide.ShowMask);
				Assert.False(guide.FinishGuide);
				// The empty middle cell stays as an empty string and is not dropped, so the list
				// keeps three entries.
				Assert.Equal(new[] { "bag", "", "2" }, guide.ParamList);
			});
		}

		[Fact]
		public void ShippedTablesAnswerAndAbsentIdsAreNull()
		{
			WithTables(null, false, () =>
			{
				// Gift 1600 is resolved first and its RMBID gives the RMB row, so a link between
				// two tables is checked as well.
				Tab_RMB rmb = Tab_RMB.Instance.GetDataById(Tab_OperationActivityGift.Instance.GetDataById(1600).RMBID);
				Assert.Equal(600, rmb.Price);
				Assert.Equal(0, rmb.RefreshType); // ERefreshType.Daily
				Assert.Equal(8001, Tab_ChapterCardBase.Instance.GetDataById(8001).Id);
				Assert.NotEmpty(Tab_CharModel.Instance.GetDataById(504).ResPath);
				Assert.True(Tab_CommonItemProvider.Instance.GetDataById(30001).CanShow);
				Assert.Equal("\u00a56.00", StrDictionary.GetClientDictionaryString(60000517, "6.00"));

				Assert.Null(Tab_OperationActivityGift.Instance.GetDataById(1599));
				Assert.Null(Tab_CommonItemProvider.Instance.GetDataById(1));
				// A missing dictionary id gives an empty string, while a missing table row gives
				// null.
				Assert.Equal("", StrDictionary.GetClientDictionaryString(1));
			});
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DecimalsReadTheSameUnderACommaLocale(bool delayed)
		{
			CultureInfo oldCulture = CultureInfo.CurrentCulture;
			bool oldDelayed = DataProvider.IsDelayLoad;
			try
			{
				// In de-DE the comma is the decimal separator, so 0.5 reads as 0.5 only if parsing
				// ignores the current culture.
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				DataProvider.IsDelayLoad = delayed;
				Tab_GuildPermission row = new Tab_GuildPermission();
				// Joining 22 null strings gives 22 empty cells, so 0.5 is the 25th column (index
				// 24), where DividendRate is read.
				row.Load("1\tLeader\t" + string.Join("\t", new string[22]) + "\t0.5");
				Assert.Equal(0.5f, row.DividendRate);
			}
			finally
			{
				CultureInfo.CurrentCulture = oldCulture;
				DataProvider.IsDelayLoad = oldDelayed;
			}
		}

		[Fact]
		public void AbsentTableFileLeavesThatTableEmpty()
		{
			// Only RMB and the written GuideBase exist here, and Init must still finish, leaving
			// the other tables empty.
			WithTables(TempTables("RMB"), false, () =>
			{
				Assert.Null(Tab_CommonItemProvider.Instance.GetDataById(30001));
				Assert.Null(Tab_OperationActivityGift.Instance.GetDataById(1600));
				Assert.NotNull(Tab_RMB.Instance.GetDataById(101));
				Assert.NotNull(Tab_GuideBaseProvider.Instance.GetDataById(7));
			});
		}
	}
}
