using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calbelia.Pen.LAPCP;
using Calbelia.Pen.RuleConfiguration;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.Utils;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calbelia.Pen.Tests
{
	/// <summary>
	/// The program as its user meets it: the control panel started on a rules file and applications
	/// of the test's own, and the modal dialogs that it opens, driven one step at a time.
	/// </summary>
	public class ControlPanel : IDisposable
	{
		static ControlPanel()
		{
			// The rules file is in the application data folder: the tests get one of their own
			Directory.CreateDirectory(Folder);
			// Folder's initializer runs before this body, and this runs before any test touches
			// the class, so the panel's application data folder is the tests' own.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
		}

		/// <summary>
		/// The tests' own folder, for what the program writes.
		/// </summary>
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "calbelia-tests");

		public readonly LControlPanel Window;
		private readonly Queue<Action<Form>> m_Steps = new Queue<Action<Form>>();

		/// <summary>
		/// Starts the control panel on the rules saved here, with the applications installed or not.
		/// </summary>
		public ControlPanel(bool appsInstalled, params LRule[] saved) : this(() => Prepare(appsInstalled, saved))
		{
		}

		/// <summary>
		/// Starts the control panel again, on what the last one left.
		/// </summary>
		public static ControlPanel Restart()
		{
			return new ControlPanel(() => { });
		}

		private ControlPanel(Action prepare)
		{
			// Runs before the panel is made, so the panel starts on what was just saved and
			// registered.
			prepare();
			Window = new LControlPanel();
			Window.Show();
			Application.DoEvents();
		}

		private static void Prepare(bool appsInstalled, LRule[] saved)
		{
			RegisterApplications(appsInstalled);
			SaveRules(saved);
		}

		/// <summary>
		/// Makes these rules the saved ones, as the page's Apply would.
		/// </summary>
		public static void SaveRules(params LRule[] saved)
		{
			DataSet rules = LRuleManager.CreateDataSet();
			for (int i = 0; i < saved.Length; i++)
			{
				DataRow row = rules.Tables["Rule"].NewRow();
				// The rule's position in the array becomes its order.
				LRule.RuleToDataSet(rules.Tables["Rule"], saved[i], ref row, i);
				rules.Tables["Rule"].Rows.Add(row);
			}
			LRuleManager.SaveDataSet(rules);
		}

		public static void RegisterApplications(bool installed)
		{
			foreach (string name in new string[] { LRuleManager.EMAIL_CLASS, LRuleManager.WORD_CLASS, LRuleManager.POSTIT_CLASS, LRuleManager.TODO_CLASS, LRuleManager.CALENDAR_CLASS })
			{
				if (installed)
					Registry.ClassesRoot.CreateSubKey(name).Close();
				else
					Registry.ClassesRoot.DeleteSubKeyTree(name, false);
			}
		}

		public static LRule Rule(string description)
		{
			LRule rule = new LRule();
			rule.Description = description;
			rule.IsActive = true;
			rule.Actions.Add(new LActionMITo(true, "TO@EXAMPLE.COM"));
			rule.Actions.Add(new LActionMITitle(false, ""));
			rule.Actions.Add(new LActionOpenEmail(true));
			rule.Actions.Add(new LActionExportRename(false, ""));
			return rule;
		}

		/// <summary>
		/// A rule with a value of its own in every field.
		/// </summary>
		public static LRule Meetings()
		{
			LRule rule = new LRule();
			rule.Description = "MEETINGS";
			rule.IsActive = true;
			rule.Criteria.Activity = RuleConst.ActivityEnum.ActivityCalendar;
			rule.Criteria.MatchingTo = RuleConst.MatchingEnum.MatchingIsExactly;
			rule.Criteria.To = "ME";
			rule.Criteria.MatchingTitle = RuleConst.MatchingEnum.MatchingDoNotContain;
			rule.Criteria.Title = "DRAFT";
			rule.Actions.Add(new LActionMITo(true, "TEAM@EXAMPLE.COM"));
			rule.Actions.Add(new LActionMITitle(true, "MEETING"));
			rule.Actions.Add(new LActionOpenToDo(true));
			rule.Actions.Add(new LActionExportEmf(true, "/tmp"));
			return rule;
		}

		public static string Criteria(LRule rule)
		{
			return rule.Criteria.Activity + " " + rule.Criteria.MatchingTo + " " + rule.Criteria.To + " " + rule.Criteria.MatchingTitle + " " + rule.Criteria.Title;
		}

		public static string[] Actions(LRule rule)
		{
			return rule.Actions.Select(a => a.ActionType + " " + a.Enabled + " " + a.Text).ToArray();
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			// Single throws unless exactly one control anywhere under root has that name.
			return (T)root.Controls.Find(name, true).Single();
		}

		public T Find<T>(string name) where T : Control
		{
			return Find<T>(Window, name);
		}

		public LRuleConfigurationUI Page
		{
			get { return Window.Controls.OfType<LRuleConfigurationUI>().Single(); }
		}

		public DataGrid Grid
		{
			get { return Find<DataGrid>("m_rulesDataGrid"); }
		}

		/// <summary>
		/// The rules as the page lists them: description, active, order.
		/// </summary>
		public string[] Listed
		{
			get { return ((DataView)Grid.DataSource).Cast<DataRowView>().Select(r => r["Description"] + "|" + r["Active"] + "|" + r["Order"]).ToArray(); }
		}

		public LRule ListedRule(int index)
		{
			return LRule.FromDataSet(((DataView)Grid.DataSource).Table.DataSet, index);
		}

		/// <summary>
		/// Queues what to do with the modal form that is on top when the step's turn comes.
		/// </summary>
		public ControlPanel Then(Action<Form> step)
		{
			m_Steps.Enqueue(step);
			return this;
		}

		/// <summary>
		/// Does 'open' (which shows a modal dialog) while the queued steps are run on the dialogs;
		/// a dialog left waiting for ten seconds is closed and the test fails.
		/// </summary>
		public void Run(Action open)
		{
			Exception failure = null;
			Form actedOn = null;
			bool busy = false;
			// Until the first step is taken, the ten seconds count from the start of Run.
			DateTime deadline = DateTime.Now.AddSeconds(10);
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				// The step posted for this dialog has not finished. Taking the next step now would
				// act on the same dialog again.
				if (busy && top == actedOn)
					return;
				// The top form changed, for example to a dialog the step opened, so the next step
				// may go to it.
				busy = false;
				if (top == null)
					return;
				if (m_Steps.Count > 0 && failure == null)
				{
					Action<Form> step = m_Steps.Dequeue();
					actedOn = top;
					busy = true;
					// Each step taken gives the next dialog a fresh ten seconds.
					deadline = DateTime.Now.AddSeconds(10);
					// Posted rather than run in the tick, so the step can open its own modal
					// dialog. Later ticks then serve that dialog from its message loop.
					top.BeginInvoke((MethodInvoker)delegate
					{
						try { step(top); }
						catch (Exception e) { failure = failure ?? e; }
						busy = false;
					});
				}
				else if (DateTime.Now > deadline || failure != null)
				{
					failure = failure ?? new TimeoutException("the dialog '" + top.Text + "' was left open");
					top.Close();
				}
			};
			timer.Start();
			try
			{
				open();
			}
			finally
			{
				// Disposed even when open throws, so the timer never acts on later dialogs.
				timer.Dispose();
			}
			// Lets posted work still pending run before failure is read.
			Application.DoEvents();
			if (failure != null)
				throw new Exception("while driving the dialogs", failure);
			// Every queued step must have been used.
			Assert.Empty(m_Steps);
		}

		public static void Select(Form form, string comboBox, string item)
		{
			ComboBox combo = Find<ComboBox>(form, comboBox);
			combo.SelectedItem = combo.Items.Cast<object>().Single(i => i.ToString() == item);
		}

		public static void Click(Form form, string button)
		{
			Find<Button>(form, button).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Answers a message box with the button of that text, after noting its caption.
		/// </summary>
		public static Action<Form> Answer(string button, List<string> captions)
		{
			return box =>
			{
				captions.Add(box.Text);
				box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
			};
		}

		/// <summary>
		/// A key pressed in the grid: true when the grid took it.
		/// </summary>
		public bool Key(Keys key)
		{
			Message down = Message.Create(Grid.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
			return Grid.PreProcessMessage(ref down);
		}

		/// <summary>
		/// A click on the grid at a cell, as the mouse gives it: down, click, up.
		/// </summary>
		public void ClickCell(int row, int column, int clicks = 1)
		{
			Rectangle cell = Grid.GetCellBounds(row, column);
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, clicks, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
			Raise(Grid, "OnMouseDown", e);
			// A double click raises OnDoubleClick in place of OnClick.
			Raise(Grid, clicks == 2 ? "OnDoubleClick" : "OnClick", e);
			Raise(Grid, "OnMouseUp", e);
		}

		public static void Raise(Control control, string method, EventArgs e)
		{
			// The Click handlers take EventArgs, so they are looked up by that type although a
			// MouseEventArgs is passed.
			Type argument = method.EndsWith("Click") ? typeof(EventArgs) : e.GetType();
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { argument }, null).Invoke(control, new object[] { e });
			Application.DoEvents();
		}

		public void Dispose()
		{
			Window.Dispose();
		}
	}
}
