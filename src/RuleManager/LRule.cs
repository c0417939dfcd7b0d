/*
 * Holds a rule's criteria and actions and moves the rule to and from one row of the rule table.
 * FromDataSet rebuilds a rule from a row, and RuleToDataSet writes one back. Actions map to column
 * groups by type, so a stored rule keeps at most one open action and one save action. The copy
 * constructor gives an editable copy that shares no criteria or action objects with its source.
 */
using System.Collections.Generic;
using System.Data;
using Calbelia.Pen.Utils;

namespace Calbelia.Pen.RuleManager
{
	/// <summary>
	/// What a rule looks for in a pen document.
	/// </summary>
	public class LCriteria
	{
		public RuleConst.ActivityEnum Activity { get; set; }

		public RuleConst.MatchingEnum MatchingTo { get; set; }

		public string To { get; set; } = "";

		public RuleConst.MatchingEnum MatchingTitle { get; set; }

		public string Title { get; set; } = "";

		public LCriteria Clone()
		{
			return (LCriteria)MemberwiseClone();
		}
	}

	/// <summary>
	/// A rule: when a pen document meets its criteria, its actions are done.
	/// In the rules' data set a rule is one row of the table "Rule" (see LRuleManager.CreateDataSet).
	/// </summary>
	public class LRule
	{
		public string Description { get; set; } = "";

		public bool IsActive { get; set; }

		/// <summary>
		/// Place in the list, from 1.
		/// </summary>
		public int Order { get; set; }

		public LCriteria Criteria { get; private set; } = new LCriteria();

		public List<LAction> Actions { get; private set; } = new List<LAction>();

		public LRule()
		{
		}

		public LRule(LRule aRule)
		{
			Description = aRule.Description;
			IsActive = aRule.IsActive;
			Order = aRule.Order;
			Criteria = aRule.Criteria.Clone();
			foreach (LAction action in aRule.Actions)
			{
				Actions.Add(action.Clone());
			}
		}

		public static LRule FromDataSet(DataSet aDataSet, int aIndex)
		{
			// Every cast expects a value of the column's type; a DBNull cell makes the cast throw.
			DataRow row = aDataSet.Tables["Rule"].Rows[aIndex];
			LRule rule = new LRule();
			rule.Order = (int)row["Order"];
			rule.IsActive = (bool)row["Active"];
			rule.Description = (string)row["Description"];
			rule.Criteria.Activity = (RuleConst.ActivityEnum)row["Activity"];
			rule.Criteria.MatchingTo = (RuleConst.MatchingEnum)row["MatchingTo"];
			rule.Criteria.To = (string)row["To"];
			rule.Criteria.MatchingTitle = (RuleConst.MatchingEnum)row["MatchingTitle"];
			rule.Criteria.Title = (string)row["Title"];
			// The SetTo and SetTitle actions are always added, even when off, so a loaded rule has
			// two to four actions.
			rule.Actions.Add(new LActionMITo((bool)row["SetTo"], (string)row["SetToText"]));
			rule.Actions.Add(new LActionMITitle((bool)row["SetTitle"], (string)row["SetTitleText"]));
			// ActionDefault (0) in OpenAs or SaveAs means there is no such action, so none is
			// added.
			if ((int)row["OpenAs"] != (int)RuleConst.ActionEnum.ActionDefault)
			{
				rule.Actions.Add(new LAction((RuleConst.ActionEnum)row["OpenAs"], (bool)row["Open"], ""));
			}
			if ((int)row["SaveAs"] != (int)RuleConst.ActionEnum.ActionDefault)
			{
				rule.Actions.Add(new LAction((RuleConst.ActionEnum)row["SaveAs"], (bool)row["Save"], (string)row["Folder"]));
			}
			return rule;
		}

		/// <summary>
		/// Writes the rule into aRow of aTable, as the rule at index aOrder.
		/// </summary>
		public static void RuleToDataSet(DataTable aTable, LRule aRule, ref DataRow aRow, int aOrder)
		{
			// Stored order is one-based: index 0 is written as 1, which matches the meaning of
			// Order.
			aRow["Order"] = aOrder + 1;
			aRow["Active"] = aRule.IsActive;
			aRow["Description"] = aRule.Description;
			aRow["Activity"] = (int)aRule.Criteria.Activity;
			aRow["MatchingTo"] = (int)aRule.Criteria.MatchingTo;
			aRow["To"] = aRule.Criteria.To;
			aRow["MatchingTitle"] = (int)aRule.Criteria.MatchingTitle;
			aRow["Title"] = aRule.Criteria.Title;
			// The action columns are reset to their defaults first, so an action the rule no
			// longer has does not survive from the row's old values.
			foreach (string column in new string[] { "SetTo", "SetToText", "SetTitle", "SetTitleText", "OpenAs", "Open", "SaveAs", "Save", "Folder" })
			{
				aRow[column] = aTable.Columns[column].DefaultValue;
			}
			// Example: at aOrder 2 with SetTo(on, "a"), SetTitle(off, "") and an ActionSendAsMail
			// action that is on, the row gets Order 3, SetTo true, SetToText "a", OpenAs 2 and
			// Open true, while SaveAs stays 0. Reloading that row yields three actions. A second
			// action in the same group overwrites the first.
			foreach (LAction action in aRule.Actions)
			{
				switch (action.ActionType)
				{
					case RuleConst.ActionEnum.ActionSetTo:
						aRow["SetTo"] = action.Enabled;
						aRow["SetToText"] = action.Text;
						break;
					case RuleConst.ActionEnum.ActionSetTitle:
						aRow["SetTitle"] = action.Enabled;
						aRow["SetTitleText"] = action.Text;
						break;
					case RuleConst.ActionEnum.ActionRename:
					case RuleConst.ActionEnum.ActionExportAsWord:
					case RuleConst.ActionEnum.ActionExportAsJpeg:
					case RuleConst.ActionEnum.ActionExportAsEMF:
						aRow["SaveAs"] = (int)action.ActionType;
						aRow["Save"] = action.Enabled;
						aRow["Folder"] = action.Text;
						break;
					default:
						aRow["OpenAs"] = (int)action.ActionType;
						aRow["Open"] = action.Enabled;
						break;
				}
			}
		}
	}
}
