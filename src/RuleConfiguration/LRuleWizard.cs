/*
 * Runs a two-step wizard that fills in a rule object handed over by the caller. Step one chooses
 * between an email rule and an organise rule, and the email choice is disabled when email is not
 * available. The first Next swaps the fill area to the matching step-two panel and, for organise,
 * fills the activity and location combo boxes. The second Next checks the text boxes, writes
 * description, criteria and actions into the shared rule, sets DialogResult to OK and closes.
 * Previous goes back to step one, and which step is current is read back from panel visibility.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Calbelia.Pen.Utils;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.RuleConfiguration.Helper;
using Action = Calbelia.Pen.RuleConfiguration.Helper.Action;


namespace Calbelia.Pen.RuleConfiguration
{
	/// <summary>
	/// Wizard dialog that creates a rule.
	/// </summary>
	public class LRuleWizard : LioDialog
	{
		private System.Windows.Forms.Panel m_pBase;
		private System.Windows.Forms.Panel m_pBottom;
		private System.Windows.Forms.Button m_bCancel;
		private System.Windows.Forms.Button m_bPrevious;
		private System.Windows.Forms.Button m_bNext;
		private System.Windows.Forms.Panel m_pFill;
		private System.Windows.Forms.Panel m_pStep1;
		private System.Windows.Forms.Panel m_pStep2Email;
		private System.Windows.Forms.Panel m_pStep2Organise;
		private System.Windows.Forms.Label m_lHowStep1;
		private System.Windows.Forms.RadioButton m_rbOrganiseStep1;
		private System.Windows.Forms.RadioButton m_rbEmailStep1;
		private System.Windows.Forms.ComboBox m_cobSaveOrganise;
		private System.Windows.Forms.TextBox m_tbIfOrganise;
		private System.Windows.Forms.Label m_lLocatedOrganise;
		private System.Windows.Forms.Label m_lSaveOrganise;
		private System.Windows.Forms.Label m_lIfOrganise;
		private System.Windows.Forms.Label m_lForOrganise;
		private System.Windows.Forms.TextBox m_tbReplaceEmail;
		private System.Windows.Forms.TextBox m_tbIfEmail;
		private System.Windows.Forms.Label m_lThenEmail;
		private System.Windows.Forms.Label m_lReplaceEmail;
		private System.Windows.Forms.Label m_lIfEmail;
		private System.Windows.Forms.Label m_lForEmail;
		private System.Windows.Forms.ComboBox m_cobLocated;
		private System.Windows.Forms.ToolTip m_ToolTip;
		private System.Windows.Forms.Label m_lIfExplain;
		private System.Windows.Forms.Label m_lReplaceExplain;
		/// <summary>
		/// The caller's rule object, held by reference; the wizard changes its fields and action
		/// list in place, so the caller sees the result after an OK close.
		/// </summary>
		private LRule m_Rule;
		/// <summary>
		/// Four folders in a fixed order: application data, desktop, my documents, my pictures.
		/// m_cobSaveOrganise_SelectedIndexChanged picks default locations by index 0, 1 and 2, so
		/// this order must not change.
		/// </summary>
		private SpecialFolder[] m_SpecialFolders;
		private System.Windows.Forms.Label m_lToExplain;
		private System.ComponentModel.IContainer components;

		#region Constructor / Destructor
		/// <summary>
		/// Constructors
		/// </summary>
		public LRuleWizard(ref LRule aRule)
		{
            // Done before InitializeComponent so the culture is set before the form loads its
            // localized resource strings.
            LResManager.SetCurrentCulture();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Set default settings
			//
			this.m_rbEmailStep1.Enabled = true;
			// Email is the default choice; the block below overrides it when email is unavailable.
			this.m_rbEmailStep1.Checked = true;
			this.m_rbOrganiseStep1.Enabled = true;
			this.m_rbOrganiseStep1.Checked = false;
			this.m_bNext.Text = LResManager.GetString(UIPackage.eWizard, "RuleWizardButtonNext_Done_Next");


			//
			// Get the rule
			//
			m_Rule = aRule;

			//
			// Set icon
			//
			this.Icon = LResManager.GetCommonIcon(LResManager.IconEnum.eRICO_RULES);

			//
			// Get Special folders
			//
			m_SpecialFolders = new SpecialFolder[4];
			// Each lookup may yield a path equal to SpecialFolder.INVALID_PATH; such entries stay
			// in the array but are left out when the location combo box is filled.
			m_SpecialFolders[0] = new SpecialFolder(LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.APP_DATA));
			m_SpecialFolders[1] = new SpecialFolder(LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.DESKTOP));
			m_SpecialFolders[2] = new SpecialFolder(LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.MY_DOCUMENT));
			m_SpecialFolders[3] = new SpecialFolder(LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.MY_PICTURE));

			//
			// Display Step1
			//
			this.m_pStep1.Dock = DockStyle.Fill;

			//
			// Special case when Email is not available --> Organise by default
			//
			if (LRuleManager.IsEmailAvailable == false)
			{
				// Checking the organise radio button also unchecks the email one, because both sit
				// in the same panel.
				this.m_rbEmailStep1.Enabled = false;
				this.m_rbOrganiseStep1.Checked = true;

			}
			// Puts keyboard focus on Next so the preselected choice can be confirmed at once.
			m_bNext.Focus();
			m_bNext.Select();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LRuleWizard));
			this.m_lHowStep1 = new System.Windows.Forms.Label();
			this.m_rbOrganiseStep1 = new System.Windows.Forms.RadioButton();
			this.m_rbEmailStep1 = new System.Windows.Forms.RadioButton();
			this.m_bCancel = new System.Windows.Forms.Button();
			this.m_ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_bPrevious = new System.Windows.Forms.Button();
			this.m_bNext = new System.Windows.Forms.Button();
			this.m_pStep1 = new System.Windows.Forms.Panel();
			this.m_pFill = new System.Windows.Forms.Panel();
			this.m_pStep2Email = new System.Windows.Forms.Panel();
			this.m_lReplaceExplain = new System.Windows.Forms.Label();
			this.m_lIfExplain = new System.Windows.Forms.Label();
			this.m_tbReplaceEmail = new System.Windows.Forms.TextBox();
			this.m_tbIfEmail = new System.Windows.Forms.TextBox();
			this.m_lThenEmail = new System.Windows.Forms.Label();
			this.m_lReplaceEmail = new System.Windows.Forms.Label();
			this.m_lIfEmail = new System.Windows.Forms.Label();
			this.m_lForEmail = new System.Windows.Forms.Label();
			this.m_pStep2Organise = new System.Windows.Forms.Panel();
			this.m_lToExplain = new System.Windows.Forms.Label();
			this.m_cobLocated = new System.Windows.Forms.ComboBox();
			this.m_cobSaveOrganise = new System.Windows.Forms.ComboBox();
			this.m_tbIfOrganise = new System.Windows.Forms.TextBox();
			this.m_lLocatedOrganise = new System.Windows.Forms.Label();
			this.m_lSaveOrganise = new System.Windows.Forms.Label();
			this.m_lIfOrganise = new System.Windows.Forms.Label();
			this.m_lForOrganise = new System.Windows.Forms.Label();
			this.m_pBottom = new System.Windows.Forms.Panel();
			this.m_pBase = new System.Windows.Forms.Panel();
			this.m_pStep1.SuspendLayout();
			this.m_pFill.SuspendLayout();
			this.m_pStep2Email.SuspendLayout();
			this.m_pStep2Organise.SuspendLayout();
			this.m_pBottom.SuspendLayout();
			this.m_pBase.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_lHowStep1
			// 
			this.m_lHowStep1.AccessibleDescription = resources.GetString("m_lHowStep1.AccessibleDescription");
			this.m_lHowStep1.AccessibleName = resources.GetString("m_lHowStep1.AccessibleName");
			this.m_lHowStep1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lHowStep1.Anchor")));
			this.m_lHowStep1.AutoSize = ((bool)(resources.GetObject("m_lHowStep1.AutoSize")));
			this.m_lHowStep1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lHowStep1.Dock")));
			this.m_lHowStep1.Enabled = ((bool)(resources.GetObject("m_lHowStep1.Enabled")));
			this.m_lHowStep1.Font = ((System.Drawing.Font)(resources.GetObject("m_lHowStep1.Font")));
			this.m_lHowStep1.Image = ((System.Drawing.Image)(resources.GetObject("m_lHowStep1.Image")));
			this.m_lHowStep1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lHowStep1.ImageAlign")));
			this.m_lHowStep1.ImageIndex = ((int)(resources.GetObject("m_lHowStep1.ImageIndex")));
			this.m_lHowStep1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lHowStep1.ImeMode")));
			this.m_lHowStep1.Location = ((System.Drawing.Point)(resources.GetObject("m_lHowStep1.Location")));
			this.m_lHowStep1.Name = "m_lHowStep1";
			this.m_lHowStep1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lHowStep1.RightToLeft")));
			this.m_lHowStep1.Size = ((System.Drawing.Size)(resources.GetObject("m_lHowStep1.Size")));
			this.m_lHowStep1.TabIndex = ((int)(resources.GetObject("m_lHowStep1.TabIndex")));
			this.m_lHowStep1.Text = resources.GetString("m_lHowStep1.Text");
			this.m_lHowStep1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lHowStep1.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lHowStep1, resources.GetString("m_lHowStep1.ToolTip"));
			this.m_lHowStep1.Visible = ((bool)(resources.GetObject("m_lHowStep1.Visible")));
			// 
			// m_rbOrganiseStep1
			// 
			this.m_rbOrganiseStep1.AccessibleDescription = resources.GetString("m_rbOrganiseStep1.AccessibleDescription");
			this.m_rbOrganiseStep1.AccessibleName = resources.GetString("m_rbOrganiseStep1.AccessibleName");
			this.m_rbOrganiseStep1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_rbOrganiseStep1.Anchor")));
			this.m_rbOrganiseStep1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_rbOrganiseStep1.Appearance")));
			this.m_rbOrganiseStep1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_rbOrganiseStep1.BackgroundImage")));
			this.m_rbOrganiseStep1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rbOrganiseStep1.CheckAlign")));
			this.m_rbOrganiseStep1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_rbOrganiseStep1.Dock")));
			this.m_rbOrganiseStep1.Enabled = ((bool)(resources.GetObject("m_rbOrganiseStep1.Enabled")));
			this.m_rbOrganiseStep1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_rbOrganiseStep1.FlatStyle")));
			this.m_rbOrganiseStep1.Font = ((System.Drawing.Font)(resources.GetObject("m_rbOrganiseStep1.Font")));
			this.m_rbOrganiseStep1.Image = ((System.Drawing.Image)(resources.GetObject("m_rbOrganiseStep1.Image")));
			this.m_rbOrganiseStep1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rbOrganiseStep1.ImageAlign")));
			this.m_rbOrganiseStep1.ImageIndex = ((int)(resources.GetObject("m_rbOrganiseStep1.ImageIndex")));
			this.m_rbOrganiseStep1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_rbOrganiseStep1.ImeMode")));
			this.m_rbOrganiseStep1.Location = ((System.Drawing.Point)(resources.GetObject("m_rbOrganiseStep1.Location")));
			this.m_rbOrganiseStep1.Name = "m_rbOrganiseStep1";
			this.m_rbOrganiseStep1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_rbOrganiseStep1.RightToLeft")));
			this.m_rbOrganiseStep1.Size = ((System.Drawing.Size)(resources.GetObject("m_rbOrganiseStep1.Size")));
			this.m_rbOrganiseStep1.TabIndex = ((int)(resources.GetObject("m_rbOrganiseStep1.TabIndex")));
			this.m_rbOrganiseStep1.Text = resources.GetString("m_rbOrganiseStep1.Text");
			this.m_rbOrganiseStep1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rbOrganiseStep1.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_rbOrganiseStep1, resources.GetString("m_rbOrganiseStep1.ToolTip"));
			this.m_rbOrganiseStep1.Visible = ((bool)(resources.GetObject("m_rbOrganiseStep1.Visible")));
			// 
			// m_rbEmailStep1
			// 
			this.m_rbEmailStep1.AccessibleDescription = resources.GetString("m_rbEmailStep1.AccessibleDescription");
			this.m_rbEmailStep1.AccessibleName = resources.GetString("m_rbEmailStep1.AccessibleName");
			this.m_rbEmailStep1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_rbEmailStep1.Anchor")));
			this.m_rbEmailStep1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_rbEmailStep1.Appearance")));
			this.m_rbEmailStep1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_rbEmailStep1.BackgroundImage")));
			this.m_rbEmailStep1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rbEmailStep1.CheckAlign")));
			this.m_rbEmailStep1.Checked = true;
			this.m_rbEmailStep1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_rbEmailStep1.Dock")));
			this.m_rbEmailStep1.Enabled = ((bool)(resources.GetObject("m_rbEmailStep1.Enabled")));
			this.m_rbEmailStep1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_rbEmailStep1.FlatStyle")));
			this.m_rbEmailStep1.Font = ((System.Drawing.Font)(resources.GetObject("m_rbEmailStep1.Font")));
			this.m_rbEmailStep1.Image = ((System.Drawing.Image)(resources.GetObject("m_rbEmailStep1.Image")));
			this.m_rbEmailStep1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rbEmailStep1.ImageAlign")));
			this.m_rbEmailStep1.ImageIndex = ((int)(resources.GetObject("m_rbEmailStep1.ImageIndex")));
			this.m_rbEmailStep1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_rbEmailStep1.ImeMode")));
			this.m_rbEmailStep1.Location = ((System.Drawing.Point)(resources.GetObject("m_rbEmailStep1.Location")));
			this.m_rbEmailStep1.Name = "m_rbEmailStep1";
			this.m_rbEmailStep1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_rbEmailStep1.RightToLeft")));
			this.m_rbEmailStep1.Size = ((System.Drawing.Size)(resources.GetObject("m_rbEmailStep1.Size")));
			this.m_rbEmailStep1.TabIndex = ((int)(resources.GetObject("m_rbEmailStep1.TabIndex")));
			this.m_rbEmailStep1.TabStop = true;
			this.m_rbEmailStep1.Text = resources.GetString("m_rbEmailStep1.Text");
			this.m_rbEmailStep1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rbEmailStep1.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_rbEmailStep1, resources.GetString("m_rbEmailStep1.ToolTip"));
			this.m_rbEmailStep1.Visible = ((bool)(resources.GetObject("m_rbEmailStep1.Visible")));
			// 
			// m_bCancel
			// 
			this.m_bCancel.AccessibleDescription = resources.GetString("m_bCancel.AccessibleDescription");
			this.m_bCancel.AccessibleName = resources.GetString("m_bCancel.AccessibleName");
			this.m_bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bCancel.Anchor")));
			this.m_bCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_bCancel.BackgroundImage")));
			this.m_bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_bCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bCancel.Dock")));
			this.m_bCancel.Enabled = ((bool)(resources.GetObject("m_bCancel.Enabled")));
			this.m_bCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_bCancel.FlatStyle")));
			this.m_bCancel.Font = ((System.Drawing.Font)(resources.GetObject("m_bCancel.Font")));
			this.m_bCancel.Image = ((System.Drawing.Image)(resources.GetObject("m_bCancel.Image")));
			this.m_bCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bCancel.ImageAlign")));
			this.m_bCancel.ImageIndex = ((int)(resources.GetObject("m_bCancel.ImageIndex")));
			this.m_bCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bCancel.ImeMode")));
			this.m_bCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_bCancel.Location")));
			this.m_bCancel.Name = "m_bCancel";
			this.m_bCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bCancel.RightToLeft")));
			this.m_bCancel.Size = ((System.Drawing.Size)(resources.GetObject("m_bCancel.Size")));
			this.m_bCancel.TabIndex = ((int)(resources.GetObject("m_bCancel.TabIndex")));
			this.m_bCancel.Text = resources.GetString("m_bCancel.Text");
			this.m_bCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bCancel.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_bCancel, resources.GetString("m_bCancel.ToolTip"));
			this.m_bCancel.Visible = ((bool)(resources.GetObject("m_bCancel.Visible")));
			// 
			// m_bPrevious
			// 
			this.m_bPrevious.AccessibleDescription = resources.GetString("m_bPrevious.AccessibleDescription");
			this.m_bPrevious.AccessibleName = resources.GetString("m_bPrevious.AccessibleName");
			this.m_bPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bPrevious.Anchor")));
			this.m_bPrevious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_bPrevious.BackgroundImage")));
			this.m_bPrevious.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bPrevious.Dock")));
			this.m_bPrevious.Enabled = ((bool)(resources.GetObject("m_bPrevious.Enabled")));
			this.m_bPrevious.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_bPrevious.FlatStyle")));
			this.m_bPrevious.Font = ((System.Drawing.Font)(resources.GetObject("m_bPrevious.Font")));
			this.m_bPrevious.Image = ((System.Drawing.Image)(resources.GetObject("m_bPrevious.Image")));
			this.m_bPrevious.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bPrevious.ImageAlign")));
			this.m_bPrevious.ImageIndex = ((int)(resources.GetObject("m_bPrevious.ImageIndex")));
			this.m_bPrevious.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bPrevious.ImeMode")));
			this.m_bPrevious.Location = ((System.Drawing.Point)(resources.GetObject("m_bPrevious.Location")));
			this.m_bPrevious.Name = "m_bPrevious";
			this.m_bPrevious.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bPrevious.RightToLeft")));
			this.m_bPrevious.Size = ((System.Drawing.Size)(resources.GetObject("m_bPrevious.Size")));
			this.m_bPrevious.TabIndex = ((int)(resources.GetObject("m_bPrevious.TabIndex")));
			this.m_bPrevious.Text = resources.GetString("m_bPrevious.Text");
			this.m_bPrevious.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bPrevious.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_bPrevious, resources.GetString("m_bPrevious.ToolTip"));
			this.m_bPrevious.Visible = ((bool)(resources.GetObject("m_bPrevious.Visible")));
			this.m_bPrevious.Click += new System.EventHandler(this.m_bPrevious_Click);
			// 
			// m_bNext
			// 
			this.m_bNext.AccessibleDescription = resources.GetString("m_bNext.AccessibleDescription");
			this.m_bNext.AccessibleName = resources.GetString("m_bNext.AccessibleName");
			this.m_bNext.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bNext.Anchor")));
			this.m_bNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_bNext.BackgroundImage")));
			this.m_bNext.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bNext.Dock")));
			this.m_bNext.Enabled = ((bool)(resources.GetObject("m_bNext.Enabled")));
			this.m_bNext.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_bNext.FlatStyle")));
			this.m_bNext.Font = ((System.Drawing.Font)(resources.GetObject("m_bNext.Font")));
			this.m_bNext.Image = ((System.Drawing.Image)(resources.GetObject("m_bNext.Image")));
			this.m_bNext.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bNext.ImageAlign")));
			this.m_bNext.ImageIndex = ((int)(resources.GetObject("m_bNext.ImageIndex")));
			this.m_bNext.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bNext.ImeMode")));
			this.m_bNext.Location = ((System.Drawing.Point)(resources.GetObject("m_bNext.Location")));
			this.m_bNext.Name = "m_bNext";
			this.m_bNext.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bNext.RightToLeft")));
			this.m_bNext.Size = ((System.Drawing.Size)(resources.GetObject("m_bNext.Size")));
			this.m_bNext.TabIndex = ((int)(resources.GetObject("m_bNext.TabIndex")));
			this.m_bNext.Text = resources.GetString("m_bNext.Text");
			this.m_bNext.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bNext.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_bNext, resources.GetString("m_bNext.ToolTip"));
			this.m_bNext.Visible = ((bool)(resources.GetObject("m_bNext.Visible")));
			this.m_bNext.Click += new System.EventHandler(this.m_bNext_Click);
			// 
			// m_pStep1
			// 
			this.m_pStep1.AccessibleDescription = resources.GetString("m_pStep1.AccessibleDescription");
			this.m_pStep1.AccessibleName = resources.GetString("m_pStep1.AccessibleName");
			this.m_pStep1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pStep1.Anchor")));
			this.m_pStep1.AutoScroll = ((bool)(resources.GetObject("m_pStep1.AutoScroll")));
			this.m_pStep1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pStep1.AutoScrollMargin")));
			this.m_pStep1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pStep1.AutoScrollMinSize")));
			this.m_pStep1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pStep1.BackgroundImage")));
			this.m_pStep1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.m_lHowStep1,
																				   this.m_rbEmailStep1,
																				   this.m_rbOrganiseStep1});
			this.m_pStep1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pStep1.Dock")));
			this.m_pStep1.Enabled = ((bool)(resources.GetObject("m_pStep1.Enabled")));
			this.m_pStep1.Font = ((System.Drawing.Font)(resources.GetObject("m_pStep1.Font")));
			this.m_pStep1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pStep1.ImeMode")));
			this.m_pStep1.Location = ((System.Drawing.Point)(resources.GetObject("m_pStep1.Location")));
			this.m_pStep1.Name = "m_pStep1";
			this.m_pStep1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pStep1.RightToLeft")));
			this.m_pStep1.Size = ((System.Drawing.Size)(resources.GetObject("m_pStep1.Size")));
			this.m_pStep1.TabIndex = ((int)(resources.GetObject("m_pStep1.TabIndex")));
			this.m_pStep1.Text = resources.GetString("m_pStep1.Text");
			this.m_ToolTip.SetToolTip(this.m_pStep1, resources.GetString("m_pStep1.ToolTip"));
			this.m_pStep1.Visible = ((bool)(resources.GetObject("m_pStep1.Visible")));
			// 
			// m_pFill
			// 
			this.m_pFill.AccessibleDescription = resources.GetString("m_pFill.AccessibleDescription");
			this.m_pFill.AccessibleName = resources.GetString("m_pFill.AccessibleName");
			this.m_pFill.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pFill.Anchor")));
			this.m_pFill.AutoScroll = ((bool)(resources.GetObject("m_pFill.AutoScroll")));
			this.m_pFill.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pFill.AutoScrollMargin")));
			this.m_pFill.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pFill.AutoScrollMinSize")));
			this.m_pFill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pFill.BackgroundImage")));
			this.m_pFill.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.m_pStep2Email,
																				  this.m_pStep1,
																				  this.m_pStep2Organise});
			this.m_pFill.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pFill.Dock")));
			this.m_pFill.Enabled = ((bool)(resources.GetObject("m_pFill.Enabled")));
			this.m_pFill.Font = ((System.Drawing.Font)(resources.GetObject("m_pFill.Font")));
			this.m_pFill.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pFill.ImeMode")));
			this.m_pFill.Location = ((System.Drawing.Point)(resources.GetObject("m_pFill.Location")));
			this.m_pFill.Name = "m_pFill";
			this.m_pFill.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pFill.RightToLeft")));
			this.m_pFill.Size = ((System.Drawing.Size)(resources.GetObject("m_pFill.Size")));
			this.m_pFill.TabIndex = ((int)(resources.GetObject("m_pFill.TabIndex")));
			this.m_pFill.Text = resources.GetString("m_pFill.Text");
			this.m_ToolTip.SetToolTip(this.m_pFill, resources.GetString("m_pFill.ToolTip"));
			this.m_pFill.Visible = ((bool)(resources.GetObject("m_pFill.Visible")));
			// 
			// m_pStep2Email
			// 
			this.m_pStep2Email.AccessibleDescription = resources.GetString("m_pStep2Email.AccessibleDescription");
			this.m_pStep2Email.AccessibleName = resources.GetString("m_pStep2Email.AccessibleName");
			this.m_pStep2Email.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pStep2Email.Anchor")));
			this.m_pStep2Email.AutoScroll = ((bool)(resources.GetObject("m_pStep2Email.AutoScroll")));
			this.m_pStep2Email.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pStep2Email.AutoScrollMargin")));
			this.m_pStep2Email.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pStep2Email.AutoScrollMinSize")));
			this.m_pStep2Email.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pStep2Email.BackgroundImage")));
			this.m_pStep2Email.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.m_lReplaceExplain,
																						this.m_lIfExplain,
																						this.m_tbReplaceEmail,
																						this.m_tbIfEmail,
																						this.m_lThenEmail,
																						this.m_lReplaceEmail,
																						this.m_lIfEmail,
																						this.m_lForEmail});
			this.m_pStep2Email.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pStep2Email.Dock")));
			this.m_pStep2Email.Enabled = ((bool)(resources.GetObject("m_pStep2Email.Enabled")));
			this.m_pStep2Email.Font = ((System.Drawing.Font)(resources.GetObject("m_pStep2Email.Font")));
			this.m_pStep2Email.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pStep2Email.ImeMode")));
			this.m_pStep2Email.Location = ((System.Drawing.Point)(resources.GetObject("m_pStep2Email.Location")));
			this.m_pStep2Email.Name = "m_pStep2Email";
			this.m_pStep2Email.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pStep2Email.RightToLeft")));
			this.m_pStep2Email.Size = ((System.Drawing.Size)(resources.GetObject("m_pStep2Email.Size")));
			this.m_pStep2Email.TabIndex = ((int)(resources.GetObject("m_pStep2Email.TabIndex")));
			this.m_pStep2Email.Text = resources.GetString("m_pStep2Email.Text");
			this.m_ToolTip.SetToolTip(this.m_pStep2Email, resources.GetString("m_pStep2Email.ToolTip"));
			this.m_pStep2Email.Visible = ((bool)(resources.GetObject("m_pStep2Email.Visible")));
			// 
			// m_lReplaceExplain
			// 
			this.m_lReplaceExplain.AccessibleDescription = resources.GetString("m_lReplaceExplain.AccessibleDescription");
			this.m_lReplaceExplain.AccessibleName = resources.GetString("m_lReplaceExplain.AccessibleName");
			this.m_lReplaceExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lReplaceExplain.Anchor")));
			this.m_lReplaceExplain.AutoSize = ((bool)(resources.GetObject("m_lReplaceExplain.AutoSize")));
			this.m_lReplaceExplain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lReplaceExplain.Dock")));
			this.m_lReplaceExplain.Enabled = ((bool)(resources.GetObject("m_lReplaceExplain.Enabled")));
			this.m_lReplaceExplain.Font = ((System.Drawing.Font)(resources.GetObject("m_lReplaceExplain.Font")));
			this.m_lReplaceExplain.Image = ((System.Drawing.Image)(resources.GetObject("m_lReplaceExplain.Image")));
			this.m_lReplaceExplain.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lReplaceExplain.ImageAlign")));
			this.m_lReplaceExplain.ImageIndex = ((int)(resources.GetObject("m_lReplaceExplain.ImageIndex")));
			this.m_lReplaceExplain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lReplaceExplain.ImeMode")));
			this.m_lReplaceExplain.Location = ((System.Drawing.Point)(resources.GetObject("m_lReplaceExplain.Location")));
			this.m_lReplaceExplain.Name = "m_lReplaceExplain";
			this.m_lReplaceExplain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lReplaceExplain.RightToLeft")));
			this.m_lReplaceExplain.Size = ((System.Drawing.Size)(resources.GetObject("m_lReplaceExplain.Size")));
			this.m_lReplaceExplain.TabIndex = ((int)(resources.GetObject("m_lReplaceExplain.TabIndex")));
			this.m_lReplaceExplain.Text = resources.GetString("m_lReplaceExplain.Text");
			this.m_lReplaceExplain.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lReplaceExplain.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lReplaceExplain, resources.GetString("m_lReplaceExplain.ToolTip"));
			this.m_lReplaceExplain.Visible = ((bool)(resources.GetObject("m_lReplaceExplain.Visible")));
			// 
			// m_lIfExplain
			// 
			this.m_lIfExplain.AccessibleDescription = resources.GetString("m_lIfExplain.AccessibleDescription");
			this.m_lIfExplain.AccessibleName = resources.GetString("m_lIfExplain.AccessibleName");
			this.m_lIfExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lIfExplain.Anchor")));
			this.m_lIfExplain.AutoSize = ((bool)(resources.GetObject("m_lIfExplain.AutoSize")));
			this.m_lIfExplain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lIfExplain.Dock")));
			this.m_lIfExplain.Enabled = ((bool)(resources.GetObject("m_lIfExplain.Enabled")));
			this.m_lIfExplain.Font = ((System.Drawing.Font)(resources.GetObject("m_lIfExplain.Font")));
			this.m_lIfExplain.Image = ((System.Drawing.Image)(resources.GetObject("m_lIfExplain.Image")));
			this.m_lIfExplain.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIfExplain.ImageAlign")));
			this.m_lIfExplain.ImageIndex = ((int)(resources.GetObject("m_lIfExplain.ImageIndex")));
			this.m_lIfExplain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lIfExplain.ImeMode")));
			this.m_lIfExplain.Location = ((System.Drawing.Point)(resources.GetObject("m_lIfExplain.Location")));
			this.m_lIfExplain.Name = "m_lIfExplain";
			this.m_lIfExplain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lIfExplain.RightToLeft")));
			this.m_lIfExplain.Size = ((System.Drawing.Size)(resources.GetObject("m_lIfExplain.Size")));
			this.m_lIfExplain.TabIndex = ((int)(resources.GetObject("m_lIfExplain.TabIndex")));
			this.m_lIfExplain.Text = resources.GetString("m_lIfExplain.Text");
			this.m_lIfExplain.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIfExplain.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lIfExplain, resources.GetString("m_lIfExplain.ToolTip"));
			this.m_lIfExplain.Visible = ((bool)(resources.GetObject("m_lIfExplain.Visible")));
			// 
			// m_tbReplaceEmail
			// 
			this.m_tbReplaceEmail.AccessibleDescription = resources.GetString("m_tbReplaceEmail.AccessibleDescription");
			this.m_tbReplaceEmail.AccessibleName = resources.GetString("m_tbReplaceEmail.AccessibleName");
			this.m_tbReplaceEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbReplaceEmail.Anchor")));
			this.m_tbReplaceEmail.AutoSize = ((bool)(resources.GetObject("m_tbReplaceEmail.AutoSize")));
			this.m_tbReplaceEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbReplaceEmail.BackgroundImage")));
			this.m_tbReplaceEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbReplaceEmail.Dock")));
			this.m_tbReplaceEmail.Enabled = ((bool)(resources.GetObject("m_tbReplaceEmail.Enabled")));
			this.m_tbReplaceEmail.Font = ((System.Drawing.Font)(resources.GetObject("m_tbReplaceEmail.Font")));
			this.m_tbReplaceEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbReplaceEmail.ImeMode")));
			this.m_tbReplaceEmail.Location = ((System.Drawing.Point)(resources.GetObject("m_tbReplaceEmail.Location")));
			this.m_tbReplaceEmail.MaxLength = ((int)(resources.GetObject("m_tbReplaceEmail.MaxLength")));
			this.m_tbReplaceEmail.Multiline = ((bool)(resources.GetObject("m_tbReplaceEmail.Multiline")));
			this.m_tbReplaceEmail.Name = "m_tbReplaceEmail";
			this.m_tbReplaceEmail.PasswordChar = ((char)(resources.GetObject("m_tbReplaceEmail.PasswordChar")));
			this.m_tbReplaceEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbReplaceEmail.RightToLeft")));
			this.m_tbReplaceEmail.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbReplaceEmail.ScrollBars")));
			this.m_tbReplaceEmail.Size = ((System.Drawing.Size)(resources.GetObject("m_tbReplaceEmail.Size")));
			this.m_tbReplaceEmail.TabIndex = ((int)(resources.GetObject("m_tbReplaceEmail.TabIndex")));
			this.m_tbReplaceEmail.Text = resources.GetString("m_tbReplaceEmail.Text");
			this.m_tbReplaceEmail.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbReplaceEmail.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_tbReplaceEmail, resources.GetString("m_tbReplaceEmail.ToolTip"));
			this.m_tbReplaceEmail.Visible = ((bool)(resources.GetObject("m_tbReplaceEmail.Visible")));
			this.m_tbReplaceEmail.WordWrap = ((bool)(resources.GetObject("m_tbReplaceEmail.WordWrap")));
			// 
			// m_tbIfEmail
			// 
			this.m_tbIfEmail.AccessibleDescription = resources.GetString("m_tbIfEmail.AccessibleDescription");
			this.m_tbIfEmail.AccessibleName = resources.GetString("m_tbIfEmail.AccessibleName");
			this.m_tbIfEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbIfEmail.Anchor")));
			this.m_tbIfEmail.AutoSize = ((bool)(resources.GetObject("m_tbIfEmail.AutoSize")));
			this.m_tbIfEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbIfEmail.BackgroundImage")));
			this.m_tbIfEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbIfEmail.Dock")));
			this.m_tbIfEmail.Enabled = ((bool)(resources.GetObject("m_tbIfEmail.Enabled")));
			this.m_tbIfEmail.Font = ((System.Drawing.Font)(resources.GetObject("m_tbIfEmail.Font")));
			this.m_tbIfEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbIfEmail.ImeMode")));
			this.m_tbIfEmail.Location = ((System.Drawing.Point)(resources.GetObject("m_tbIfEmail.Location")));
			this.m_tbIfEmail.MaxLength = ((int)(resources.GetObject("m_tbIfEmail.MaxLength")));
			this.m_tbIfEmail.Multiline = ((bool)(resources.GetObject("m_tbIfEmail.Multiline")));
			this.m_tbIfEmail.Name = "m_tbIfEmail";
			this.m_tbIfEmail.PasswordChar = ((char)(resources.GetObject("m_tbIfEmail.PasswordChar")));
			this.m_tbIfEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbIfEmail.RightToLeft")));
			this.m_tbIfEmail.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbIfEmail.ScrollBars")));
			this.m_tbIfEmail.Size = ((System.Drawing.Size)(resources.GetObject("m_tbIfEmail.Size")));
			this.m_tbIfEmail.TabIndex = ((int)(resources.GetObject("m_tbIfEmail.TabIndex")));
			this.m_tbIfEmail.Text = resources.GetString("m_tbIfEmail.Text");
			this.m_tbIfEmail.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbIfEmail.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_tbIfEmail, resources.GetString("m_tbIfEmail.ToolTip"));
			this.m_tbIfEmail.Visible = ((bool)(resources.GetObject("m_tbIfEmail.Visible")));
			this.m_tbIfEmail.WordWrap = ((bool)(resources.GetObject("m_tbIfEmail.WordWrap")));
			this.m_tbIfEmail.Leave += new System.EventHandler(this.m_tbIfEmail_Leave);
			// 
			// m_lThenEmail
			// 
			this.m_lThenEmail.AccessibleDescription = resources.GetString("m_lThenEmail.AccessibleDescription");
			this.m_lThenEmail.AccessibleName = resources.GetString("m_lThenEmail.AccessibleName");
			this.m_lThenEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lThenEmail.Anchor")));
			this.m_lThenEmail.AutoSize = ((bool)(resources.GetObject("m_lThenEmail.AutoSize")));
			this.m_lThenEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lThenEmail.Dock")));
			this.m_lThenEmail.Enabled = ((bool)(resources.GetObject("m_lThenEmail.Enabled")));
			this.m_lThenEmail.Font = ((System.Drawing.Font)(resources.GetObject("m_lThenEmail.Font")));
			this.m_lThenEmail.Image = ((System.Drawing.Image)(resources.GetObject("m_lThenEmail.Image")));
			this.m_lThenEmail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lThenEmail.ImageAlign")));
			this.m_lThenEmail.ImageIndex = ((int)(resources.GetObject("m_lThenEmail.ImageIndex")));
			this.m_lThenEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lThenEmail.ImeMode")));
			this.m_lThenEmail.Location = ((System.Drawing.Point)(resources.GetObject("m_lThenEmail.Location")));
			this.m_lThenEmail.Name = "m_lThenEmail";
			this.m_lThenEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lThenEmail.RightToLeft")));
			this.m_lThenEmail.Size = ((System.Drawing.Size)(resources.GetObject("m_lThenEmail.Size")));
			this.m_lThenEmail.TabIndex = ((int)(resources.GetObject("m_lThenEmail.TabIndex")));
			this.m_lThenEmail.Text = resources.GetString("m_lThenEmail.Text");
			this.m_lThenEmail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lThenEmail.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lThenEmail, resources.GetString("m_lThenEmail.ToolTip"));
			this.m_lThenEmail.Visible = ((bool)(resources.GetObject("m_lThenEmail.Visible")));
			// 
			// m_lReplaceEmail
			// 
			this.m_lReplaceEmail.AccessibleDescription = resources.GetString("m_lReplaceEmail.AccessibleDescription");
			this.m_lReplaceEmail.AccessibleName = resources.GetString("m_lReplaceEmail.AccessibleName");
			this.m_lReplaceEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lReplaceEmail.Anchor")));
			this.m_lReplaceEmail.AutoSize = ((bool)(resources.GetObject("m_lReplaceEmail.AutoSize")));
			this.m_lReplaceEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lReplaceEmail.Dock")));
			this.m_lReplaceEmail.Enabled = ((bool)(resources.GetObject("m_lReplaceEmail.Enabled")));
			this.m_lReplaceEmail.Font = ((System.Drawing.Font)(resources.GetObject("m_lReplaceEmail.Font")));
			this.m_lReplaceEmail.Image = ((System.Drawing.Image)(resources.GetObject("m_lReplaceEmail.Image")));
			this.m_lReplaceEmail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lReplaceEmail.ImageAlign")));
			this.m_lReplaceEmail.ImageIndex = ((int)(resources.GetObject("m_lReplaceEmail.ImageIndex")));
			this.m_lReplaceEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lReplaceEmail.ImeMode")));
			this.m_lReplaceEmail.Location = ((System.Drawing.Point)(resources.GetObject("m_lReplaceEmail.Location")));
			this.m_lReplaceEmail.Name = "m_lReplaceEmail";
			this.m_lReplaceEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lReplaceEmail.RightToLeft")));
			this.m_lReplaceEmail.Size = ((System.Drawing.Size)(resources.GetObject("m_lReplaceEmail.Size")));
			this.m_lReplaceEmail.TabIndex = ((int)(resources.GetObject("m_lReplaceEmail.TabIndex")));
			this.m_lReplaceEmail.Text = resources.GetString("m_lReplaceEmail.Text");
			this.m_lReplaceEmail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lReplaceEmail.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lReplaceEmail, resources.GetString("m_lReplaceEmail.ToolTip"));
			this.m_lReplaceEmail.Visible = ((bool)(resources.GetObject("m_lReplaceEmail.Visible")));
			// 
			// m_lIfEmail
			// 
			this.m_lIfEmail.AccessibleDescription = resources.GetString("m_lIfEmail.AccessibleDescription");
			this.m_lIfEmail.AccessibleName = resources.GetString("m_lIfEmail.AccessibleName");
			this.m_lIfEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lIfEmail.Anchor")));
			this.m_lIfEmail.AutoSize = ((bool)(resources.GetObject("m_lIfEmail.AutoSize")));
			this.m_lIfEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lIfEmail.Dock")));
			this.m_lIfEmail.Enabled = ((bool)(resources.GetObject("m_lIfEmail.Enabled")));
			this.m_lIfEmail.Font = ((System.Drawing.Font)(resources.GetObject("m_lIfEmail.Font")));
			this.m_lIfEmail.Image = ((System.Drawing.Image)(resources.GetObject("m_lIfEmail.Image")));
			this.m_lIfEmail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIfEmail.ImageAlign")));
			this.m_lIfEmail.ImageIndex = ((int)(resources.GetObject("m_lIfEmail.ImageIndex")));
			this.m_lIfEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lIfEmail.ImeMode")));
			this.m_lIfEmail.Location = ((System.Drawing.Point)(resources.GetObject("m_lIfEmail.Location")));
			this.m_lIfEmail.Name = "m_lIfEmail";
			this.m_lIfEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lIfEmail.RightToLeft")));
			this.m_lIfEmail.Size = ((System.Drawing.Size)(resources.GetObject("m_lIfEmail.Size")));
			this.m_lIfEmail.TabIndex = ((int)(resources.GetObject("m_lIfEmail.TabIndex")));
			this.m_lIfEmail.Text = resources.GetString("m_lIfEmail.Text");
			this.m_lIfEmail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIfEmail.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lIfEmail, resources.GetString("m_lIfEmail.ToolTip"));
			this.m_lIfEmail.Visible = ((bool)(resources.GetObject("m_lIfEmail.Visible")));
			// 
			// m_lForEmail
			// 
			this.m_lForEmail.AccessibleDescription = resources.GetString("m_lForEmail.AccessibleDescription");
			this.m_lForEmail.AccessibleName = resources.GetString("m_lForEmail.AccessibleName");
			this.m_lForEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lForEmail.Anchor")));
			this.m_lForEmail.AutoSize = ((bool)(resources.GetObject("m_lForEmail.AutoSize")));
			this.m_lForEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lForEmail.Dock")));
			this.m_lForEmail.Enabled = ((bool)(resources.GetObject("m_lForEmail.Enabled")));
			this.m_lForEmail.Font = ((System.Drawing.Font)(resources.GetObject("m_lForEmail.Font")));
			this.m_lForEmail.Image = ((System.Drawing.Image)(resources.GetObject("m_lForEmail.Image")));
			this.m_lForEmail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lForEmail.ImageAlign")));
			this.m_lForEmail.ImageIndex = ((int)(resources.GetObject("m_lForEmail.ImageIndex")));
			this.m_lForEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lForEmail.ImeMode")));
			this.m_lForEmail.Location = ((System.Drawing.Point)(resources.GetObject("m_lForEmail.Location")));
			this.m_lForEmail.Name = "m_lForEmail";
			this.m_lForEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lForEmail.RightToLeft")));
			this.m_lForEmail.Size = ((System.Drawing.Size)(resources.GetObject("m_lForEmail.Size")));
			this.m_lForEmail.TabIndex = ((int)(resources.GetObject("m_lForEmail.TabIndex")));
			this.m_lForEmail.Text = resources.GetString("m_lForEmail.Text");
			this.m_lForEmail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lForEmail.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lForEmail, resources.GetString("m_lForEmail.ToolTip"));
			this.m_lForEmail.Visible = ((bool)(resources.GetObject("m_lForEmail.Visible")));
			// 
			// m_pStep2Organise
			// 
			this.m_pStep2Organise.AccessibleDescription = resources.GetString("m_pStep2Organise.AccessibleDescription");
			this.m_pStep2Organise.AccessibleName = resources.GetString("m_pStep2Organise.AccessibleName");
			this.m_pStep2Organise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pStep2Organise.Anchor")));
			this.m_pStep2Organise.AutoScroll = ((bool)(resources.GetObject("m_pStep2Organise.AutoScroll")));
			this.m_pStep2Organise.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pStep2Organise.AutoScrollMargin")));
			this.m_pStep2Organise.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pStep2Organise.AutoScrollMinSize")));
			this.m_pStep2Organise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pStep2Organise.BackgroundImage")));
			this.m_pStep2Organise.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.m_lToExplain,
																						   this.m_cobLocated,
																						   this.m_cobSaveOrganise,
																						   this.m_tbIfOrganise,
																						   this.m_lLocatedOrganise,
																						   this.m_lSaveOrganise,
																						   this.m_lIfOrganise,
																						   this.m_lForOrganise});
			this.m_pStep2Organise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pStep2Organise.Dock")));
			this.m_pStep2Organise.Enabled = ((bool)(resources.GetObject("m_pStep2Organise.Enabled")));
			this.m_pStep2Organise.Font = ((System.Drawing.Font)(resources.GetObject("m_pStep2Organise.Font")));
			this.m_pStep2Organise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pStep2Organise.ImeMode")));
			this.m_pStep2Organise.Location = ((System.Drawing.Point)(resources.GetObject("m_pStep2Organise.Location")));
			this.m_pStep2Organise.Name = "m_pStep2Organise";
			this.m_pStep2Organise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pStep2Organise.RightToLeft")));
			this.m_pStep2Organise.Size = ((System.Drawing.Size)(resources.GetObject("m_pStep2Organise.Size")));
			this.m_pStep2Organise.TabIndex = ((int)(resources.GetObject("m_pStep2Organise.TabIndex")));
			this.m_pStep2Organise.Text = resources.GetString("m_pStep2Organise.Text");
			this.m_ToolTip.SetToolTip(this.m_pStep2Organise, resources.GetString("m_pStep2Organise.ToolTip"));
			this.m_pStep2Organise.Visible = ((bool)(resources.GetObject("m_pStep2Organise.Visible")));
			// 
			// m_lToExplain
			// 
			this.m_lToExplain.AccessibleDescription = resources.GetString("m_lToExplain.AccessibleDescription");
			this.m_lToExplain.AccessibleName = resources.GetString("m_lToExplain.AccessibleName");
			this.m_lToExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lToExplain.Anchor")));
			this.m_lToExplain.AutoSize = ((bool)(resources.GetObject("m_lToExplain.AutoSize")));
			this.m_lToExplain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lToExplain.Dock")));
			this.m_lToExplain.Enabled = ((bool)(resources.GetObject("m_lToExplain.Enabled")));
			this.m_lToExplain.Font = ((System.Drawing.Font)(resources.GetObject("m_lToExplain.Font")));
			this.m_lToExplain.Image = ((System.Drawing.Image)(resources.GetObject("m_lToExplain.Image")));
			this.m_lToExplain.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lToExplain.ImageAlign")));
			this.m_lToExplain.ImageIndex = ((int)(resources.GetObject("m_lToExplain.ImageIndex")));
			this.m_lToExplain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lToExplain.ImeMode")));
			this.m_lToExplain.Location = ((System.Drawing.Point)(resources.GetObject("m_lToExplain.Location")));
			this.m_lToExplain.Name = "m_lToExplain";
			this.m_lToExplain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lToExplain.RightToLeft")));
			this.m_lToExplain.Size = ((System.Drawing.Size)(resources.GetObject("m_lToExplain.Size")));
			this.m_lToExplain.TabIndex = ((int)(resources.GetObject("m_lToExplain.TabIndex")));
			this.m_lToExplain.Text = resources.GetString("m_lToExplain.Text");
			this.m_lToExplain.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lToExplain.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lToExplain, resources.GetString("m_lToExplain.ToolTip"));
			this.m_lToExplain.Visible = ((bool)(resources.GetObject("m_lToExplain.Visible")));
			// 
			// m_cobLocated
			// 
			this.m_cobLocated.AccessibleDescription = resources.GetString("m_cobLocated.AccessibleDescription");
			this.m_cobLocated.AccessibleName = resources.GetString("m_cobLocated.AccessibleName");
			this.m_cobLocated.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cobLocated.Anchor")));
			this.m_cobLocated.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cobLocated.BackgroundImage")));
			this.m_cobLocated.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cobLocated.Dock")));
			this.m_cobLocated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cobLocated.Enabled = ((bool)(resources.GetObject("m_cobLocated.Enabled")));
			this.m_cobLocated.Font = ((System.Drawing.Font)(resources.GetObject("m_cobLocated.Font")));
			this.m_cobLocated.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cobLocated.ImeMode")));
			this.m_cobLocated.IntegralHeight = ((bool)(resources.GetObject("m_cobLocated.IntegralHeight")));
			this.m_cobLocated.ItemHeight = ((int)(resources.GetObject("m_cobLocated.ItemHeight")));
			this.m_cobLocated.Location = ((System.Drawing.Point)(resources.GetObject("m_cobLocated.Location")));
			this.m_cobLocated.MaxDropDownItems = ((int)(resources.GetObject("m_cobLocated.MaxDropDownItems")));
			this.m_cobLocated.MaxLength = ((int)(resources.GetObject("m_cobLocated.MaxLength")));
			this.m_cobLocated.Name = "m_cobLocated";
			this.m_cobLocated.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cobLocated.RightToLeft")));
			this.m_cobLocated.Size = ((System.Drawing.Size)(resources.GetObject("m_cobLocated.Size")));
			this.m_cobLocated.TabIndex = ((int)(resources.GetObject("m_cobLocated.TabIndex")));
			this.m_cobLocated.Text = resources.GetString("m_cobLocated.Text");
			this.m_ToolTip.SetToolTip(this.m_cobLocated, resources.GetString("m_cobLocated.ToolTip"));
			this.m_cobLocated.Visible = ((bool)(resources.GetObject("m_cobLocated.Visible")));
			// 
			// m_cobSaveOrganise
			// 
			this.m_cobSaveOrganise.AccessibleDescription = resources.GetString("m_cobSaveOrganise.AccessibleDescription");
			this.m_cobSaveOrganise.AccessibleName = resources.GetString("m_cobSaveOrganise.AccessibleName");
			this.m_cobSaveOrganise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cobSaveOrganise.Anchor")));
			this.m_cobSaveOrganise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cobSaveOrganise.BackgroundImage")));
			this.m_cobSaveOrganise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cobSaveOrganise.Dock")));
			this.m_cobSaveOrganise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cobSaveOrganise.Enabled = ((bool)(resources.GetObject("m_cobSaveOrganise.Enabled")));
			this.m_cobSaveOrganise.Font = ((System.Drawing.Font)(resources.GetObject("m_cobSaveOrganise.Font")));
			this.m_cobSaveOrganise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cobSaveOrganise.ImeMode")));
			this.m_cobSaveOrganise.IntegralHeight = ((bool)(resources.GetObject("m_cobSaveOrganise.IntegralHeight")));
			this.m_cobSaveOrganise.ItemHeight = ((int)(resources.GetObject("m_cobSaveOrganise.ItemHeight")));
			this.m_cobSaveOrganise.Location = ((System.Drawing.Point)(resources.GetObject("m_cobSaveOrganise.Location")));
			this.m_cobSaveOrganise.MaxDropDownItems = ((int)(resources.GetObject("m_cobSaveOrganise.MaxDropDownItems")));
			this.m_cobSaveOrganise.MaxLength = ((int)(resources.GetObject("m_cobSaveOrganise.MaxLength")));
			this.m_cobSaveOrganise.Name = "m_cobSaveOrganise";
			this.m_cobSaveOrganise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cobSaveOrganise.RightToLeft")));
			this.m_cobSaveOrganise.Size = ((System.Drawing.Size)(resources.GetObject("m_cobSaveOrganise.Size")));
			this.m_cobSaveOrganise.Sorted = true;
			this.m_cobSaveOrganise.TabIndex = ((int)(resources.GetObject("m_cobSaveOrganise.TabIndex")));
			this.m_cobSaveOrganise.Text = resources.GetString("m_cobSaveOrganise.Text");
			this.m_ToolTip.SetToolTip(this.m_cobSaveOrganise, resources.GetString("m_cobSaveOrganise.ToolTip"));
			this.m_cobSaveOrganise.Visible = ((bool)(resources.GetObject("m_cobSaveOrganise.Visible")));
			this.m_cobSaveOrganise.SelectedIndexChanged += new System.EventHandler(this.m_cobSaveOrganise_SelectedIndexChanged);
			// 
			// m_tbIfOrganise
			// 
			this.m_tbIfOrganise.AccessibleDescription = resources.GetString("m_tbIfOrganise.AccessibleDescription");
			this.m_tbIfOrganise.AccessibleName = resources.GetString("m_tbIfOrganise.AccessibleName");
			this.m_tbIfOrganise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbIfOrganise.Anchor")));
			this.m_tbIfOrganise.AutoSize = ((bool)(resources.GetObject("m_tbIfOrganise.AutoSize")));
			this.m_tbIfOrganise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbIfOrganise.BackgroundImage")));
			this.m_tbIfOrganise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbIfOrganise.Dock")));
			this.m_tbIfOrganise.Enabled = ((bool)(resources.GetObject("m_tbIfOrganise.Enabled")));
			this.m_tbIfOrganise.Font = ((System.Drawing.Font)(resources.GetObject("m_tbIfOrganise.Font")));
			this.m_tbIfOrganise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbIfOrganise.ImeMode")));
			this.m_tbIfOrganise.Location = ((System.Drawing.Point)(resources.GetObject("m_tbIfOrganise.Location")));
			this.m_tbIfOrganise.MaxLength = ((int)(resources.GetObject("m_tbIfOrganise.MaxLength")));
			this.m_tbIfOrganise.Multiline = ((bool)(resources.GetObject("m_tbIfOrganise.Multiline")));
			this.m_tbIfOrganise.Name = "m_tbIfOrganise";
			this.m_tbIfOrganise.PasswordChar = ((char)(resources.GetObject("m_tbIfOrganise.PasswordChar")));
			this.m_tbIfOrganise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbIfOrganise.RightToLeft")));
			this.m_tbIfOrganise.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbIfOrganise.ScrollBars")));
			this.m_tbIfOrganise.Size = ((System.Drawing.Size)(resources.GetObject("m_tbIfOrganise.Size")));
			this.m_tbIfOrganise.TabIndex = ((int)(resources.GetObject("m_tbIfOrganise.TabIndex")));
			this.m_tbIfOrganise.Text = resources.GetString("m_tbIfOrganise.Text");
			this.m_tbIfOrganise.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbIfOrganise.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_tbIfOrganise, resources.GetString("m_tbIfOrganise.ToolTip"));
			this.m_tbIfOrganise.Visible = ((bool)(resources.GetObject("m_tbIfOrganise.Visible")));
			this.m_tbIfOrganise.WordWrap = ((bool)(resources.GetObject("m_tbIfOrganise.WordWrap")));
			this.m_tbIfOrganise.Leave += new System.EventHandler(this.m_tbIfOrganise_Leave);
			// 
			// m_lLocatedOrganise
			// 
			this.m_lLocatedOrganise.AccessibleDescription = resources.GetString("m_lLocatedOrganise.AccessibleDescription");
			this.m_lLocatedOrganise.AccessibleName = resources.GetString("m_lLocatedOrganise.AccessibleName");
			this.m_lLocatedOrganise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lLocatedOrganise.Anchor")));
			this.m_lLocatedOrganise.AutoSize = ((bool)(resources.GetObject("m_lLocatedOrganise.AutoSize")));
			this.m_lLocatedOrganise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lLocatedOrganise.Dock")));
			this.m_lLocatedOrganise.Enabled = ((bool)(resources.GetObject("m_lLocatedOrganise.Enabled")));
			this.m_lLocatedOrganise.Font = ((System.Drawing.Font)(resources.GetObject("m_lLocatedOrganise.Font")));
			this.m_lLocatedOrganise.Image = ((System.Drawing.Image)(resources.GetObject("m_lLocatedOrganise.Image")));
			this.m_lLocatedOrganise.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lLocatedOrganise.ImageAlign")));
			this.m_lLocatedOrganise.ImageIndex = ((int)(resources.GetObject("m_lLocatedOrganise.ImageIndex")));
			this.m_lLocatedOrganise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lLocatedOrganise.ImeMode")));
			this.m_lLocatedOrganise.Location = ((System.Drawing.Point)(resources.GetObject("m_lLocatedOrganise.Location")));
			this.m_lLocatedOrganise.Name = "m_lLocatedOrganise";
			this.m_lLocatedOrganise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lLocatedOrganise.RightToLeft")));
			this.m_lLocatedOrganise.Size = ((System.Drawing.Size)(resources.GetObject("m_lLocatedOrganise.Size")));
			this.m_lLocatedOrganise.TabIndex = ((int)(resources.GetObject("m_lLocatedOrganise.TabIndex")));
			this.m_lLocatedOrganise.Text = resources.GetString("m_lLocatedOrganise.Text");
			this.m_lLocatedOrganise.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lLocatedOrganise.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lLocatedOrganise, resources.GetString("m_lLocatedOrganise.ToolTip"));
			this.m_lLocatedOrganise.Visible = ((bool)(resources.GetObject("m_lLocatedOrganise.Visible")));
			// 
			// m_lSaveOrganise
			// 
			this.m_lSaveOrganise.AccessibleDescription = resources.GetString("m_lSaveOrganise.AccessibleDescription");
			this.m_lSaveOrganise.AccessibleName = resources.GetString("m_lSaveOrganise.AccessibleName");
			this.m_lSaveOrganise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lSaveOrganise.Anchor")));
			this.m_lSaveOrganise.AutoSize = ((bool)(resources.GetObject("m_lSaveOrganise.AutoSize")));
			this.m_lSaveOrganise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lSaveOrganise.Dock")));
			this.m_lSaveOrganise.Enabled = ((bool)(resources.GetObject("m_lSaveOrganise.Enabled")));
			this.m_lSaveOrganise.Font = ((System.Drawing.Font)(resources.GetObject("m_lSaveOrganise.Font")));
			this.m_lSaveOrganise.Image = ((System.Drawing.Image)(resources.GetObject("m_lSaveOrganise.Image")));
			this.m_lSaveOrganise.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lSaveOrganise.ImageAlign")));
			this.m_lSaveOrganise.ImageIndex = ((int)(resources.GetObject("m_lSaveOrganise.ImageIndex")));
			this.m_lSaveOrganise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lSaveOrganise.ImeMode")));
			this.m_lSaveOrganise.Location = ((System.Drawing.Point)(resources.GetObject("m_lSaveOrganise.Location")));
			this.m_lSaveOrganise.Name = "m_lSaveOrganise";
			this.m_lSaveOrganise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lSaveOrganise.RightToLeft")));
			this.m_lSaveOrganise.Size = ((System.Drawing.Size)(resources.GetObject("m_lSaveOrganise.Size")));
			this.m_lSaveOrganise.TabIndex = ((int)(resources.GetObject("m_lSaveOrganise.TabIndex")));
			this.m_lSaveOrganise.Text = resources.GetString("m_lSaveOrganise.Text");
			this.m_lSaveOrganise.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lSaveOrganise.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lSaveOrganise, resources.GetString("m_lSaveOrganise.ToolTip"));
			this.m_lSaveOrganise.Visible = ((bool)(resources.GetObject("m_lSaveOrganise.Visible")));
			// 
			// m_lIfOrganise
			// 
			this.m_lIfOrganise.AccessibleDescription = resources.GetString("m_lIfOrganise.AccessibleDescription");
			this.m_lIfOrganise.AccessibleName = resources.GetString("m_lIfOrganise.AccessibleName");
			this.m_lIfOrganise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lIfOrganise.Anchor")));
			this.m_lIfOrganise.AutoSize = ((bool)(resources.GetObject("m_lIfOrganise.AutoSize")));
			this.m_lIfOrganise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lIfOrganise.Dock")));
			this.m_lIfOrganise.Enabled = ((bool)(resources.GetObject("m_lIfOrganise.Enabled")));
			this.m_lIfOrganise.Font = ((System.Drawing.Font)(resources.GetObject("m_lIfOrganise.Font")));
			this.m_lIfOrganise.Image = ((System.Drawing.Image)(resources.GetObject("m_lIfOrganise.Image")));
			this.m_lIfOrganise.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIfOrganise.ImageAlign")));
			this.m_lIfOrganise.ImageIndex = ((int)(resources.GetObject("m_lIfOrganise.ImageIndex")));
			this.m_lIfOrganise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lIfOrganise.ImeMode")));
			this.m_lIfOrganise.Location = ((System.Drawing.Point)(resources.GetObject("m_lIfOrganise.Location")));
			this.m_lIfOrganise.Name = "m_lIfOrganise";
			this.m_lIfOrganise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lIfOrganise.RightToLeft")));
			this.m_lIfOrganise.Size = ((System.Drawing.Size)(resources.GetObject("m_lIfOrganise.Size")));
			this.m_lIfOrganise.TabIndex = ((int)(resources.GetObject("m_lIfOrganise.TabIndex")));
			this.m_lIfOrganise.Text = resources.GetString("m_lIfOrganise.Text");
			this.m_lIfOrganise.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIfOrganise.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lIfOrganise, resources.GetString("m_lIfOrganise.ToolTip"));
			this.m_lIfOrganise.Visible = ((bool)(resources.GetObject("m_lIfOrganise.Visible")));
			// 
			// m_lForOrganise
			// 
			this.m_lForOrganise.AccessibleDescription = resources.GetString("m_lForOrganise.AccessibleDescription");
			this.m_lForOrganise.AccessibleName = resources.GetString("m_lForOrganise.AccessibleName");
			this.m_lForOrganise.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lForOrganise.Anchor")));
			this.m_lForOrganise.AutoSize = ((bool)(resources.GetObject("m_lForOrganise.AutoSize")));
			this.m_lForOrganise.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lForOrganise.Dock")));
			this.m_lForOrganise.Enabled = ((bool)(resources.GetObject("m_lForOrganise.Enabled")));
			this.m_lForOrganise.Font = ((System.Drawing.Font)(resources.GetObject("m_lForOrganise.Font")));
			this.m_lForOrganise.Image = ((System.Drawing.Image)(resources.GetObject("m_lForOrganise.Image")));
			this.m_lForOrganise.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lForOrganise.ImageAlign")));
			this.m_lForOrganise.ImageIndex = ((int)(resources.GetObject("m_lForOrganise.ImageIndex")));
			this.m_lForOrganise.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lForOrganise.ImeMode")));
			this.m_lForOrganise.Location = ((System.Drawing.Point)(resources.GetObject("m_lForOrganise.Location")));
			this.m_lForOrganise.Name = "m_lForOrganise";
			this.m_lForOrganise.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lForOrganise.RightToLeft")));
			this.m_lForOrganise.Size = ((System.Drawing.Size)(resources.GetObject("m_lForOrganise.Size")));
			this.m_lForOrganise.TabIndex = ((int)(resources.GetObject("m_lForOrganise.TabIndex")));
			this.m_lForOrganise.Text = resources.GetString("m_lForOrganise.Text");
			this.m_lForOrganise.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lForOrganise.TextAlign")));
			this.m_ToolTip.SetToolTip(this.m_lForOrganise, resources.GetString("m_lForOrganise.ToolTip"));
			this.m_lForOrganise.Visible = ((bool)(resources.GetObject("m_lForOrganise.Visible")));
			// 
			// m_pBottom
			// 
			this.m_pBottom.AccessibleDescription = resources.GetString("m_pBottom.AccessibleDescription");
			this.m_pBottom.AccessibleName = resources.GetString("m_pBottom.AccessibleName");
			this.m_pBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pBottom.Anchor")));
			this.m_pBottom.AutoScroll = ((bool)(resources.GetObject("m_pBottom.AutoScroll")));
			this.m_pBottom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pBottom.AutoScrollMargin")));
			this.m_pBottom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pBottom.AutoScrollMinSize")));
			this.m_pBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pBottom.BackgroundImage")));
			this.m_pBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.m_bCancel,
																					this.m_bPrevious,
																					this.m_bNext});
			this.m_pBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pBottom.Dock")));
			this.m_pBottom.Enabled = ((bool)(resources.GetObject("m_pBottom.Enabled")));
			this.m_pBottom.Font = ((System.Drawing.Font)(resources.GetObject("m_pBottom.Font")));
			this.m_pBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pBottom.ImeMode")));
			this.m_pBottom.Location = ((System.Drawing.Point)(resources.GetObject("m_pBottom.Location")));
			this.m_pBottom.Name = "m_pBottom";
			this.m_pBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pBottom.RightToLeft")));
			this.m_pBottom.Size = ((System.Drawing.Size)(resources.GetObject("m_pBottom.Size")));
			this.m_pBottom.TabIndex = ((int)(resources.GetObject("m_pBottom.TabIndex")));
			this.m_pBottom.Text = resources.GetString("m_pBottom.Text");
			this.m_ToolTip.SetToolTip(this.m_pBottom, resources.GetString("m_pBottom.ToolTip"));
			this.m_pBottom.Visible = ((bool)(resources.GetObject("m_pBottom.Visible")));
			// 
			// m_pBase
			// 
			this.m_pBase.AccessibleDescription = resources.GetString("m_pBase.AccessibleDescription");
			this.m_pBase.AccessibleName = resources.GetString("m_pBase.AccessibleName");
			this.m_pBase.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pBase.Anchor")));
			this.m_pBase.AutoScroll = ((bool)(resources.GetObject("m_pBase.AutoScroll")));
			this.m_pBase.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pBase.AutoScrollMargin")));
			this.m_pBase.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pBase.AutoScrollMinSize")));
			this.m_pBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pBase.BackgroundImage")));
			this.m_pBase.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.m_pFill,
																				  this.m_pBottom});
			this.m_pBase.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pBase.Dock")));
			this.m_pBase.Enabled = ((bool)(resources.GetObject("m_pBase.Enabled")));
			this.m_pBase.Font = ((System.Drawing.Font)(resources.GetObject("m_pBase.Font")));
			this.m_pBase.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pBase.ImeMode")));
			this.m_pBase.Location = ((System.Drawing.Point)(resources.GetObject("m_pBase.Location")));
			this.m_pBase.Name = "m_pBase";
			this.m_pBase.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pBase.RightToLeft")));
			this.m_pBase.Size = ((System.Drawing.Size)(resources.GetObject("m_pBase.Size")));
			this.m_pBase.TabIndex = ((int)(resources.GetObject("m_pBase.TabIndex")));
			this.m_pBase.Text = resources.GetString("m_pBase.Text");
			this.m_ToolTip.SetToolTip(this.m_pBase, resources.GetString("m_pBase.ToolTip"));
			this.m_pBase.Visible = ((bool)(resources.GetObject("m_pBase.Visible")));
			// 
			// LRuleWizard
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.m_bCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.m_pBase});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "LRuleWizard";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.m_ToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.m_pStep1.ResumeLayout(false);
			this.m_pFill.ResumeLayout(false);
			this.m_pStep2Email.ResumeLayout(false);
			this.m_pStep2Organise.ResumeLayout(false);
			this.m_pBottom.ResumeLayout(false);
			this.m_pBase.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Does two jobs, chosen by which panel is visible: from step one it shows a step-two
		/// panel, and from step two it validates the input, builds the rule and closes the dialog.
		/// </summary>
		private void m_bNext_Click(object sender, System.EventArgs e)
		{
			// Step one is visible only before the first Next or after Previous.
			if (this.m_pStep1.Visible == true)
			{
				//
				// Case when "Email item" is selected
				//
				if (this.m_rbEmailStep1.Checked == true)
				{
					//
					// Display step2Email
					//
					this.m_pStep2Email.Visible = true;
					// Fill docking plus BringToFront makes this panel cover the other panels
					// inside m_pFill.
					this.m_pStep2Email.Dock = DockStyle.Fill;
					this.m_pStep2Email.BringToFront();

					this.m_tbIfEmail.Focus();

					this.BringToFront() ;
				}
				//
				// Case when "Organise item" is selected
				//
				else
				{
					//
					// Display step2Organise
					//
					this.m_pStep2Organise.Visible = true;
					this.m_pStep2Organise.Dock = DockStyle.Fill;
					this.m_pStep2Organise.BringToFront();

					this.m_tbIfOrganise.Focus();

					//
					// Fill up "Choice of Activity" combo box
					//
					ArrayList action_list = new ArrayList();
					
					// Add Hardcopy
					action_list.Add(new Action(RuleConst.HardcopyAction));

					// Add Word document, if Word is available
					if (LRuleManager.IsWordAvailable == true)
					{
						action_list.Add(new Action(RuleConst.WordAction));
					}

					// Add Jpeg
					action_list.Add(new Action(RuleConst.JpegAction));

					action_list.Add(new Action(RuleConst.EmfAction));

					// Convert ArrayList to Array
					Action[] action_items = new Action[action_list.Count];
					// Copies the list into a typed array for AddRange. With Word available this
					// gives four items (hardcopy, Word, JPEG, EMF); without it, three. The combo
					// box is sorted, so the shown order follows the item text, not this insertion
					// order.
					action_list.CopyTo(0, action_items, 0, action_items.Length);
					// Add to the combo box
					this.m_cobSaveOrganise.Items.AddRange(action_items);

					//
					// Fill up "Choice of Location" combo box
					//
					foreach (SpecialFolder sf in this.m_SpecialFolders)
					{
						// Null and invalid folders are skipped, so the location list can have
						// fewer than four entries.
						if ((sf != null) &&
							(sf.ToString() != SpecialFolder.INVALID_PATH))
						{
							this.m_cobLocated.Items.Add(sf);
						}
					}

					//
					// Set default to first item
					//					
					if (this.m_cobSaveOrganise.Items.Count > 0)
					{
						// Setting SelectedIndex raises SelectedIndexChanged, whose handler picks
						// the default location for the first activity in sorted order.
						this.m_cobSaveOrganise.SelectedIndex = 0;
					}

					this.BringToFront() ;
				}
				//
				// Common commands
				//
				this.m_bNext.Text = LResManager.GetString(UIPackage.eWizard, "RuleWizardButtonNext_Done_Done");
				// Previous is enabled only while a step-two panel is shown.
				this.m_bPrevious.Enabled = true;

				//
				// Hide Step1
				//
				this.m_pStep1.Visible = false;
				// Removing the Fill dock keeps the hidden step-one panel from taking space in the
				// layout.
				this.m_pStep1.Dock = DockStyle.None;

				this.m_cobSaveOrganise.SelectedIndexChanged += new EventHandler(this.m_cobSaveOrganise_SelectedIndexChanged);

			}
			else
			{
				//
				// Validation - check, if there is no empty entry
				//
				
				//
				// Step2Email
				//
				if (this.m_pStep2Email.Visible == true)
				{
					//
					// Case 1: Edit box "If" is empty --> error message
					//
					if (this.m_tbIfEmail.Text == "")
					{
						// Only an exactly empty string is rejected; text made of spaces passes.
						MessageBox.Show(this, 
										LResManager.GetString(UIPackage.eWizard, "RuleWizardEmptyEntry"), 
										LResManager.GetString(UIPackage.eWizard, "RuleWizardEmptyEntryCaption"), 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Exclamation);
						this.m_tbIfEmail.Focus();
						return;
					}

					if (this.m_tbReplaceEmail.Text == "")
					{
						MessageBox.Show(this, 
										LResManager.GetString(UIPackage.eWizard, "RuleWizardEmptyEntry"), 
										LResManager.GetString(UIPackage.eWizard, "RuleWizardEmptyEntryCaption"), 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Exclamation);
						this.m_tbReplaceEmail.Focus();
						return;
					}

					//
					// Step1 ok, so fill-up the rule
					//
					// Set description
					m_Rule.Description = LResManager.GetString(UIPackage.eWizard, "SpeedMail");
					// For example, a prefix P and the text "bob" give the description "P BOB".
					m_Rule.Description += " " + this.m_tbIfEmail.Text.ToUpper();

					// Set active
					m_Rule.IsActive = true;

					// Criteria
					m_Rule.Criteria.Activity = RuleConst.EmailActivity;
					// The rule matches when the recipient contains the entered text.
					m_Rule.Criteria.MatchingTo = RuleConst.MatchingContain;
					m_Rule.Criteria.To = this.m_tbIfEmail.Text;

					// Actions
					m_Rule.Actions.Clear();

					// 1. MI.TO
					m_Rule.Actions.Add(new LActionMITo(true, this.m_tbReplaceEmail.Text));

					// 2. MI.Title
					m_Rule.Actions.Add(new LActionMITitle(false, ""));

					// 3. Open Email
					m_Rule.Actions.Add(new LActionOpenEmail(true));

					// 4. Export.Rename
					m_Rule.Actions.Add(new LActionExportRename(false, ""));

					// Setting OK tells the caller that m_Rule was filled; Cancel leaves it as the
					// caller passed it.
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				
			
				//
				// Step2Organise
				//
				else if (this.m_pStep2Organise.Visible == true)
				{
					//
					// Case 1: Edit box "If" is empty --> error message
					//
					if (this.m_tbIfOrganise.Text == "")
					{
						// The organise path checks only the condition text, because both combo
						// boxes are drop-down lists filled with choices.
						MessageBox.Show(this, 
										LResManager.GetString(UIPackage.eWizard, "RuleWizardEmptyEntry"), 
										LResManager.GetString(UIPackage.eWizard, "RuleWizardEmptyEntryCaption"), 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Exclamation);
						this.m_tbIfOrganise.Focus();
						return;
					}

					//
					// Step1 ok, so fill-up the rule
					//
					// Set description
					m_Rule.Description = LResManager.GetString(UIPackage.eWizard, "SpeedFile");
					m_Rule.Description += " " + this.m_tbIfOrganise.Text.ToUpper();

					// Set active
					m_Rule.IsActive = true;

					// Criteria
					m_Rule.Criteria.Activity = RuleConst.PenApplicationActivity;
					m_Rule.Criteria.MatchingTo = RuleConst.MatchingContain;
					// The organise rule matches the entered text against the pen application
					// activity instead of email.
					m_Rule.Criteria.To = this.m_tbIfOrganise.Text;

					// Actions
					// 1. MI.TO
					m_Rule.Actions.Add(new LActionMITo(false, ""));

					// 2. MI.Title
					m_Rule.Actions.Add(new LActionMITitle(false, ""));

					// 3. Open Email
					m_Rule.Actions.Add(new LActionOpenEmail(false));

					// 4. Export.xxx (one of them)
					switch (((Action) this.m_cobSaveOrganise.SelectedItem).Value)
					{
						// The export action added depends on the chosen activity, and its target
						// folder is the path of the selected location. For example, JPEG with the
						// desktop selected adds a JPEG export to the desktop path.
						case (int) RuleConst.WordAction :
							m_Rule.Actions.Add(new LActionExportNote(true, ((SpecialFolder)this.m_cobLocated.SelectedItem).Path));
							break;

						case (int) RuleConst.JpegAction :
							m_Rule.Actions.Add(new LActionExportJpeg(true, ((SpecialFolder)this.m_cobLocated.SelectedItem).Path));
							break;

						case (int) RuleConst.EmfAction :
							m_Rule.Actions.Add(new LActionExportEmf(true, ((SpecialFolder)this.m_cobLocated.SelectedItem).Path));
							break;

						case (int) RuleConst.HardcopyAction :
							m_Rule.Actions.Add(new LActionExportRename(true, ((SpecialFolder)this.m_cobLocated.SelectedItem).Path));
							break;

						// An activity value not listed here adds no export action.
						default:
							break;
					}

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

		/// <summary>
		/// Returns to step one and resets the buttons. For organise it also empties both combo
		/// boxes, so the next Next refills them without duplicates.
		/// </summary>
		private void m_bPrevious_Click(object sender, System.EventArgs e)
		{
			//
			// If Step1 is displayed, should never come here
			//
			if (this.m_pStep1.Visible == true)
			{
				return;
			}
			//
			// Step2Email is displayed
			//
			else if (this.m_pStep2Email.Visible == true)
			{
				//
				// Display Step1
				//
				this.m_pStep1.Visible = true;
				// Docking step one to Fill and bringing it to the front again makes it cover the
				// step-two panel.
				this.m_pStep1.Dock = DockStyle.Fill;
				this.m_pStep1.BringToFront();

				//
				// Hide Step2Email
				//
				this.m_pStep2Email.Visible = false;
				this.m_pStep2Email.Dock = DockStyle.None;
				
				//
				// Set button
				//
				
				this.m_bNext.Text = LResManager.GetString(UIPackage.eWizard, "RuleWizardButtonNext_Done_Next");
				// Puts the buttons back to their step-one state, as set in the constructor.
				this.m_bPrevious.Enabled = false;
			}
			//
			// Step2Organised is displayed
			//
			else if (this.m_pStep2Organise.Visible == true)
			{
				//
				// Display Step1
				//
				this.m_pStep1.Visible = true;
				this.m_pStep1.Dock = DockStyle.Fill;
				this.m_pStep1.BringToFront();

				//
				// Clear the combo boxes
				//
				this.m_cobLocated.Items.Clear();
				// Without clearing, the next Next would add the actions and folders a second time.
				this.m_cobSaveOrganise.Items.Clear();

				//
				// Hide Step2Organise
				//
				this.m_pStep2Organise.Visible = false;
				this.m_pStep2Organise.Dock = DockStyle.None;
				
				//
				// Set button
				//
				this.m_bNext.Text = LResManager.GetString(UIPackage.eWizard, "RuleWizardButtonNext_Done_Next");
				this.m_bPrevious.Enabled = false;
			}
		}

		/// <summary>
		/// Picks a default location for the chosen activity: hardcopy gives application data (index
		/// 0), Word gives desktop (index 1), and JPEG and EMF give my documents (index 2).
		/// </summary>
		private void m_cobSaveOrganise_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (((Action) this.m_cobSaveOrganise.SelectedItem).Value)
			{
				case (int) RuleConst.HardcopyAction :
					// The selection works because the combo box holds the same SpecialFolder
					// instances as m_SpecialFolders.
					this.m_cobLocated.SelectedItem = m_SpecialFolders[0];
					break;
				
				case (int) RuleConst.WordAction :
					this.m_cobLocated.SelectedItem = m_SpecialFolders[1];
					break;

				case (int) RuleConst.JpegAction :
					this.m_cobLocated.SelectedItem = m_SpecialFolders[2];
					break;

				case (int) RuleConst.EmfAction :
					this.m_cobLocated.SelectedItem = m_SpecialFolders[2];
					break;

				default:
					break;
			}
		}

		private void m_tbIfOrganise_Leave(object sender, System.EventArgs e)
		{
			// Upper-cases the text when focus leaves, for example "invoice" becomes "INVOICE",
			// matching the upper-cased text used in the description.
			TextBox tb = (TextBox) sender;
			tb.Text = tb.Text.ToUpper();
		}

		private void m_tbIfEmail_Leave(object sender, System.EventArgs e)
		{
			// Same upper-casing as the organise box, applied to the email condition text.
			TextBox tb = (TextBox) sender;
			tb.Text = tb.Text.ToUpper();
		}
	}
}
