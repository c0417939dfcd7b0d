/*
 * Each test starts a new control panel on rules saved beforehand, with the test applications
 * registered or removed, and then acts as a user would. It clicks buttons, cells and keys on the
 * page, or queues steps with Then and calls Run, so that each step acts on whichever modal wizard,
 * editor or message box is on top. Results are read through Listed, which gives each grid row as
 * description, active flag and order, and through ListedRule for the full criteria and actions.
 * Tests that press Apply start a second panel with Restart to check what was written to the rules
 * file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calbelia.Pen.RuleConfiguration;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.Utils;
using Microsoft.Win32;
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
				// SaveRules numbers the rows from index 0, yet the page is expected to list the
				// orders from 1, with the grid's columns in the order Order, Active, Description.
				Assert.Equal(new[] { "FIRST|True|1", "SECOND|True|2" }, panel.Listed);
				Assert.Equal(new[] { "Order", "Active", "Description" }, panel.Grid.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.HeaderText));
			}
		}

		[Fact]
		public void Job02_WizardEmailBranch()
		{
			using (ControlPanel panel = new ControlPanel(true))
			{
				// Run clicks the wizard button and then performs these three steps one after
				// another, each on the wizard as it stands when that step's turn comes.
				panel.Then(w => Click(w, "m_bNext"))
					.Then(w => Click(w, "m_bPrevious"))
					.Then(w =>
					{
						// Back at the first step, the e-mail branch is expected to be chosen
						// already because the applications are registered.
						Assert.True(Find<RadioButton>(w, "m_rbEmailStep1").Checked);
						Click(w, "m_bNext");
						Find<TextBox>(w, "m_tbIfEmail").Text = "boss";
						Find<TextBox>(w, "m_tbReplaceEmail").Text = "boss@example.com";
						Click(w, "m_bNext");
					})
					.Run(() => panel.Find<Button>("m_wizardButton").PerformClick());

				// The wizard is expected to name the rule after the typed address in upper case,
				// while the test compares the stored To ignoring case.
				Assert.Equal("SpeedMail BOSS|True|1", panel.Listed.Single());
				LRule rule = panel.ListedRule(0);
				Assert.Equal(RuleConst.ActivityEnum.ActivityEmail, rule.Criteria.Activity);
				Assert.Equal(RuleConst.MatchingEnum.MatchingContains, rule.Criteria.MatchingTo);
				Assert.Equal("boss", rule.Criteria.To, true);
				Assert.Equal(new[] { "ActionSetTo True boss@example.com", "ActionSetTitle False ", "ActionSendAsMail True ", "ActionRename False " },
					Actions(rule));
			}
		}
	
		[Fact]
		public void Job03_WizardOrganiseBranch()
		{
			// RegisterApplications(false) deletes every class key, so each IsXxxAvailable property
			// reads false for this panel.
			using (ControlPanel panel = new ControlPanel(false))
			{
				string[] saveAs = null;
				panel.Then(w =>
					{
						// With no mail class registered, the e-mail branch is expected to be
						// disabled and the organise branch chosen instead.
						Assert.False(Find<RadioButton>(w, "m_rbEmailStep1").Enabled);
						Assert.True(Find<RadioButton>(w, "m_rbOrganiseStep1").Checked);
						Click(w, "m_bNext");
						saveAs = Find<ComboBox>(w, "m_cobSaveOrganise").Items.Cast<object>().Select(i => i.ToString()).ToArray();
						Select(w, "m_cobSaveOrganise", "JPEG picture");
						Find<TextBox>(w, "m_tbIfOrganise").Text = "invoice";
						Click(w, "m_bNext");
					})
					.Run(() => panel.Find<Button>("m_wizardButton").PerformClick());

				// These three save formats are offered even though no application is registered.
				Assert.Equal(new[] { "EMF vector file", "Hardcopy", "JPEG picture" }, saveAs);
				Assert.Equal("SpeedFile INVOICE|True|1", panel.Listed.Single());
				LRule rule = panel.ListedRule(0);
				Assert.Equal(RuleConst.ActivityEnum.ActivityNote, rule.Criteria.Activity);
				Assert.Equal(RuleConst.MatchingEnum.MatchingContains, rule.Criteria.MatchingTo);
				LAction export = rule.Actions.Last();
				Assert.Equal(RuleConst.ActionEnum.ActionExportAsJpeg, export.ActionType);
				Assert.True(export.Enabled);
				// The wizard's export goes to the personal documents folder, not to the pen
				// documents folder that the editor uses in the next test.
				Assert.Equal(LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.MY_DOCUMENT), export.Text);
			}
		}

		[Fact]
		public void Job04_NewRuleInTheEditor()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("OLD")))
			{
				string description = null;
				panel.Then(e =>
					{
						// The description is read before it is overwritten, to check the default
						// that a new rule starts with.
						description = Find<TextBox>(e, "m_tbDescription").Text;
						Find<TextBox>(e, "m_tbDescription").Text = "INVOICES";
						Select(e, "m_cobActivityIs", "Note");
						Select(e, "m_cobCriteriaTo", "Ends with");
						Find<TextBox>(e, "m_tbCriteriaTo").Text = "ACCOUNTS";
						Select(e, "m_cobCriteriaTitle", "Anything");
						Find<CheckBox>(e, "m_cbSetTitle").Checked = true;
						Find<TextBox>(e, "m_tbSetTitle").Text = "INVOICE";
						Find<CheckBox>(e, "m_cbOpenAs").Checked = true;
						Select(e, "m_cobOpenAs", "Word document");
						Find<CheckBox>(e, "m_cbSaveContentAs").Checked = true;
						Select(e, "m_cobSaveContentAs", "JPEG picture");
						Click(e, "m_bOk");
					})
					.Run(() => panel.Find<Button>("m_newRuleButton").PerformClick());

				Assert.Equal("Rule", description);
				// A new rule goes to the top of the list and the existing rule is renumbered to 2.
				Assert.Equal(new[] { "INVOICES|True|1", "OLD|True|2" }, panel.Listed);
				LRule rule = panel.ListedRule(0);
				// Choosing Anything for the title is expected to be stored as MatchingIsEmpty with
				// an empty title text.
				Assert.Equal("ActivityNote MatchingEndWith ACCOUNTS MatchingIsEmpty ", Criteria(rule));
				// The editor's default save folder is GetMyPenDocPath, which is the Personal
				// folder joined with the pen documents subfolder.
				Assert.Equal(new[] { "ActionSetTo False ", "ActionSetTitle True INVOICE", "ActionExportAsWordDocument True ",
					"ActionExportAsJpeg True " + LRegManager.GetMyPenDocPath() }, Actions(rule));
			}

			// With no application installed there is none to open as; a description that differs only in case is free
			using (ControlPanel panel = new ControlPanel(false, Rule("OLD")))
			{
				panel.Then(e =>
					{
						Find<TextBox>(e, "m_tbDescription").Text = "old";
						Find<CheckBox>(e, "m_cbSetTo").Checked = true;
						Click(e, "m_bOk");
					})
					.Run(() => panel.Find<Button>("m_newRuleButton").PerformClick());

				Assert.Equal(new[] { "old|True|1", "OLD|True|2" }, panel.Listed);
				// Without a registered mail class, the editor must not add an action that sends
				// the rule as mail.
				Assert.DoesNotContain(panel.ListedRule(0).Actions, a => a.ActionType == RuleConst.ActionEnum.ActionSendAsMail);
			}
		}

		[Fact]
		public void Job05_EditShowsEveryValueAndUpdatesTheRule()
		{
			LRule saved = Meetings();
			using (ControlPanel panel = new ControlPanel(true, saved))
			{
				string[] shown = null;
				panel.Then(e =>
					{
						// Each control reads as its text, followed by the checked state for a
						// check box and " (off)" when disabled; the expected list has no disabled
						// control.
						shown = new[] { "m_tbDescription", "m_cobActivityIs", "m_cobCriteriaTo", "m_tbCriteriaTo", "m_cobCriteriaTitle", "m_tbCriteriaTitle",
							"m_cbSetTo", "m_tbSetTo", "m_cbSetTitle", "m_tbSetTitle", "m_cbOpenAs", "m_cobOpenAs", "m_cbSaveContentAs", "m_cobSaveContentAs", "m_tbIn", "m_bInBrowse" }
							.Select(name => Find<Control>(e, name)).Select(c => c.Text + (c is CheckBox ? ((CheckBox)c).Checked.ToString() : "") + (c.Enabled ? "" : " (off)")).ToArray();
						Find<TextBox>(e, "m_tbDescription").Text = "TEAM MEETINGS";
						Click(e, "m_bOk");
					})
					.Run(() => panel.ClickCell(0, 2, 2));

				Assert.Equal(new[] { "MEETINGS", "Calendar", "Is exactly", "ME", "Does not contain", "DRAFT",
					"Set To:True", "TEAM@EXAMPLE.COM", "Set Title:True", "MEETING", "Open as:True", "To-do", "Save content as:True", "EMF vector file", "/tmp", "Browse..." }, shown);
				Assert.Equal("TEAM MEETINGS|True|1", panel.Listed.Single());
				// Only the description was changed, so the criteria and actions must come back
				// exactly as saved.
				Assert.Equal(Criteria(saved), Criteria(panel.ListedRule(0)));
				Assert.Equal(Actions(saved), Actions(panel.ListedRule(0)));
			}

			// The description of another rule: the editor says so and opens again with a free one
			List<string> captions = new List<string>();
			using (ControlPanel panel = new ControlPanel(true, Rule("FIRST"), Rule("SECOND")))
			{
				panel.Then(e =>
					{
						Find<TextBox>(e, "m_tbDescription").Text = "FIRST";
						Click(e, "m_bOk");
					})
					.Then(Answer("OK", captions))
					.Then(e => Click(e, "m_bOk"))
					.Run(() => panel.ClickCell(1, 2, 2));

				Assert.Equal(new[] { "Rule Editor" }, captions);
				// The reopened editor is expected to offer the clashing name followed by " 2",
				// which is then saved for the second row.
				Assert.Equal(new[] { "FIRST|True|1", "FIRST 2|True|2" }, panel.Listed);
			}
		}

		[Fact]
		public void Job06_DuplicateInsertsAUniqueCopyBelow()
		{
			// From no rules: the page makes them, so its grid goes through the first row put into an empty list
			using (ControlPanel panel = new ControlPanel(true))
			{
				foreach (string to in new[] { "alice", "bob" })
				{
					// For each address, the first step leaves the wizard's opening page on the
					// default e-mail branch and the second fills in the fields and finishes.
					panel.Then(w => Click(w, "m_bNext"))
						.Then(w =>
						{
							Find<TextBox>(w, "m_tbIfEmail").Text = to;
							Find<TextBox>(w, "m_tbReplaceEmail").Text = to + "@example.org";
							Click(w, "m_bNext");
						})
						.Run(() => panel.Find<Button>("m_wizardButton").PerformClick());
				}
				// Row 1 holds ALICE because each wizard rule is put on top; the first copy goes
				// right below it as "ALICE 2".
				panel.ClickCell(1, 2);
				panel.Find<Button>("m_duplicateButton").PerformClick();
				// Row 1 is ALICE again, so the second copy also goes right below it, takes the
				// next free number 3 and pushes "ALICE 2" down to order 4.
				panel.ClickCell(1, 2);
				panel.Find<Button>("m_duplicateButton").PerformClick();

				Assert.Equal(new[] { "SpeedMail BOB|True|1", "SpeedMail ALICE|True|2", "SpeedMail ALICE 3|True|3", "SpeedMail ALICE 2|True|4" }, panel.Listed);
				Assert.Equal(Actions(panel.ListedRule(1)), Actions(panel.ListedRule(2)));
			}
		}

		[Fact]
		public void Job07_RemoveRenumbersAndDisablesTheButtonsWhenNothingIsLeft()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("A"), Rule("B"), Rule("C")))
			{
				panel.ClickCell(1, 2);
				// Removing the middle row renumbers the rows that remain, so C moves from order 3
				// to 2.
				panel.Find<Button>("m_removeButton").PerformClick();
				Assert.Equal(new[] { "A|True|1", "C|True|2" }, panel.Listed);

				// The Delete key is raised as a KeyDown on the grid and is expected to remove the
				// current row each time, here both rows that are left.
				Raise(panel.Grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Raise(panel.Grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Empty(panel.Listed);
				Assert.False(panel.Find<Button>("m_removeButton").Enabled || panel.Find<Button>("m_editButton").Enabled || panel.Find<Button>("m_duplicateButton").Enabled);
			}
		}

		[Fact]
		public void Job08_ToggleActiveByClickAndBySpace()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("A"), Rule("B")))
			{
				// A single click in column 1 (Active) toggles that row's flag.
				panel.ClickCell(1, 1);
				Assert.Equal(new[] { "A|True|1", "B|False|2" }, panel.Listed);

				// Space toggles the current row, which the click above left on B.
				Raise(panel.Grid, "OnKeyDown", new KeyEventArgs(Keys.Space));
				Assert.Equal(new[] { "A|True|1", "B|True|2" }, panel.Listed);
			}
		}

		[Fact]
		public void Job09_DragARowToReorder()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("A"), Rule("B"), Rule("C")))
			{
				Rectangle from = panel.Grid.GetCellBounds(0, 2);
				Rectangle to = panel.Grid.GetCellBounds(2, 2);
				// A press on row 0, a move to row 2 and a release there form a drag; A is expected
				// to move to the end while the current row follows it to index 2.
				Raise(panel.Grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X + 5, from.Y + 5, 0));
				Raise(panel.Grid, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X + 5, to.Y + 5, 0));
				Raise(panel.Grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X + 5, to.Y + 5, 0));

				Assert.Equal(new[] { "B|True|1", "C|True|2", "A|True|3" }, panel.Listed);
				Assert.Equal(2, panel.Grid.CurrentRowIndex);
				panel.Find<Button>("m_bApply").PerformClick();
				// Restart runs no preparation, so the new panel reads the rules file that Apply
				// wrote.
				using (ControlPanel next = ControlPanel.Restart())
				{
					Assert.Equal(new[] { "B|True|1", "C|True|2", "A|True|3" }, next.Listed);
				}
			}
		}

		[Fact]
		public void Job10_ApplySavesTheRulesForTheNextStart()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("A"), Rule("B")))
			{
				panel.ClickCell(1, 1);
				panel.Find<Button>("m_bApply").PerformClick();
				using (ControlPanel next = ControlPanel.Restart())
				{
					// The toggled flag survives only because Apply saved it before the restart.
					Assert.Equal(new[] { "A|True|1", "B|False|2" }, next.Listed);
				}
			}
		}
	
		[Fact]
		public void Job11_BrowseForTheInFolder()
		{
			using (ControlPanel panel = new ControlPanel(true))
			{
				string folder = null;
				panel.Then(e =>
					{
						Find<CheckBox>(e, "m_cbSaveContentAs").Checked = true;
						Click(e, "m_bInBrowse");
					})
					.Then(browse =>
					{
						TreeView tree = browse.Controls.OfType<TreeView>().Single();
						tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Personal");
						browse.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
					})
					.Then(e =>
					{
						folder = Find<TextBox>(e, "m_tbIn").Text;
						Click(e, "m_bCancel");
					})
					.Run(() => panel.Find<Button>("m_newRuleButton").PerformClick());

				// The editor is cancelled, yet the folder that was picked must already be in the
				// In box.
				Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), folder);
			}
		}

		[Fact]
		public void Job12_HelpOpensTheHelpBookOfTheLanguage()
		{
			string log = Path.Combine(Folder, "help-viewer.log");
			File.Delete(log);
			// TMPDIR and the help viewer variable send the program's help request to a script kept
			// in a stubs folder.
			Environment.SetEnvironmentVariable("TMPDIR", Folder);
			string stubs = AppDomain.CurrentDomain.BaseDirectory;
			// The loop walks up from the test binaries until it reaches a folder that holds a
			// stubs directory.
			while (!Directory.Exists(Path.Combine(stubs, "stubs")))
				stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(stubs, "stubs", "help-viewer.sh"));
			// The value name Language is RegEnum.eLanguage without its 'e'; SetCurrentCulture
			// reads it from the machine key.
			Registry.LocalMachine.CreateSubKey(LRegManager.PRODUCT_KEY).SetValue("Language", "en");
			using (ControlPanel panel = new ControlPanel(true))
			{
				panel.Then(e =>
					{
						Click(e, "m_bHelp");
						Click(e, "m_bCancel");
					})
					.Run(() => panel.Find<Button>("m_newRuleButton").PerformClick());
			}

			// The help script may run after the panel has closed, so the log is polled for up to
			// ten seconds, then given a short extra time to be written.
			for (int i = 0; i < 100 && !File.Exists(log); i++)
				Thread.Sleep(100);
			Thread.Sleep(200);
			// The expected path is the program folder, then the language folder, then the help
			// book, which the script reports as missing.
			Assert.Equal("help: " + AppDomain.CurrentDomain.BaseDirectory + "en/io.chm (missing)", File.ReadAllText(log).Trim());
		}

		[Fact]
		public void Job13_GridKeysMoveTheSelectionAndTabLeaves()
		{
			using (ControlPanel panel = new ControlPanel(true, Rule("A"), Rule("B"), Rule("C")))
			{
				panel.ClickCell(0, 2);
				Assert.True(panel.Key(Keys.Down));
				Assert.Equal(1, panel.Grid.CurrentRowIndex);
				Assert.True(panel.Key(Keys.Up));
				Assert.Equal(0, panel.Grid.CurrentRowIndex);
				// PageDown and Return must both be taken by the grid, and the selection is
				// expected to end on row 0.
				Assert.True(panel.Key(Keys.PageDown));
				Assert.True(panel.Key(Keys.Return));
				Assert.Equal(0, panel.Grid.CurrentRowIndex);

				// Tab is taken too, and focus leaves the grid for the wizard button.
				Assert.True(panel.Key(Keys.Tab));
				Assert.Same(panel.Find<Button>("m_wizardButton"), panel.Page.ActiveControl);
			}
		}

		[Fact]
		public void Job14_RuleConfigurationWizardOpensTheWizard()
		{
			using (ControlPanel panel = new ControlPanel(true))
			{
				Form opened = null;
				panel.Then(w =>
					{
						opened = w;
						Click(w, "m_bCancel");
					})
					.Run(() => panel.Page.RuleConfigurationWizard());

				// Calling the page's wizard method directly opens the wizard, and cancelling it
				// adds no rule.
				Assert.IsType<LRuleWizard>(opened);
				Assert.Empty(panel.Listed);
			}
		}
	}
}
