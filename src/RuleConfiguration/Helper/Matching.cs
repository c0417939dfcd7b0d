/*
 * Turns each rule matching mode into its localized display text, using the same six value-to-key
 * pairs in two places. The constructor stores the text on the object, and the static
 * GetStringFromValue returns it for a raw uint.
 */
using Calbelia.Pen.Utils;

namespace Calbelia.Pen.RuleConfiguration.Helper
{
	public class Matching : Helper
	{
		/// <summary>
		/// The base constructor has already set the culture before these lookups. A value with no
		/// case leaves the text null.
		/// </summary>
		public Matching(RuleConst.MatchingEnum matching) : base((uint)matching)
		{
			switch (matching)
            {
                // Resource keys do not always match enum names: MatchingBeginWith reads
                // MatchingBeginsWith and MatchingDoNotContain reads MatchingDoesNotContain. The
                // keys must therefore be copied as written, not derived from the enum.
                case RuleConst.MatchingEnum.MatchingBeginWith:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingBeginsWith");
			        break;
                case RuleConst.MatchingEnum.MatchingContains:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingContains");
			        break;
                case RuleConst.MatchingEnum.MatchingDoNotContain:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingDoesNotContain");
			        break;
                case RuleConst.MatchingEnum.MatchingEndWith:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingEndWith");
			        break;
                case RuleConst.MatchingEnum.MatchingIsEmpty:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingIsEmpty");
			        break;
                case RuleConst.MatchingEnum.MatchingIsExactly:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingIsExactly");
			        break;
			}
		}

		/// <summary>
		/// Hides the base instance method of the same signature. Through a Helper reference the
		/// base version runs instead and returns the number as text.
		/// </summary>
		public static string GetStringFromValue(uint aValue)
		{
			string strValue = "";
			switch (aValue)
			{
                case (uint)RuleConst.MatchingEnum.MatchingBeginWith:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingBeginsWith");
			        break;
                case (uint)RuleConst.MatchingEnum.MatchingContains:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingContains");
			        break;
                case (uint)RuleConst.MatchingEnum.MatchingDoNotContain:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingDoesNotContain");
			        break;
                case (uint)RuleConst.MatchingEnum.MatchingEndWith:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingEndWith");
			        break;
                case (uint)RuleConst.MatchingEnum.MatchingIsEmpty:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingIsEmpty");
			        break;
                case (uint)RuleConst.MatchingEnum.MatchingIsExactly:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "MatchingIsExactly");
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
