namespace Shark
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	/// <summary>
	/// Loads every data table at start. A table is every concrete subclass of DataInstance&lt;T&gt;
	/// in this assembly; its file is the row class name without "Tab_" plus ".txt" in TablePath,
	/// one tab-separated row a line, blank lines and lines starting with '#' skipped.
	/// </summary>
	public static class DataProvider
	{
		// 属性
		/// <summary>
		/// Read by every Tab_X.Load: true keeps each row's text and parses it on first read.
		/// </summary>
		public static bool IsDelayLoad { get; set; }

		/// <summary>
		/// The GAMES_TABLES folder when that is set, else Tables/ beside the build.
		/// </summary>
		public static string TablePath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("GAMES_TABLES");
				if (string.IsNullOrEmpty(path))
				{
					path = Path.Combine(AppContext.BaseDirectory, "Tables");
				}
				return path;
			}
		}

		/// <summary>
		/// Loads every table from scratch, replacing what an earlier call loaded. A table whose
		/// file is absent stays empty; a row that does not parse is logged and left out.
		/// </summary>
		public static void Init()
		{
			string folder = TablePath;
			List<string> absent = new List<string>();
			foreach (Type type in typeof(DataProvider).Assembly.GetTypes())
			{
				Type rowType = GetRowType(type);
				if (rowType == null)
				{
					continue;
				}
				string name = rowType.Name.StartsWith("Tab_") ? rowType.Name.Substring(4) : rowType.Name;
				IDataTable table = (IDataTable)Activator.CreateInstance(type);
				if (!LoadFile(table, Path.Combine(folder, name + ".txt")))
				{
					absent.Add(name);
				}
				table.SetAsInstance();
			}
			if (absent.Count > 0)
			{
				absent.Sort(StringComparer.Ordinal);
				LogModule.ErrorLog("DataProvider: no table file in " + folder + " for "
					+ string.Join(", ", absent));
			}
			global::StrDictionary.Load(folder);
		}

		/// <summary>
		/// The lines of a table file worth parsing, or null when the file is absent.
		/// </summary>
		public static string[] ReadRows(string file)
		{
			if (!File.Exists(file))
			{
				return null;
			}
			return Array.FindAll(File.ReadAllLines(file),
				line => line.Trim().Length > 0 && !line.StartsWith('#'));
		}

		// T for a concrete class deriving from DataInstance<T>, else null.
		private static Type GetRowType(Type type)
		{
			if (type.IsAbstract || type.IsGenericTypeDefinition)
			{
				return null;
			}
			for (Type baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
			{
				if (baseType.IsGenericType && baseType.GetGenericTypeDefinition() == typeof(DataInstance<>))
				{
					return baseType.GetGenericArguments()[0];
				}
			}
			return null;
		}

		// False when the file is absent.
		private static bool LoadFile(IDataTable table, string file)
		{
			string[] rows = ReadRows(file);
			if (rows == null)
			{
				return false;
			}
			for (int i = 0; i < rows.Length; i++)
			{
				try
				{
					table.AddRow(rows[i]);
				}
				catch (Exception e)
				{
					LogModule.ErrorLog("DataProvider: " + file + ": bad row " + rows[i].Split('\t')[0]
						+ ": " + e.Message);
				}
			}
			return true;
		}
	}
}
