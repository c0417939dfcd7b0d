/*
 * Declares the enums a rule is built from and the aliases the wizard uses.
 */
namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// What a rule looks for (activity, matching) and what it does (action).
	/// </summary>
	public class RuleConst
	{
		/// <summary>
		/// Activity and matching values are stored in the rules file as their ints, so inserting or
		/// reordering members changes what saved rules mean.
		/// </summary>
		public enum ActivityEnum
		{
			ActivityNone,
			ActivityEmail,
			ActivityNote,
			ActivityTodo,
			ActivityCalendar,
			ActivityLifeImg,
			ActivityCustom,
			ActivityTraining,
			ActivityAny
		}

		public enum MatchingEnum
		{
			MatchingBeginWith,
			MatchingContains,
			MatchingDoNotContain,
			MatchingEndWith,
			MatchingIsEmpty,
			MatchingIsExactly
		}

		/// <summary>
		/// These are stored as ints in OpenAs and SaveAs, where ActionDefault, value 0, marks that
		/// no action of that kind is set.
		/// </summary>
		public enum ActionEnum
		{
			ActionDefault,
			ActionDoNothing,
			ActionSendAsMail,
			ActionCreatePostIt,
			ActionExportAsWordDocument,
			ActionAddTask,
			ActionAddCalendarEntry,
			ActionExportAsWord,
			ActionExportAsJpeg,
			ActionExportAsEMF,
			ActionExportAsImage,
			ActionExportAsImage72,
			ActionExportAsImage150,
			ActionExportAsImage300,
			ActionRename,
			/// <summary>
			/// ActionSetTo and ActionSetTitle map to the SetTo and SetTitle columns rather than to
			/// OpenAs or SaveAs.
			/// </summary>
			ActionSetTo,
			ActionSetTitle
		}

		// Names the wizard uses
		public const ActionEnum HardcopyAction = ActionEnum.ActionRename;
		public const ActionEnum WordAction = ActionEnum.ActionExportAsWord;
		public const ActionEnum JpegAction = ActionEnum.ActionExportAsJpeg;
		public const ActionEnum EmfAction = ActionEnum.ActionExportAsEMF;
		public const ActivityEnum EmailActivity = ActivityEnum.ActivityEmail;
		public const ActivityEnum PenApplicationActivity = ActivityEnum.ActivityNote;
		public const MatchingEnum MatchingContain = MatchingEnum.MatchingContains;
	}
}
