/*
 * Maps each rule action value to a localized display text looked up by a fixed key in the
 * RuleConfiguration resource package. The constructor stores the value and its text on the Helper
 * base, so the object's ToString yields the text. The static GetStringFromValue does the same
 * lookup from a raw uint without building an object. Both switches hold the same fifteen
 * value-to-key pairs, so adding or renaming an action means changing both in step.
 */
using System;
using Calbelia.Pen.Utils;

namespace Calbelia.Pen.RuleConfiguration.Helper
{
	public class Action : Helper
	{
		/// <summary>
		/// The base constructor runs first, storing the value as a uint and calling
		/// SetCurrentCulture, so the lookups below follow that culture. A value with no case here
		/// leaves m_StringRepresentation null, and ToString then returns null.
		/// </summary>
		public Action(RuleConst.ActionEnum action) : base((uint)action)
		{
			switch (action)
			{
				case RuleConst.ActionEnum.ActionDefault:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActionDefault");
					break;
				case RuleConst.ActionEnum.ActionDoNothing:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActionDoNothing");
					break;
				// Key names do not always follow the enum names: ActionSendAsMail reads
				// ActivityEMail. Several keys here are shared with Activity, so a change to one
				// resource entry shows up in both.
				case RuleConst.ActionEnum.ActionSendAsMail:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityEMail");
					break;
				case RuleConst.ActionEnum.ActionCreatePostIt:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityPostIt");
					break;
				// ActionExportAsWordDocument and ActionExportAsWord both use the WordDocument key,
				// so their texts are identical and cannot be told apart by text alone.
				case RuleConst.ActionEnum.ActionExportAsWordDocument:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "WordDocument");
					break;
				case RuleConst.ActionEnum.ActionAddTask:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityToDo");
					break;
				case RuleConst.ActionEnum.ActionAddCalendarEntry:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityCalend");
					break;
				case RuleConst.ActionEnum.ActionExportAsWord:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "WordDocument");
					break;
				case RuleConst.ActionEnum.ActionExportAsJpeg:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "JpegPicture");
					break;
				case RuleConst.ActionEnum.ActionExportAsEMF:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "EmfVectorFile");
					break;
				case RuleConst.ActionEnum.ActionExportAsImage:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage");
					break;
				case RuleConst.ActionEnum.ActionExportAsImage72:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage72Dpi");
					break;
				case RuleConst.ActionEnum.ActionExportAsImage150:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage150Dpi");
					break;
				case RuleConst.ActionEnum.ActionExportAsImage300:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage300Dpi");
					break;
				case RuleConst.ActionEnum.ActionRename:
					m_StringRepresentation = LResManager.GetString(UIPackage.RuleConfiguration, "ActionRename");
					break;
			}
		}

		/// <summary>
		/// Unlike the constructor, this does not call SetCurrentCulture, so it uses whatever
		/// culture is current at the call. It is static and hides the base class's instance method
		/// with the same signature. A call through a Helper reference reaches the base version
		/// instead, which returns the number as decimal text; for example, 3 gives "3".
		/// </summary>
		public static string GetStringFromValue(uint aValue)
		{
			string strValue = "";
			switch (aValue)
			{
				case (uint)RuleConst.ActionEnum.ActionDefault:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActionDefault");
					break;
				case (uint)RuleConst.ActionEnum.ActionDoNothing:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActionDoNothing");
					break;
				case (uint)RuleConst.ActionEnum.ActionSendAsMail:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityEMail");
					break;
				case (uint)RuleConst.ActionEnum.ActionCreatePostIt:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityPostIt");
					break;
				case (uint)RuleConst.ActionEnum.ActionExportAsWordDocument:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "WordDocument");
					break;
				case (uint)RuleConst.ActionEnum.ActionAddTask:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityToDo");
					break;
				case (uint)RuleConst.ActionEnum.ActionAddCalendarEntry:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActivityCalend");
					break;
				case (uint)RuleConst.ActionEnum.ActionExportAsWord:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "WordDocument");
					break;
				case (uint)RuleConst.ActionEnum.ActionExportAsJpeg:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "JpegPicture");
					break;
				// This switch lists ExportAsImage before ExportAsEMF, the reverse of the
				// constructor. The case labels are distinct constants, so the order has no effect
				// on the result.
				case (uint)RuleConst.ActionEnum.ActionExportAsImage:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage");
					break;
				case (uint)RuleConst.ActionEnum.ActionExportAsEMF:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "EmfVectorFile");
					break;
				case (uint)RuleConst.ActionEnum.ActionExportAsImage72:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage72Dpi");
					break;
				case (uint)RuleConst.ActionEnum.ActionExportAsImage150:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage150Dpi");
					break;
				case (uint)RuleConst.ActionEnum.ActionExportAsImage300:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActionExportAsImage300Dpi");
					break;
				case (uint)RuleConst.ActionEnum.ActionRename:
					strValue = LResManager.GetString(UIPackage.RuleConfiguration, "ActionRename");
					break;
				// Values outside the fifteen cases yield an empty string, where the constructor
				// would leave null.
				default:
					strValue = "";
					break;
			}
			return strValue;
		}
	}
}
