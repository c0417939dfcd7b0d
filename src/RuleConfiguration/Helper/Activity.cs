/*
 * Gives each rule activity value a localized display text from the RuleConfiguration resources.
 * The constructor stores the text on a new object, and the static GetStringFromValue returns it
 * for a raw uint. The two switches carry the same nine value-to-key pairs and must be kept in
 * step.
 */
using Calbelia.Pen.Utils;

namespace Calbelia.Pen.RuleConfiguration.Helper
{
	public class Activity : Helper
	{
		/// <summary>
		/// The base constructor has already set the culture before these lookups. A value without a
		/// case leaves the text null, so ToString returns null for it.
		/// </summary>
		public Activity(RuleConst.ActivityEnum activity) : base((uint)activity)
		{
            switch (activity)
			{
				case RuleConst.ActivityEnum.ActivityNone:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityNone");
					break;
				// The key ActivityEMail differs in case from the enum name and is shared with
				// Action's ActionSendAsMail.
				case RuleConst.ActivityEnum.ActivityEmail:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityEMail");
					break;
				case RuleConst.ActivityEnum.ActivityNote:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityNote");
					break;
				case RuleConst.ActivityEnum.ActivityTodo:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityToDo");
					break;
				case RuleConst.ActivityEnum.ActivityCalendar:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityCalend");
					break;
				// ActivityLifeImg reads the ActivityPostIt key, the same key Action uses for
				// ActionCreatePostIt, so both show one text.
				case RuleConst.ActivityEnum.ActivityLifeImg:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityPostIt");
					break;
				case RuleConst.ActivityEnum.ActivityCustom:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityCustom");
					break;
				case RuleConst.ActivityEnum.ActivityTraining:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityTraining");
					break;
				case RuleConst.ActivityEnum.ActivityAny:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityAny");
					break;
			}
		}
		
		/// <summary>
		/// This is a static lookup that needs no object and does not call SetCurrentCulture. It
		/// hides the base instance method of the same signature, so a call must name Activity to
		/// reach it.
		/// </summary>
		public static string GetStringFromValue(uint aValue)
		{
			string strValue = "";
			switch (aValue)
			{
				case (uint)RuleConst.ActivityEnum.ActivityNone:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityNone");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityEmail:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityEMail");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityNote:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityNote");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityTodo:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityToDo");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityCalendar:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityCalend");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityLifeImg:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityPostIt");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityCustom:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityCustom");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityTraining:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityTraining");
					break;
				case (uint)RuleConst.ActivityEnum.ActivityAny:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityAny");
					break;
				// Unknown values give an empty string rather than null.
				default:
					strValue = "";
					break;
			}
			return strValue;
		}
	}
}
