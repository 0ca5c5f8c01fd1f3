using System.Collections.Generic;
using System.IO;

/// <summary>
/// The client strings: StrDictionary.txt in the table folder, "id<TAB>text" a line, the text
/// with {0}-style placeholders. Loaded by DataProvider.Init, or on the first look-up.
/// </summary>
public static class StrDictionary
{
	// 成员
	private static Dictionary<int, string> m_Strings;

	/// <summary>
	/// The text under id, formatted with args; an empty string (logged) when the id is absent.
	/// </summary>
	public static string GetClientDictionaryString(int id, params object[] args)
	{
		if (m_Strings == null)
		{
			Load(Shark.DataProvider.TablePath);
		}
		string text;
		if (!m_Strings.TryGetValue(id, out text))
		{
			LogModule.ErrorLog("StrDictionary: no string " + id);
			return string.Empty;
		}
		if (args == null || args.Length == 0)
		{
			return text;
		}
		return string.Format(text, args);
	}

	/// <summary>
	/// Replaces the strings with those of StrDictionary.txt in folder (none when it is absent).
	/// </summary>
	public static void Load(string folder)
	{
		Dictionary<int, string> strings = new Dictionary<int, string>();
		string[] rows = Shark.DataProvider.ReadRows(Path.Combine(folder, "StrDictionary.txt"));
		if (rows == null)
		{
			LogModule.ErrorLog("StrDictionary: no StrDictionary.txt in " + folder);
		}
		else
		{
			foreach (string row in rows)
			{
				int tab = row.IndexOf('\t');
				int id;
				if (tab < 0 || !int.TryParse(row.Substring(0, tab), out id))
				{
					LogModule.ErrorLog("StrDictionary: bad row " + row);
					continue;
				}
				strings[id] = row.Substring(tab + 1);
			}
		}
		m_Strings = strings;
	}
}
