/*
 * Models a rule's actions as a type, an on/off flag and a text, all fixed at construction. Each
 * subclass only fixes the type. The LActionMI classes carry the To or Title text, the Open classes
 * carry an empty text, and the Export classes carry a folder. LRule.RuleToDataSet sorts them by
 * type into the rule table's column groups.
 */
using Calbelia.Pen.Utils;

namespace Calbelia.Pen.RuleManager
{
	/// <summary>
	/// One thing a rule does: whether it is on, and its text (the To, the Title or the folder).
	/// </summary>
	public class LAction
	{
		public RuleConst.ActionEnum ActionType { get; private set; }

		public bool Enabled { get; private set; }

		public string Text { get; private set; }

		public LAction(RuleConst.ActionEnum aType, bool aEnabled, string aText)
		{
			ActionType = aType;
			Enabled = aEnabled;
			Text = aText;
		}

		/// <summary>
		/// MemberwiseClone keeps the runtime subclass. Every property is an enum, bool or string,
		/// so the copy shares nothing mutable with the original.
		/// </summary>
		public LAction Clone()
		{
			return (LAction)MemberwiseClone();
		}
	}

	public class LActionMITo : LAction
	{
		public LActionMITo(bool aEnabled, string aTo) : base(RuleConst.ActionEnum.ActionSetTo, aEnabled, aTo) { }
	}

	public class LActionMITitle : LAction
	{
		public LActionMITitle(bool aEnabled, string aTitle) : base(RuleConst.ActionEnum.ActionSetTitle, aEnabled, aTitle) { }
	}

	public class LActionOpenEmail : LAction
	{
		/// <summary>
		/// Open actions have no text; RuleToDataSet puts their type in OpenAs and their flag in
		/// Open.
		/// </summary>
		public LActionOpenEmail(bool aEnabled) : base(RuleConst.ActionEnum.ActionSendAsMail, aEnabled, "") { }
	}

	public class LActionOpenNote : LAction
	{
		public LActionOpenNote(bool aEnabled) : base(RuleConst.ActionEnum.ActionExportAsWordDocument, aEnabled, "") { }
	}

	public class LActionOpenPostIt : LAction
	{
		public LActionOpenPostIt(bool aEnabled) : base(RuleConst.ActionEnum.ActionCreatePostIt, aEnabled, "") { }
	}

	public class LActionOpenToDo : LAction
	{
		public LActionOpenToDo(bool aEnabled) : base(RuleConst.ActionEnum.ActionAddTask, aEnabled, "") { }
	}

	public class LActionOpenCalendar : LAction
	{
		public LActionOpenCalendar(bool aEnabled) : base(RuleConst.ActionEnum.ActionAddCalendarEntry, aEnabled, "") { }
	}

	public class LActionExportRename : LAction
	{
		/// <summary>
		/// The four export types are exactly the ones RuleToDataSet writes to SaveAs, Save and
		/// Folder.
		/// </summary>
		public LActionExportRename(bool aEnabled, string aFolder) : base(RuleConst.ActionEnum.ActionRename, aEnabled, aFolder) { }
	}

	public class LActionExportNote : LAction
	{
		public LActionExportNote(bool aEnabled, string aFolder) : base(RuleConst.ActionEnum.ActionExportAsWord, aEnabled, aFolder) { }
	}

	public class LActionExportJpeg : LAction
	{
		public LActionExportJpeg(bool aEnabled, string aFolder) : base(RuleConst.ActionEnum.ActionExportAsJpeg, aEnabled, aFolder) { }
	}

	public class LActionExportEmf : LAction
	{
		public LActionExportEmf(bool aEnabled, string aFolder) : base(RuleConst.ActionEnum.ActionExportAsEMF, aEnabled, aFolder) { }
	}
}
