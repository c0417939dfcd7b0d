using System.Data;
using System.IO;
using Calbelia.Pen.Utils;
using Microsoft.Win32;

namespace Calbelia.Pen.RuleManager
{
	/// <summary>
	/// Loads and saves the user's rules, and tells which applications a rule can open.
	/// </summary>
	public class LRuleManager
	{
		// Where the applications register themselves (HKEY_CLASSES_ROOT)
		public const string EMAIL_CLASS = "mailto";
		public const string WORD_CLASS = "Word.Application";
		public const string POSTIT_CLASS = "PostItNotes.Application";
		public const string TODO_CLASS = "Outlook.Application";
		public const string CALENDAR_CLASS = "webcal";

		public static bool IsEmailAvailable
		{
			get { return IsRegistered(EMAIL_CLASS); }
		}

		public static bool IsWordAvailable
		{
			get { return IsRegistered(WORD_CLASS); }
		}

		public static bool IsPostItAvailable
		{
			get { return IsRegistered(POSTIT_CLASS); }
		}

		public static bool IsToDoAvailable
		{
			get { return IsRegistered(TODO_CLASS); }
		}

		public static bool IsCalendarAvailable
		{
			get { return IsRegistered(CALENDAR_CLASS); }
		}

		private static bool IsRegistered(string aClass)
		{
			using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(aClass))
			{
				return key != null;
			}
		}

		/// <summary>
		/// The rules file, in the application data folder.
		/// </summary>
		public static string RulesFile
		{
			get { return Path.Combine(LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.APP_DATA), "Calbelia", "Rules.xml"); }
		}

		/// <summary>
		/// The saved rules, or no rule when nothing was saved yet.
		/// </summary>
		public static DataSet LoadDataSet()
		{
			DataSet rules = CreateDataSet();
			if (File.Exists(RulesFile))
			{
				rules.ReadXml(RulesFile);
			}
			return rules;
		}

		public static void SaveDataSet(DataSet aRules)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(RulesFile));
			aRules.WriteXml(RulesFile, XmlWriteMode.WriteSchema);
		}

		/// <summary>
		/// The rules' data set: a table "Rule", one row a rule, in rule order.
		/// </summary>
		public static DataSet CreateDataSet()
		{
			DataTable table = new DataTable("Rule");
			table.Columns.Add("Order", typeof(int));
			table.Columns.Add("Active", typeof(bool));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("Activity", typeof(int));
			table.Columns.Add("MatchingTo", typeof(int));
			table.Columns.Add("To", typeof(string));
			table.Columns.Add("MatchingTitle", typeof(int));
			table.Columns.Add("Title", typeof(string));
			table.Columns.Add("SetTo", typeof(bool)).DefaultValue = false;
			table.Columns.Add("SetToText", typeof(string)).DefaultValue = "";
			table.Columns.Add("SetTitle", typeof(bool)).DefaultValue = false;
			table.Columns.Add("SetTitleText", typeof(string)).DefaultValue = "";
			table.Columns.Add("OpenAs", typeof(int)).DefaultValue = (int)RuleConst.ActionEnum.ActionDefault;
			table.Columns.Add("Open", typeof(bool)).DefaultValue = false;
			table.Columns.Add("SaveAs", typeof(int)).DefaultValue = (int)RuleConst.ActionEnum.ActionDefault;
			table.Columns.Add("Save", typeof(bool)).DefaultValue = false;
			table.Columns.Add("Folder", typeof(string)).DefaultValue = "";
			DataSet rules = new DataSet("Rules");
			rules.Tables.Add(table);
			return rules;
		}
	}
}
