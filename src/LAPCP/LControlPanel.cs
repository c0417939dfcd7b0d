/*
 * Builds the control panel window and runs it as the program's entry point. The rules page and the
 * Apply button share one CtrlApplyEvent, so whatever the page subscribes runs when Apply is
 * clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calbelia.Pen.RuleConfiguration;
using Calbelia.Pen.Utils;

namespace Calbelia.Pen.LAPCP
{
	/// <summary>
	/// The pen's control panel: the rules page and an Apply button.
	/// </summary>
	public class LControlPanel : Form
	{
		private CtrlApplyEvent m_ApplyEvent = new CtrlApplyEvent();

		public LControlPanel()
		{
			Text = "Pen Control Panel";
			Icon = LResManager.GetCommonIcon(LResManager.IconEnum.eApplication);
			ClientSize = new Size(560, 400);

			Button apply = new Button();
			apply.Name = "m_bApply";
			apply.Text = "Apply";
			// Firing empties the handler list before calling the handlers, so a handler runs once
			// per subscription.
			apply.Click += delegate { m_ApplyEvent.FireApplyEvent(); };
			FlowLayoutPanel bottom = new FlowLayoutPanel();
			bottom.FlowDirection = FlowDirection.RightToLeft;
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 36;
			bottom.Controls.Add(apply);

			LRuleConfigurationUI rules = new LRuleConfigurationUI();
			rules.Dock = DockStyle.Fill;
			rules.CAE = m_ApplyEvent;

			// Added before the bottom strip, so the strip docks first and the page fills the space
			// left above it.
			Controls.Add(rules);
			Controls.Add(bottom);
		}

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new LControlPanel());
		}
	}
}
