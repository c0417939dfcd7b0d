using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calbelia.Pen.RuleConfiguration;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.Utils;
using Xunit;
using static Calbelia.Pen.Tests.ControlPanel;

namespace Calbelia.Pen.Tests
{
	/// <summary>
	/// One test a job of ../shared/JOBS.md, through the program as it starts.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void Job01_StartListsTheSavedRules()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("FIRST"), Rule("SECOND")))
			{
				Assert.Equal(new[] { "FIRST|True|1", "SECOND|True|2" }, panel.Listed);
				Assert.Equal(new[] { "Order", "Active", "Description" }, panel.Grid.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.HeaderText));
			}
		}

		[Fact]
		public void Job02_WizardEmailBranch()
		{
			using (ControlPanel panel = new ControlPanel(true))
			{
				panel.Then(w => Click(w, "m_bNext"))
					.Then(w => Click(w, "m_bPrevious"))
					.Then(w =>
					{
						Assert.True(Find<RadioButton>(w, "m_rbEmailStep1").Checked);
						Click(w, "m_bNext");
						Find<TextBox>(w, "m_tbIfEmail").Text = "boss";
						Find<TextBox>(w, "m_tbReplaceEmail").Text = "boss@example.com";
						Click(w, "m_bNext");
					})
					.Run(() => panel.Find<Button>("m_wizardButton").PerformClick());

				Assert.Equal("SpeedMail BOSS|True|1", panel.Listed.Single());
				LRule rule = panel.ListedRule(0);
				Assert.Equal(RuleConst.ActivityEnum.ActivityEmail, rule.Criteria.Activity);
				Assert.Equal(RuleConst.MatchingEnum.MatchingContains, rule.Criteria.MatchingTo);
				Assert.Equal("boss", rule.Criteria.To, true);
				Assert.Equal(new[] { "ActionSetTo True boss@example.com", "ActionSetTitle False ", "ActionSendAsMail True ", "ActionRename False " },
					rule.Actions.Select(a => a.ActionType + " " + a.Enabled + " " + a.Text));
			}
		}
	}
}
