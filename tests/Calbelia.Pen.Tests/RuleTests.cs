/*
 * Checks the smaller rules that the jobs rest on: the wizard's and editor's checks and the message
 * boxes they raise, the editor's criteria boxes and its offered applications, the grid's keys at
 * its edges, the display texts of each enum value and special folder, saving and reloading a rule,
 * copying a rule, and the single run of a handler on Apply. Message boxes are answered through
 * Answer, which records each box's caption so that the order of the warnings can be asserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calbelia.Pen.LAPCP;
using Calbelia.Pen.RuleConfiguration;
using Calbelia.Pen.RuleConfiguration.Helper;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.Utils;
using Xunit;
using static Calbelia.Pen.Tests.ControlPanel;
using Action = Calbelia.Pen.RuleConfiguration.Helper.Action;

namespace Calbelia.Pen.Tests
{
	/// <summary>
	/// The rules, branches and error paths that the jobs rest on.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void WizardWarnsOfEachEmptyFieldAndStays()
		{
			List<string> captions = new List<string>();
			using (ControlPanel panel = new ControlPanel(true))
			{
				// Twice Next: the first enters the e-mail step, the second meets the empty field
				// and raises a warning.
				panel.Then(w =>
					{
						Click(w, "m_bNext");
						Click(w, "m_bNext");
					})
					.Then(Answer("OK", captions))
					.Then(w =>
					{
						// With the condition filled but the replacement still empty, Next warns
						// again.
						Find<TextBox>(w, "m_tbIfEmail").Text = "boss";
						Click(w, "m_bNext");
					})
					.Then(Answer("OK", captions))
					.Then(w =>
					{
						// On the organise branch, Next with an empty field raises the third
						// warning.
						Click(w, "m_bPrevious");
						Find<RadioButton>(w, "m_rbOrganiseStep1").Checked = true;
						Click(w, "m_bNext");
						Click(w, "m_bNext");
					})
					.Then(Answer("OK", captions))
					.Then(w => Click(w, "m_bCancel"))
					.Run(() => panel.Find<Button>("m_wizardButton").PerformClick());

				Assert.Equal(new[] { "Rule Wizard", "Rule Wizard", "Rule Wizard" }, captions);
				// The wizard was cancelled, so no rule was added despite the warnings.
				Assert.Empty(panel.Listed);
			}
		}

		[Fact]
		public void EditorChecksDescriptionFolderNameAndActions()
		{
			List<string> captions = new List<string>();
			string offered = null;
			using (ControlPanel panel = new ControlPanel(true, Rule("OLD")))
			{
				panel.Then(e =>
					{
						// An empty description raises the first box, "Missing value".
						Find<TextBox>(e, "m_tbDescription").Text = "";
						Click(e, "m_bOk");
					})
					.Then(Answer("OK", captions))
					.Then(e =>
					{
						Find<TextBox>(e, "m_tbDescription").Text = "OLD";
						Find<CheckBox>(e, "m_cbSaveContentAs").Checked = true;
						// A save action with no folder raises a box captioned "Actions".
						Find<TextBox>(e, "m_tbIn").Text = "";
						Click(e, "m_bOk");
					})
					.Then(Answer("OK", captions))
					.Then(e =>
					{
						// With the folder filled, the description OLD clashes with the saved rule,
						// and the editor reopens offering "OLD 2".
						Find<TextBox>(e, "m_tbIn").Text = "/tmp";
						Click(e, "m_bOk");
					})
					.Then(Answer("OK", captions))
					.Then(e =>
					{
						offered = Find<TextBox>(e, "m_tbDescription").Text;
						// With the save action unchecked again, the editor warns under "Actions"
						// once more; that box is answered Cancel and no rule is added.
						Find<CheckBox>(e, "m_cbSaveContentAs").Checked = false;
						Click(e, "m_bOk");
					})
					.Then(Answer("Cancel", captions))
					.Run(() => panel.Find<Button>("m_newRuleButton").PerformClick());

				Assert.Equal(new[] { "Missing value", "Actions", "Rule Editor", "Actions" }, captions);
				Assert.Equal("OLD 2", offered);
				Assert.Equal(new[] { "OLD|True|1" }, panel.Listed);
			}
		}

		[Fact]
		public void EditorCriteriaTextsGoUpperCaseAndAnythingLocksThem()
		{
			List<string> seen = new List<string>();
			using (ControlPanel panel = new ControlPanel(true))
			{
				panel.Then(e =>
					{
						foreach (string field in new[] { "To", "Title" })
						{
							TextBox box = Find<TextBox>(e, "m_tbCriteria" + field);
							box.Text = "boss";
							// Leaving the box is expected to turn its text upper case; choosing
							// Anything makes it read-only but keeps the text, and Contains unlocks
							// it.
							Raise(box, "OnLeave", EventArgs.Empty);
							seen.Add(box.Text);
							Select(e, "m_cobCriteria" + field, "Anything");
							seen.Add(box.Text + box.ReadOnly);
							Select(e, "m_cobCriteria" + field, "Contains");
							seen.Add(box.ReadOnly.ToString());
						}
						Click(e, "m_bCancel");
					})
					.Run(() => panel.Find<Button>("m_newRuleButton").PerformClick());

				Assert.Equal(new[] { "BOSS", "True", "False", "BOSS", "True", "False" }, seen);
			}
		}

		[Fact]
		public void EditorOffersOnlyInstalledApplicationsAndTheOneTheRuleUses()
		{
			// Without registered applications, only E-mail is offered, because the edited rule
			// MAIL opens as e-mail.
			Assert.Equal(new[] { "E-mail" }, OfferedApplications(false));
			Assert.Equal(new[] { "Calendar", "E-mail", "Post-it", "To-do", "Word document" }, OfferedApplications(true));
		}

		private static string[] OfferedApplications(bool installed)
		{
			string[] openAs = null;
			string[] saveAs = null;
			using (ControlPanel panel = new ControlPanel(installed, Rule("MAIL")))
			{
				panel.Then(e =>
					{
						openAs = Find<ComboBox>(e, "m_cobOpenAs").Items.Cast<object>().Select(i => i.ToString()).ToArray();
						saveAs = Find<ComboBox>(e, "m_cobSaveContentAs").Items.Cast<object>().Select(i => i.ToString()).ToArray();
						Click(e, "m_bCancel");
					})
					.Run(() => panel.ClickCell(0, 2, 2));
			}
			// Word document is offered to save as only when the Word class is registered.
			Assert.Equal(installed, saveAs.Contains("Word document"));
			return openAs;
		}

		[Fact]
		public void GridKeysStopAtTheFirstAndLastRowAndLeaveOtherKeys()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("A"), Rule("B")))
			{
				panel.ClickCell(0, 2);
				// Up on the first row and Down on the last are still taken, but the selection
				// stays where it was.
				Assert.True(panel.Key(Keys.Up));
				Assert.Equal(0, panel.Grid.CurrentRowIndex);
				panel.ClickCell(1, 2);
				Assert.True(panel.Key(Keys.Down));
				Assert.Equal(1, panel.Grid.CurrentRowIndex);
				// Delete sent through PreProcessMessage is not taken, unlike the KeyDown in the
				// jobs, which removes a row.
				Assert.False(panel.Key(Keys.Delete));
			}
		}

		[Fact]
		public void SpecialFolderIsNamedByItsLastFolder()
		{
			// Trailing separators do not change the name, which is the last folder; Path keeps the
			// text as it was given.
			SpecialFolder folder = new SpecialFolder("/home/pen/Pictures//");
			Assert.Equal("Pictures", folder.ToString());
			Assert.Equal("/home/pen/Pictures//", folder.Path);
		}

		[Fact]
		public void EveryActivityMatchingAndActionHasItsText()
		{
			foreach (RuleConst.ActivityEnum value in Enum.GetValues(typeof(RuleConst.ActivityEnum)))
				AssertText(new Activity(value), Activity.GetStringFromValue((uint)value));
			foreach (RuleConst.MatchingEnum value in Enum.GetValues(typeof(RuleConst.MatchingEnum)))
				AssertText(new Matching(value), Matching.GetStringFromValue((uint)value));
			// SetTo and SetTitle are skipped; every other value must have a text of its own.
			foreach (RuleConst.ActionEnum value in Enum.GetValues(typeof(RuleConst.ActionEnum)))
				if (value != RuleConst.ActionEnum.ActionSetTo && value != RuleConst.ActionEnum.ActionSetTitle)
					AssertText(new Action(value), Action.GetStringFromValue((uint)value));
			Assert.Equal("Anything", new Matching(RuleConst.MatchingEnum.MatchingIsEmpty).ToString());
			Assert.Equal("Hardcopy", new Action(RuleConst.HardcopyAction).ToString());
		}

		private static void AssertText(IHelper helper, string fromValue)
		{
			Assert.False(string.IsNullOrEmpty(helper.ToString()), helper.Value + " has no text");
			Assert.Equal(helper.ToString(), fromValue);
		}

		[Fact]
		public void SavedRuleKeepsEveryFieldAndItsCopyIsItsOwn()
		{
			LRule rule = Meetings();
			rule.IsActive = false;
			rule.Actions[1] = new LActionMITitle(false, "MEETING");
			SaveRules(Rule("FIRST"), rule);

			// The second saved rule reloads with order 2, and its inactive flag and disabled title
			// action are kept.
			LRule loaded = LRule.FromDataSet(LRuleManager.LoadDataSet(), 1);
			Assert.Equal("MEETINGS False 2", loaded.Description + " " + loaded.IsActive + " " + loaded.Order);
			Assert.Equal(Criteria(rule), Criteria(loaded));
			Assert.Equal(Actions(rule), Actions(loaded));

			// The copy is changed and cleared, and the loaded rule must stay as it was.
			LRule copy = new LRule(loaded);
			copy.Criteria.To = "YOU";
			copy.Actions.Clear();
			Assert.Equal(Criteria(rule), Criteria(loaded));
			Assert.Equal(Actions(rule), Actions(loaded));
		}

		[Fact]
		public void ApplyRunsAHandlerOnceHoweverOftenItSubscribed()
		{
			int runs = 0;
			void OnApply() { runs++; }
			CtrlApplyEvent apply = new CtrlApplyEvent();
			apply.SubscribeToApplyEvent(OnApply);
			// SubscribeToApplyEvent skips a handler already in the list, and FireApplyEvent swaps
			// in an empty list before running, so a later fire would run nothing.
			apply.SubscribeToApplyEvent(OnApply);
			apply.FireApplyEvent();
			Assert.Equal(1, runs);
		}
	}
}
