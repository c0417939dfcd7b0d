/*
 * Edits one rule in a modal dialog: its description, its match criteria (activity, plus a matching
 * mode and text for the To and title fields) and its actions (set To, set title, open as, save
 * content into a folder). The constructor fills the drop-down lists and then calls
 * SetRuleDataToForm, which copies the rule into the controls. While the dialog is open, the check
 * box handlers enable or disable their inputs, and the matching handlers lock a text box when "is
 * empty" is chosen. Only m_bOk_Click writes to the rule. It checks the inputs, overwrites the
 * criteria, rebuilds the action list, marks the rule active and closes with OK.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Calbelia.Pen.Utils;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.RuleConfiguration.Helper;

namespace Calbelia.Pen.RuleConfiguration
{
	public partial class LRulesEditorForm : LioDialog
	{
        /// <summary>
        /// The rule being edited; m_bOk_Click writes the user's edits into it, and nothing else in
        /// this form changes it.
        /// </summary>
        private LRule			m_Rule;
		private System.Windows.Forms.Panel m_pBase;
		private System.Windows.Forms.Panel m_pRight;
		private System.Windows.Forms.Panel m_pTop;
		private System.Windows.Forms.Panel m_pLeft;
		private System.Windows.Forms.Panel m_pBottom;
		private System.Windows.Forms.Panel m_pFill;
		private System.Windows.Forms.Panel m_pDescription;
		private System.Windows.Forms.Panel m_pCriterias;
		private System.Windows.Forms.Panel m_pActions;
		private System.Windows.Forms.Label m_lDescription;
		private System.Windows.Forms.TextBox m_tbDescription;
		private System.Windows.Forms.GroupBox m_gbCriterias;
		private System.Windows.Forms.GroupBox m_gbActions;
		private System.Windows.Forms.TextBox m_tbIn;
		private System.Windows.Forms.Label m_lIn;
		private System.Windows.Forms.ComboBox m_cobSaveContentAs;
		private System.Windows.Forms.ComboBox m_cobOpenAs;
		private System.Windows.Forms.TextBox m_tbSetTitle;
		private System.Windows.Forms.TextBox m_tbSetTo;
		private System.Windows.Forms.CheckBox m_cbSaveContentAs;
		private System.Windows.Forms.CheckBox m_cbOpenAs;
		private System.Windows.Forms.CheckBox m_cbSetTitle;
		private System.Windows.Forms.CheckBox m_cbSetTo;
		private System.Windows.Forms.Button m_bHelp;
        private System.Windows.Forms.Button m_bCancel;
        private System.Windows.Forms.Button m_bOk;
		private System.Windows.Forms.ComboBox m_cobActivityIs;
		private System.Windows.Forms.Label m_lActivityIs;
		private System.Windows.Forms.Label m_lIcrFieldTo;
		private System.Windows.Forms.Label m_lIcrFieldTitle;
		private System.Windows.Forms.TextBox m_tbCriteriaTitle;
		private System.Windows.Forms.TextBox m_tbCriteriaTo;
		private System.Windows.Forms.ComboBox m_cobCriteriaTitle;
		private System.Windows.Forms.ComboBox m_cobCriteriaTo;
        private System.Windows.Forms.Button m_bInBrowse;
		private System.Windows.Forms.ToolTip m_ToolTip;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		[DllImport("Shell32.dll", EntryPoint = "ExtractIcon", CharSet = CharSet.Auto)]
		public static extern IntPtr ExtractIcon(IntPtr hInstance, string strFileName, uint uiIconIndex);

		public LRulesEditorForm(ref LRule aRule) 
		{
            // Runs before InitializeComponent so the culture it sets is in place when the designer
            // code reads its localized resources.
            LResManager.SetCurrentCulture();

			// Required designer support.
			//
			InitializeComponent();

            this.m_Rule	= aRule;

			// These replace the icon and title that InitializeComponent loaded from resources.
			this.Icon	= LResManager.GetCommonIcon(LResManager.IconEnum.eApplication);
			this.Text	= LResManager.GetString(UIPackage.eDialogs, "RuleEditorFormTitle");

            // Activity
            //
            ArrayList activityData = new ArrayList();
            // m_cobActivityIs is not sorted, so the order of these seven entries is the order the
            // user sees.
            activityData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Activity(RuleConst.ActivityEnum.ActivityEmail));
            activityData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Activity(RuleConst.ActivityEnum.ActivityNote));
            activityData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Activity(RuleConst.ActivityEnum.ActivityTodo));
            activityData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Activity(RuleConst.ActivityEnum.ActivityCalendar));
            activityData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Activity(RuleConst.ActivityEnum.ActivityLifeImg));
            activityData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Activity(RuleConst.ActivityEnum.ActivityCustom));
            activityData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Activity(RuleConst.ActivityEnum.ActivityAny));

            // Items.AddRange takes an array, so the ArrayList is copied into a typed array first;
            // the same pattern repeats for each list below.
            Calbelia.Pen.RuleConfiguration.Helper.Activity[] tActivity = new Calbelia.Pen.RuleConfiguration.Helper.Activity[activityData.Count];
            activityData.CopyTo(0, tActivity, 0, tActivity.Length);
            this.m_cobActivityIs.Items.AddRange(tActivity);

			// Matching
            //
            ArrayList matchingData = new ArrayList();
            matchingData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Matching(RuleConst.MatchingEnum.MatchingBeginWith));
            matchingData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Matching(RuleConst.MatchingEnum.MatchingEndWith));
            matchingData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Matching(RuleConst.MatchingEnum.MatchingContains));
            matchingData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Matching(RuleConst.MatchingEnum.MatchingDoNotContain));
            matchingData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Matching(RuleConst.MatchingEnum.MatchingIsExactly));
            matchingData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Matching(RuleConst.MatchingEnum.MatchingIsEmpty));

            Calbelia.Pen.RuleConfiguration.Helper.Matching[] tMatching = new Calbelia.Pen.RuleConfiguration.Helper.Matching[matchingData.Count];
            matchingData.CopyTo(0, tMatching, 0, tMatching.Length);
            // Both criteria boxes share the same Matching instances; each box keeps its own
            // selection, and SelectItem matches on Value, so the sharing is harmless.
            this.m_cobCriteriaTo.Items.AddRange(tMatching);
            this.m_cobCriteriaTitle.Items.AddRange(tMatching);

			// Actions
            //
            ArrayList actionData = new ArrayList();

            // Records the open-as and save-as kinds already used by the rule (the last one wins)
            // so those entries are listed even when the application check below fails. For
            // example, a rule with ActionSendAsMail on a machine where IsEmailAvailable is false
            // still gets the mail entry, and SetRuleDataToForm can select it.
            RuleConst.ActionEnum tool  = RuleConst.ActionEnum.ActionDefault;
            RuleConst.ActionEnum notes = RuleConst.ActionEnum.ActionDefault;
			foreach (LAction a in m_Rule.Actions)
			{
                switch (a.ActionType)
                {
                    case RuleConst.ActionEnum.ActionAddCalendarEntry:
                    case RuleConst.ActionEnum.ActionSendAsMail:
                    case RuleConst.ActionEnum.ActionExportAsWordDocument:
                    case RuleConst.ActionEnum.ActionCreatePostIt:
                    case RuleConst.ActionEnum.ActionAddTask:
                        tool = a.ActionType;
						break;
					
                    case RuleConst.ActionEnum.ActionExportAsWord:
                        notes = a.ActionType;
						break;
				}
			}

            // Each application entry is added only when that application is available or the rule
            // already uses it, so this list can end up empty.
            if (LRuleManager.IsEmailAvailable == true || tool == RuleConst.ActionEnum.ActionSendAsMail)
            {
                actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionSendAsMail));
            }
            if (LRuleManager.IsWordAvailable == true || tool == RuleConst.ActionEnum.ActionExportAsWordDocument)
            {
                actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionExportAsWordDocument));
            }
            if (LRuleManager.IsPostItAvailable == true || tool == RuleConst.ActionEnum.ActionCreatePostIt)
            {
                actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionCreatePostIt));
            }
            if (LRuleManager.IsToDoAvailable == true || tool == RuleConst.ActionEnum.ActionAddTask)
            {
                actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionAddTask));
            }
            if (LRuleManager.IsCalendarAvailable == true || tool == RuleConst.ActionEnum.ActionAddCalendarEntry)
            {
                actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionAddCalendarEntry));
            }

            Calbelia.Pen.RuleConfiguration.Helper.Action[] tOpenAs = new Calbelia.Pen.RuleConfiguration.Helper.Action[actionData.Count];
            actionData.CopyTo(0, tOpenAs, 0, tOpenAs.Length);
            // m_cobOpenAs has Sorted set, so entries show in text order, not in the order they
            // were added.
            this.m_cobOpenAs.Items.AddRange(tOpenAs);

            // - SaveContentAs
            //
            actionData = new ArrayList();
            // Rename, JPEG and EMF are always offered, so this list never has fewer than three
            // entries; Word export joins them only when available or already used.
            actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionRename));
            if (LRuleManager.IsWordAvailable == true || notes == RuleConst.ActionEnum.ActionExportAsWord)
            {
                actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionExportAsWord));
            }
            actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionExportAsJpeg));
            actionData.Add(new Calbelia.Pen.RuleConfiguration.Helper.Action(RuleConst.ActionEnum.ActionExportAsEMF));

            Calbelia.Pen.RuleConfiguration.Helper.Action[] tSaveContentAs = new Calbelia.Pen.RuleConfiguration.Helper.Action[actionData.Count];
            actionData.CopyTo(0, tSaveContentAs, 0, tSaveContentAs.Length);
            this.m_cobSaveContentAs.Items.AddRange(tSaveContentAs);

			// Fill with existing data
			//
            SetRuleDataToForm();

			// Start in the right place
			//
			m_tbDescription.Select();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components owns the tooltip created in InitializeComponent.
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LRulesEditorForm));
            this.m_pBase = new System.Windows.Forms.Panel();
            this.m_pFill = new System.Windows.Forms.Panel();
            this.m_pCriterias = new System.Windows.Forms.Panel();
            this.m_gbCriterias = new System.Windows.Forms.GroupBox();
            this.m_lIcrFieldTitle = new System.Windows.Forms.Label();
            this.m_lIcrFieldTo = new System.Windows.Forms.Label();
            this.m_tbCriteriaTitle = new System.Windows.Forms.TextBox();
            this.m_tbCriteriaTo = new System.Windows.Forms.TextBox();
            this.m_cobCriteriaTitle = new System.Windows.Forms.ComboBox();
            this.m_cobCriteriaTo = new System.Windows.Forms.ComboBox();
            this.m_cobActivityIs = new System.Windows.Forms.ComboBox();
            this.m_lActivityIs = new System.Windows.Forms.Label();
            this.m_pActions = new System.Windows.Forms.Panel();
            this.m_gbActions = new System.Windows.Forms.GroupBox();
            this.m_bInBrowse = new System.Windows.Forms.Button();
            this.m_tbIn = new System.Windows.Forms.TextBox();
            this.m_lIn = new System.Windows.Forms.Label();
            this.m_cobSaveContentAs = new System.Windows.Forms.ComboBox();
            this.m_cobOpenAs = new System.Windows.Forms.ComboBox();
            this.m_tbSetTitle = new System.Windows.Forms.TextBox();
            this.m_tbSetTo = new System.Windows.Forms.TextBox();
            this.m_cbSaveContentAs = new System.Windows.Forms.CheckBox();
            this.m_cbOpenAs = new System.Windows.Forms.CheckBox();
            this.m_cbSetTitle = new System.Windows.Forms.CheckBox();
            this.m_cbSetTo = new System.Windows.Forms.CheckBox();
            this.m_pDescription = new System.Windows.Forms.Panel();
            this.m_tbDescription = new System.Windows.Forms.TextBox();
            this.m_lDescription = new System.Windows.Forms.Label();
            this.m_pBottom = new System.Windows.Forms.Panel();
            this.m_bHelp = new System.Windows.Forms.Button();
            this.m_bCancel = new System.Windows.Forms.Button();
            this.m_bOk = new System.Windows.Forms.Button();
            this.m_pRight = new System.Windows.Forms.Panel();
            this.m_pLeft = new System.Windows.Forms.Panel();
            this.m_pTop = new System.Windows.Forms.Panel();
            this.m_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_pBase.SuspendLayout();
            this.m_pFill.SuspendLayout();
            this.m_pCriterias.SuspendLayout();
            this.m_gbCriterias.SuspendLayout();
            this.m_pActions.SuspendLayout();
            this.m_gbActions.SuspendLayout();
            this.m_pDescription.SuspendLayout();
            this.m_pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pBase
            // 
            this.m_pBase.AccessibleDescription = ((string)(resources.GetObject("m_pBase.AccessibleDescription")));
            this.m_pBase.AccessibleName = ((string)(resources.GetObject("m_pBase.AccessibleName")));
            this.m_pBase.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pBase.Anchor")));
            this.m_pBase.AutoScroll = ((bool)(resources.GetObject("m_pBase.AutoScroll")));
            this.m_pBase.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pBase.AutoScrollMargin")));
            this.m_pBase.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pBase.AutoScrollMinSize")));
            this.m_pBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pBase.BackgroundImage")));
            this.m_pBase.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_pFill,
            this.m_pBottom,
            this.m_pRight,
            this.m_pLeft,
            this.m_pTop});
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
            // m_pFill
            // 
            this.m_pFill.AccessibleDescription = ((string)(resources.GetObject("m_pFill.AccessibleDescription")));
            this.m_pFill.AccessibleName = ((string)(resources.GetObject("m_pFill.AccessibleName")));
            this.m_pFill.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pFill.Anchor")));
            this.m_pFill.AutoScroll = ((bool)(resources.GetObject("m_pFill.AutoScroll")));
            this.m_pFill.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pFill.AutoScrollMargin")));
            this.m_pFill.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pFill.AutoScrollMinSize")));
            this.m_pFill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pFill.BackgroundImage")));
            this.m_pFill.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_pCriterias,
            this.m_pActions,
            this.m_pDescription});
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
            // m_pCriterias
            // 
            this.m_pCriterias.AccessibleDescription = ((string)(resources.GetObject("m_pCriterias.AccessibleDescription")));
            this.m_pCriterias.AccessibleName = ((string)(resources.GetObject("m_pCriterias.AccessibleName")));
            this.m_pCriterias.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pCriterias.Anchor")));
            this.m_pCriterias.AutoScroll = ((bool)(resources.GetObject("m_pCriterias.AutoScroll")));
            this.m_pCriterias.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pCriterias.AutoScrollMargin")));
            this.m_pCriterias.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pCriterias.AutoScrollMinSize")));
            this.m_pCriterias.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pCriterias.BackgroundImage")));
            this.m_pCriterias.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_gbCriterias});
            this.m_pCriterias.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pCriterias.Dock")));
            this.m_pCriterias.Enabled = ((bool)(resources.GetObject("m_pCriterias.Enabled")));
            this.m_pCriterias.Font = ((System.Drawing.Font)(resources.GetObject("m_pCriterias.Font")));
            this.m_pCriterias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pCriterias.ImeMode")));
            this.m_pCriterias.Location = ((System.Drawing.Point)(resources.GetObject("m_pCriterias.Location")));
            this.m_pCriterias.Name = "m_pCriterias";
            this.m_pCriterias.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pCriterias.RightToLeft")));
            this.m_pCriterias.Size = ((System.Drawing.Size)(resources.GetObject("m_pCriterias.Size")));
            this.m_pCriterias.TabIndex = ((int)(resources.GetObject("m_pCriterias.TabIndex")));
            this.m_pCriterias.Text = resources.GetString("m_pCriterias.Text");
            this.m_ToolTip.SetToolTip(this.m_pCriterias, resources.GetString("m_pCriterias.ToolTip"));
            this.m_pCriterias.Visible = ((bool)(resources.GetObject("m_pCriterias.Visible")));
            // 
            // m_gbCriterias
            // 
            this.m_gbCriterias.AccessibleDescription = ((string)(resources.GetObject("m_gbCriterias.AccessibleDescription")));
            this.m_gbCriterias.AccessibleName = ((string)(resources.GetObject("m_gbCriterias.AccessibleName")));
            this.m_gbCriterias.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gbCriterias.Anchor")));
            this.m_gbCriterias.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_gbCriterias.BackgroundImage")));
            this.m_gbCriterias.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_lIcrFieldTitle,
            this.m_lIcrFieldTo,
            this.m_tbCriteriaTitle,
            this.m_tbCriteriaTo,
            this.m_cobCriteriaTitle,
            this.m_cobCriteriaTo,
            this.m_cobActivityIs,
            this.m_lActivityIs});
            this.m_gbCriterias.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_gbCriterias.Dock")));
            this.m_gbCriterias.Enabled = ((bool)(resources.GetObject("m_gbCriterias.Enabled")));
            this.m_gbCriterias.Font = ((System.Drawing.Font)(resources.GetObject("m_gbCriterias.Font")));
            this.m_gbCriterias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gbCriterias.ImeMode")));
            this.m_gbCriterias.Location = ((System.Drawing.Point)(resources.GetObject("m_gbCriterias.Location")));
            this.m_gbCriterias.Name = "m_gbCriterias";
            this.m_gbCriterias.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_gbCriterias.RightToLeft")));
            this.m_gbCriterias.Size = ((System.Drawing.Size)(resources.GetObject("m_gbCriterias.Size")));
            this.m_gbCriterias.TabIndex = ((int)(resources.GetObject("m_gbCriterias.TabIndex")));
            this.m_gbCriterias.TabStop = false;
            this.m_gbCriterias.Text = resources.GetString("m_gbCriterias.Text");
            this.m_ToolTip.SetToolTip(this.m_gbCriterias, resources.GetString("m_gbCriterias.ToolTip"));
            this.m_gbCriterias.Visible = ((bool)(resources.GetObject("m_gbCriterias.Visible")));
            // 
            // m_lIcrFieldTitle
            // 
            this.m_lIcrFieldTitle.AccessibleDescription = ((string)(resources.GetObject("m_lIcrFieldTitle.AccessibleDescription")));
            this.m_lIcrFieldTitle.AccessibleName = ((string)(resources.GetObject("m_lIcrFieldTitle.AccessibleName")));
            this.m_lIcrFieldTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lIcrFieldTitle.Anchor")));
            this.m_lIcrFieldTitle.AutoSize = ((bool)(resources.GetObject("m_lIcrFieldTitle.AutoSize")));
            this.m_lIcrFieldTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lIcrFieldTitle.Dock")));
            this.m_lIcrFieldTitle.Enabled = ((bool)(resources.GetObject("m_lIcrFieldTitle.Enabled")));
            this.m_lIcrFieldTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_lIcrFieldTitle.Font")));
            this.m_lIcrFieldTitle.Image = ((System.Drawing.Image)(resources.GetObject("m_lIcrFieldTitle.Image")));
            this.m_lIcrFieldTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIcrFieldTitle.ImageAlign")));
            this.m_lIcrFieldTitle.ImageIndex = ((int)(resources.GetObject("m_lIcrFieldTitle.ImageIndex")));
            this.m_lIcrFieldTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lIcrFieldTitle.ImeMode")));
            this.m_lIcrFieldTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_lIcrFieldTitle.Location")));
            this.m_lIcrFieldTitle.Name = "m_lIcrFieldTitle";
            this.m_lIcrFieldTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lIcrFieldTitle.RightToLeft")));
            this.m_lIcrFieldTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_lIcrFieldTitle.Size")));
            this.m_lIcrFieldTitle.TabIndex = ((int)(resources.GetObject("m_lIcrFieldTitle.TabIndex")));
            this.m_lIcrFieldTitle.Text = resources.GetString("m_lIcrFieldTitle.Text");
            this.m_lIcrFieldTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIcrFieldTitle.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_lIcrFieldTitle, resources.GetString("m_lIcrFieldTitle.ToolTip"));
            this.m_lIcrFieldTitle.Visible = ((bool)(resources.GetObject("m_lIcrFieldTitle.Visible")));
            // 
            // m_lIcrFieldTo
            // 
            this.m_lIcrFieldTo.AccessibleDescription = ((string)(resources.GetObject("m_lIcrFieldTo.AccessibleDescription")));
            this.m_lIcrFieldTo.AccessibleName = ((string)(resources.GetObject("m_lIcrFieldTo.AccessibleName")));
            this.m_lIcrFieldTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lIcrFieldTo.Anchor")));
            this.m_lIcrFieldTo.AutoSize = ((bool)(resources.GetObject("m_lIcrFieldTo.AutoSize")));
            this.m_lIcrFieldTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lIcrFieldTo.Dock")));
            this.m_lIcrFieldTo.Enabled = ((bool)(resources.GetObject("m_lIcrFieldTo.Enabled")));
            this.m_lIcrFieldTo.Font = ((System.Drawing.Font)(resources.GetObject("m_lIcrFieldTo.Font")));
            this.m_lIcrFieldTo.Image = ((System.Drawing.Image)(resources.GetObject("m_lIcrFieldTo.Image")));
            this.m_lIcrFieldTo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIcrFieldTo.ImageAlign")));
            this.m_lIcrFieldTo.ImageIndex = ((int)(resources.GetObject("m_lIcrFieldTo.ImageIndex")));
            this.m_lIcrFieldTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lIcrFieldTo.ImeMode")));
            this.m_lIcrFieldTo.Location = ((System.Drawing.Point)(resources.GetObject("m_lIcrFieldTo.Location")));
            this.m_lIcrFieldTo.Name = "m_lIcrFieldTo";
            this.m_lIcrFieldTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lIcrFieldTo.RightToLeft")));
            this.m_lIcrFieldTo.Size = ((System.Drawing.Size)(resources.GetObject("m_lIcrFieldTo.Size")));
            this.m_lIcrFieldTo.TabIndex = ((int)(resources.GetObject("m_lIcrFieldTo.TabIndex")));
            this.m_lIcrFieldTo.Text = resources.GetString("m_lIcrFieldTo.Text");
            this.m_lIcrFieldTo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIcrFieldTo.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_lIcrFieldTo, resources.GetString("m_lIcrFieldTo.ToolTip"));
            this.m_lIcrFieldTo.Visible = ((bool)(resources.GetObject("m_lIcrFieldTo.Visible")));
            // 
            // m_tbCriteriaTitle
            // 
            this.m_tbCriteriaTitle.AccessibleDescription = ((string)(resources.GetObject("m_tbCriteriaTitle.AccessibleDescription")));
            this.m_tbCriteriaTitle.AccessibleName = ((string)(resources.GetObject("m_tbCriteriaTitle.AccessibleName")));
            this.m_tbCriteriaTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbCriteriaTitle.Anchor")));
            this.m_tbCriteriaTitle.AutoSize = ((bool)(resources.GetObject("m_tbCriteriaTitle.AutoSize")));
            this.m_tbCriteriaTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbCriteriaTitle.BackgroundImage")));
            this.m_tbCriteriaTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbCriteriaTitle.Dock")));
            this.m_tbCriteriaTitle.Enabled = ((bool)(resources.GetObject("m_tbCriteriaTitle.Enabled")));
            this.m_tbCriteriaTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_tbCriteriaTitle.Font")));
            this.m_tbCriteriaTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbCriteriaTitle.ImeMode")));
            this.m_tbCriteriaTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_tbCriteriaTitle.Location")));
            this.m_tbCriteriaTitle.MaxLength = ((int)(resources.GetObject("m_tbCriteriaTitle.MaxLength")));
            this.m_tbCriteriaTitle.Multiline = ((bool)(resources.GetObject("m_tbCriteriaTitle.Multiline")));
            this.m_tbCriteriaTitle.Name = "m_tbCriteriaTitle";
            this.m_tbCriteriaTitle.PasswordChar = ((char)(resources.GetObject("m_tbCriteriaTitle.PasswordChar")));
            this.m_tbCriteriaTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbCriteriaTitle.RightToLeft")));
            this.m_tbCriteriaTitle.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbCriteriaTitle.ScrollBars")));
            this.m_tbCriteriaTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_tbCriteriaTitle.Size")));
            this.m_tbCriteriaTitle.TabIndex = ((int)(resources.GetObject("m_tbCriteriaTitle.TabIndex")));
            this.m_tbCriteriaTitle.Text = resources.GetString("m_tbCriteriaTitle.Text");
            this.m_tbCriteriaTitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbCriteriaTitle.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_tbCriteriaTitle, resources.GetString("m_tbCriteriaTitle.ToolTip"));
            this.m_tbCriteriaTitle.Visible = ((bool)(resources.GetObject("m_tbCriteriaTitle.Visible")));
            this.m_tbCriteriaTitle.WordWrap = ((bool)(resources.GetObject("m_tbCriteriaTitle.WordWrap")));
            this.m_tbCriteriaTitle.Leave += new System.EventHandler(this.m_tbCriteriaTitle_Leave);
            // 
            // m_tbCriteriaTo
            // 
            this.m_tbCriteriaTo.AccessibleDescription = ((string)(resources.GetObject("m_tbCriteriaTo.AccessibleDescription")));
            this.m_tbCriteriaTo.AccessibleName = ((string)(resources.GetObject("m_tbCriteriaTo.AccessibleName")));
            this.m_tbCriteriaTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbCriteriaTo.Anchor")));
            this.m_tbCriteriaTo.AutoSize = ((bool)(resources.GetObject("m_tbCriteriaTo.AutoSize")));
            this.m_tbCriteriaTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbCriteriaTo.BackgroundImage")));
            this.m_tbCriteriaTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbCriteriaTo.Dock")));
            this.m_tbCriteriaTo.Enabled = ((bool)(resources.GetObject("m_tbCriteriaTo.Enabled")));
            this.m_tbCriteriaTo.Font = ((System.Drawing.Font)(resources.GetObject("m_tbCriteriaTo.Font")));
            this.m_tbCriteriaTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbCriteriaTo.ImeMode")));
            this.m_tbCriteriaTo.Location = ((System.Drawing.Point)(resources.GetObject("m_tbCriteriaTo.Location")));
            this.m_tbCriteriaTo.MaxLength = ((int)(resources.GetObject("m_tbCriteriaTo.MaxLength")));
            this.m_tbCriteriaTo.Multiline = ((bool)(resources.GetObject("m_tbCriteriaTo.Multiline")));
            this.m_tbCriteriaTo.Name = "m_tbCriteriaTo";
            this.m_tbCriteriaTo.PasswordChar = ((char)(resources.GetObject("m_tbCriteriaTo.PasswordChar")));
            this.m_tbCriteriaTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbCriteriaTo.RightToLeft")));
            this.m_tbCriteriaTo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbCriteriaTo.ScrollBars")));
            this.m_tbCriteriaTo.Size = ((System.Drawing.Size)(resources.GetObject("m_tbCriteriaTo.Size")));
            this.m_tbCriteriaTo.TabIndex = ((int)(resources.GetObject("m_tbCriteriaTo.TabIndex")));
            this.m_tbCriteriaTo.Text = resources.GetString("m_tbCriteriaTo.Text");
            this.m_tbCriteriaTo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbCriteriaTo.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_tbCriteriaTo, resources.GetString("m_tbCriteriaTo.ToolTip"));
            this.m_tbCriteriaTo.Visible = ((bool)(resources.GetObject("m_tbCriteriaTo.Visible")));
            this.m_tbCriteriaTo.WordWrap = ((bool)(resources.GetObject("m_tbCriteriaTo.WordWrap")));
            this.m_tbCriteriaTo.Leave += new System.EventHandler(this.m_tbCriteriaTo_Leave);
            // 
            // m_cobCriteriaTitle
            // 
            this.m_cobCriteriaTitle.AccessibleDescription = ((string)(resources.GetObject("m_cobCriteriaTitle.AccessibleDescription")));
            this.m_cobCriteriaTitle.AccessibleName = ((string)(resources.GetObject("m_cobCriteriaTitle.AccessibleName")));
            this.m_cobCriteriaTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cobCriteriaTitle.Anchor")));
            this.m_cobCriteriaTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cobCriteriaTitle.BackgroundImage")));
            this.m_cobCriteriaTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cobCriteriaTitle.Dock")));
            this.m_cobCriteriaTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cobCriteriaTitle.Enabled = ((bool)(resources.GetObject("m_cobCriteriaTitle.Enabled")));
            this.m_cobCriteriaTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_cobCriteriaTitle.Font")));
            this.m_cobCriteriaTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cobCriteriaTitle.ImeMode")));
            this.m_cobCriteriaTitle.IntegralHeight = ((bool)(resources.GetObject("m_cobCriteriaTitle.IntegralHeight")));
            this.m_cobCriteriaTitle.ItemHeight = ((int)(resources.GetObject("m_cobCriteriaTitle.ItemHeight")));
            this.m_cobCriteriaTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_cobCriteriaTitle.Location")));
            this.m_cobCriteriaTitle.MaxDropDownItems = ((int)(resources.GetObject("m_cobCriteriaTitle.MaxDropDownItems")));
            this.m_cobCriteriaTitle.MaxLength = ((int)(resources.GetObject("m_cobCriteriaTitle.MaxLength")));
            this.m_cobCriteriaTitle.Name = "m_cobCriteriaTitle";
            this.m_cobCriteriaTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cobCriteriaTitle.RightToLeft")));
            this.m_cobCriteriaTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_cobCriteriaTitle.Size")));
            this.m_cobCriteriaTitle.TabIndex = ((int)(resources.GetObject("m_cobCriteriaTitle.TabIndex")));
            this.m_cobCriteriaTitle.Text = resources.GetString("m_cobCriteriaTitle.Text");
            this.m_ToolTip.SetToolTip(this.m_cobCriteriaTitle, resources.GetString("m_cobCriteriaTitle.ToolTip"));
            this.m_cobCriteriaTitle.Visible = ((bool)(resources.GetObject("m_cobCriteriaTitle.Visible")));
            this.m_cobCriteriaTitle.SelectedIndexChanged += new System.EventHandler(this.m_cobCriteriaTitle_SelectedIndexChanged);
            // 
            // m_cobCriteriaTo
            // 
            this.m_cobCriteriaTo.AccessibleDescription = ((string)(resources.GetObject("m_cobCriteriaTo.AccessibleDescription")));
            this.m_cobCriteriaTo.AccessibleName = ((string)(resources.GetObject("m_cobCriteriaTo.AccessibleName")));
            this.m_cobCriteriaTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cobCriteriaTo.Anchor")));
            this.m_cobCriteriaTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cobCriteriaTo.BackgroundImage")));
            this.m_cobCriteriaTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cobCriteriaTo.Dock")));
            this.m_cobCriteriaTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cobCriteriaTo.Enabled = ((bool)(resources.GetObject("m_cobCriteriaTo.Enabled")));
            this.m_cobCriteriaTo.Font = ((System.Drawing.Font)(resources.GetObject("m_cobCriteriaTo.Font")));
            this.m_cobCriteriaTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cobCriteriaTo.ImeMode")));
            this.m_cobCriteriaTo.IntegralHeight = ((bool)(resources.GetObject("m_cobCriteriaTo.IntegralHeight")));
            this.m_cobCriteriaTo.ItemHeight = ((int)(resources.GetObject("m_cobCriteriaTo.ItemHeight")));
            this.m_cobCriteriaTo.Location = ((System.Drawing.Point)(resources.GetObject("m_cobCriteriaTo.Location")));
            this.m_cobCriteriaTo.MaxDropDownItems = ((int)(resources.GetObject("m_cobCriteriaTo.MaxDropDownItems")));
            this.m_cobCriteriaTo.MaxLength = ((int)(resources.GetObject("m_cobCriteriaTo.MaxLength")));
            this.m_cobCriteriaTo.Name = "m_cobCriteriaTo";
            this.m_cobCriteriaTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cobCriteriaTo.RightToLeft")));
            this.m_cobCriteriaTo.Size = ((System.Drawing.Size)(resources.GetObject("m_cobCriteriaTo.Size")));
            this.m_cobCriteriaTo.TabIndex = ((int)(resources.GetObject("m_cobCriteriaTo.TabIndex")));
            this.m_cobCriteriaTo.Text = resources.GetString("m_cobCriteriaTo.Text");
            this.m_ToolTip.SetToolTip(this.m_cobCriteriaTo, resources.GetString("m_cobCriteriaTo.ToolTip"));
            this.m_cobCriteriaTo.Visible = ((bool)(resources.GetObject("m_cobCriteriaTo.Visible")));
            this.m_cobCriteriaTo.SelectedIndexChanged += new System.EventHandler(this.m_cobCriteriaTo_SelectedIndexChanged);
            // 
            // m_cobActivityIs
            // 
            this.m_cobActivityIs.AccessibleDescription = ((string)(resources.GetObject("m_cobActivityIs.AccessibleDescription")));
            this.m_cobActivityIs.AccessibleName = ((string)(resources.GetObject("m_cobActivityIs.AccessibleName")));
            this.m_cobActivityIs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cobActivityIs.Anchor")));
            this.m_cobActivityIs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cobActivityIs.BackgroundImage")));
            this.m_cobActivityIs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cobActivityIs.Dock")));
            this.m_cobActivityIs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cobActivityIs.Enabled = ((bool)(resources.GetObject("m_cobActivityIs.Enabled")));
            this.m_cobActivityIs.Font = ((System.Drawing.Font)(resources.GetObject("m_cobActivityIs.Font")));
            this.m_cobActivityIs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cobActivityIs.ImeMode")));
            this.m_cobActivityIs.IntegralHeight = ((bool)(resources.GetObject("m_cobActivityIs.IntegralHeight")));
            this.m_cobActivityIs.ItemHeight = ((int)(resources.GetObject("m_cobActivityIs.ItemHeight")));
            this.m_cobActivityIs.Location = ((System.Drawing.Point)(resources.GetObject("m_cobActivityIs.Location")));
            this.m_cobActivityIs.MaxDropDownItems = ((int)(resources.GetObject("m_cobActivityIs.MaxDropDownItems")));
            this.m_cobActivityIs.MaxLength = ((int)(resources.GetObject("m_cobActivityIs.MaxLength")));
            this.m_cobActivityIs.Name = "m_cobActivityIs";
            this.m_cobActivityIs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cobActivityIs.RightToLeft")));
            this.m_cobActivityIs.Size = ((System.Drawing.Size)(resources.GetObject("m_cobActivityIs.Size")));
            this.m_cobActivityIs.TabIndex = ((int)(resources.GetObject("m_cobActivityIs.TabIndex")));
            this.m_cobActivityIs.Text = resources.GetString("m_cobActivityIs.Text");
            this.m_ToolTip.SetToolTip(this.m_cobActivityIs, resources.GetString("m_cobActivityIs.ToolTip"));
            this.m_cobActivityIs.Visible = ((bool)(resources.GetObject("m_cobActivityIs.Visible")));
            // 
            // m_lActivityIs
            // 
            this.m_lActivityIs.AccessibleDescription = ((string)(resources.GetObject("m_lActivityIs.AccessibleDescription")));
            this.m_lActivityIs.AccessibleName = ((string)(resources.GetObject("m_lActivityIs.AccessibleName")));
            this.m_lActivityIs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lActivityIs.Anchor")));
            this.m_lActivityIs.AutoSize = ((bool)(resources.GetObject("m_lActivityIs.AutoSize")));
            this.m_lActivityIs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lActivityIs.Dock")));
            this.m_lActivityIs.Enabled = ((bool)(resources.GetObject("m_lActivityIs.Enabled")));
            this.m_lActivityIs.Font = ((System.Drawing.Font)(resources.GetObject("m_lActivityIs.Font")));
            this.m_lActivityIs.Image = ((System.Drawing.Image)(resources.GetObject("m_lActivityIs.Image")));
            this.m_lActivityIs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lActivityIs.ImageAlign")));
            this.m_lActivityIs.ImageIndex = ((int)(resources.GetObject("m_lActivityIs.ImageIndex")));
            this.m_lActivityIs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lActivityIs.ImeMode")));
            this.m_lActivityIs.Location = ((System.Drawing.Point)(resources.GetObject("m_lActivityIs.Location")));
            this.m_lActivityIs.Name = "m_lActivityIs";
            this.m_lActivityIs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lActivityIs.RightToLeft")));
            this.m_lActivityIs.Size = ((System.Drawing.Size)(resources.GetObject("m_lActivityIs.Size")));
            this.m_lActivityIs.TabIndex = ((int)(resources.GetObject("m_lActivityIs.TabIndex")));
            this.m_lActivityIs.Text = resources.GetString("m_lActivityIs.Text");
            this.m_lActivityIs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lActivityIs.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_lActivityIs, resources.GetString("m_lActivityIs.ToolTip"));
            this.m_lActivityIs.Visible = ((bool)(resources.GetObject("m_lActivityIs.Visible")));
            // 
            // m_pActions
            // 
            this.m_pActions.AccessibleDescription = ((string)(resources.GetObject("m_pActions.AccessibleDescription")));
            this.m_pActions.AccessibleName = ((string)(resources.GetObject("m_pActions.AccessibleName")));
            this.m_pActions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pActions.Anchor")));
            this.m_pActions.AutoScroll = ((bool)(resources.GetObject("m_pActions.AutoScroll")));
            this.m_pActions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pActions.AutoScrollMargin")));
            this.m_pActions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pActions.AutoScrollMinSize")));
            this.m_pActions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pActions.BackgroundImage")));
            this.m_pActions.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_gbActions});
            this.m_pActions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pActions.Dock")));
            this.m_pActions.Enabled = ((bool)(resources.GetObject("m_pActions.Enabled")));
            this.m_pActions.Font = ((System.Drawing.Font)(resources.GetObject("m_pActions.Font")));
            this.m_pActions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pActions.ImeMode")));
            this.m_pActions.Location = ((System.Drawing.Point)(resources.GetObject("m_pActions.Location")));
            this.m_pActions.Name = "m_pActions";
            this.m_pActions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pActions.RightToLeft")));
            this.m_pActions.Size = ((System.Drawing.Size)(resources.GetObject("m_pActions.Size")));
            this.m_pActions.TabIndex = ((int)(resources.GetObject("m_pActions.TabIndex")));
            this.m_pActions.Text = resources.GetString("m_pActions.Text");
            this.m_ToolTip.SetToolTip(this.m_pActions, resources.GetString("m_pActions.ToolTip"));
            this.m_pActions.Visible = ((bool)(resources.GetObject("m_pActions.Visible")));
            // 
            // m_gbActions
            // 
            this.m_gbActions.AccessibleDescription = ((string)(resources.GetObject("m_gbActions.AccessibleDescription")));
            this.m_gbActions.AccessibleName = ((string)(resources.GetObject("m_gbActions.AccessibleName")));
            this.m_gbActions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gbActions.Anchor")));
            this.m_gbActions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_gbActions.BackgroundImage")));
            this.m_gbActions.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_bInBrowse,
            this.m_tbIn,
            this.m_lIn,
            this.m_cobSaveContentAs,
            this.m_cobOpenAs,
            this.m_tbSetTitle,
            this.m_tbSetTo,
            this.m_cbSaveContentAs,
            this.m_cbOpenAs,
            this.m_cbSetTitle,
            this.m_cbSetTo});
            this.m_gbActions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_gbActions.Dock")));
            this.m_gbActions.Enabled = ((bool)(resources.GetObject("m_gbActions.Enabled")));
            this.m_gbActions.Font = ((System.Drawing.Font)(resources.GetObject("m_gbActions.Font")));
            this.m_gbActions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gbActions.ImeMode")));
            this.m_gbActions.Location = ((System.Drawing.Point)(resources.GetObject("m_gbActions.Location")));
            this.m_gbActions.Name = "m_gbActions";
            this.m_gbActions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_gbActions.RightToLeft")));
            this.m_gbActions.Size = ((System.Drawing.Size)(resources.GetObject("m_gbActions.Size")));
            this.m_gbActions.TabIndex = ((int)(resources.GetObject("m_gbActions.TabIndex")));
            this.m_gbActions.TabStop = false;
            this.m_gbActions.Text = resources.GetString("m_gbActions.Text");
            this.m_ToolTip.SetToolTip(this.m_gbActions, resources.GetString("m_gbActions.ToolTip"));
            this.m_gbActions.Visible = ((bool)(resources.GetObject("m_gbActions.Visible")));
            // 
            // m_bInBrowse
            // 
            this.m_bInBrowse.AccessibleDescription = ((string)(resources.GetObject("m_bInBrowse.AccessibleDescription")));
            this.m_bInBrowse.AccessibleName = ((string)(resources.GetObject("m_bInBrowse.AccessibleName")));
            this.m_bInBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bInBrowse.Anchor")));
            this.m_bInBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_bInBrowse.BackgroundImage")));
            this.m_bInBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bInBrowse.Dock")));
            this.m_bInBrowse.Enabled = ((bool)(resources.GetObject("m_bInBrowse.Enabled")));
            this.m_bInBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_bInBrowse.FlatStyle")));
            this.m_bInBrowse.Font = ((System.Drawing.Font)(resources.GetObject("m_bInBrowse.Font")));
            this.m_bInBrowse.Image = ((System.Drawing.Image)(resources.GetObject("m_bInBrowse.Image")));
            this.m_bInBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bInBrowse.ImageAlign")));
            this.m_bInBrowse.ImageIndex = ((int)(resources.GetObject("m_bInBrowse.ImageIndex")));
            this.m_bInBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bInBrowse.ImeMode")));
            this.m_bInBrowse.Location = ((System.Drawing.Point)(resources.GetObject("m_bInBrowse.Location")));
            this.m_bInBrowse.Name = "m_bInBrowse";
            this.m_bInBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bInBrowse.RightToLeft")));
            this.m_bInBrowse.Size = ((System.Drawing.Size)(resources.GetObject("m_bInBrowse.Size")));
            this.m_bInBrowse.TabIndex = ((int)(resources.GetObject("m_bInBrowse.TabIndex")));
            this.m_bInBrowse.Text = resources.GetString("m_bInBrowse.Text");
            this.m_bInBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bInBrowse.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_bInBrowse, resources.GetString("m_bInBrowse.ToolTip"));
            this.m_bInBrowse.Visible = ((bool)(resources.GetObject("m_bInBrowse.Visible")));
            this.m_bInBrowse.Click += new System.EventHandler(this.m_bInBrowse_Click);
            // 
            // m_tbIn
            // 
            this.m_tbIn.AccessibleDescription = ((string)(resources.GetObject("m_tbIn.AccessibleDescription")));
            this.m_tbIn.AccessibleName = ((string)(resources.GetObject("m_tbIn.AccessibleName")));
            this.m_tbIn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbIn.Anchor")));
            this.m_tbIn.AutoSize = ((bool)(resources.GetObject("m_tbIn.AutoSize")));
            this.m_tbIn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbIn.BackgroundImage")));
            this.m_tbIn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbIn.Dock")));
            this.m_tbIn.Enabled = ((bool)(resources.GetObject("m_tbIn.Enabled")));
            this.m_tbIn.Font = ((System.Drawing.Font)(resources.GetObject("m_tbIn.Font")));
            this.m_tbIn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbIn.ImeMode")));
            this.m_tbIn.Location = ((System.Drawing.Point)(resources.GetObject("m_tbIn.Location")));
            this.m_tbIn.MaxLength = ((int)(resources.GetObject("m_tbIn.MaxLength")));
            this.m_tbIn.Multiline = ((bool)(resources.GetObject("m_tbIn.Multiline")));
            this.m_tbIn.Name = "m_tbIn";
            this.m_tbIn.PasswordChar = ((char)(resources.GetObject("m_tbIn.PasswordChar")));
            this.m_tbIn.ReadOnly = true;
            this.m_tbIn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbIn.RightToLeft")));
            this.m_tbIn.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbIn.ScrollBars")));
            this.m_tbIn.Size = ((System.Drawing.Size)(resources.GetObject("m_tbIn.Size")));
            this.m_tbIn.TabIndex = ((int)(resources.GetObject("m_tbIn.TabIndex")));
            this.m_tbIn.Text = resources.GetString("m_tbIn.Text");
            this.m_tbIn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbIn.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_tbIn, resources.GetString("m_tbIn.ToolTip"));
            this.m_tbIn.Visible = ((bool)(resources.GetObject("m_tbIn.Visible")));
            this.m_tbIn.WordWrap = ((bool)(resources.GetObject("m_tbIn.WordWrap")));
            // 
            // m_lIn
            // 
            this.m_lIn.AccessibleDescription = ((string)(resources.GetObject("m_lIn.AccessibleDescription")));
            this.m_lIn.AccessibleName = ((string)(resources.GetObject("m_lIn.AccessibleName")));
            this.m_lIn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lIn.Anchor")));
            this.m_lIn.AutoSize = ((bool)(resources.GetObject("m_lIn.AutoSize")));
            this.m_lIn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lIn.Dock")));
            this.m_lIn.Enabled = ((bool)(resources.GetObject("m_lIn.Enabled")));
            this.m_lIn.Font = ((System.Drawing.Font)(resources.GetObject("m_lIn.Font")));
            this.m_lIn.Image = ((System.Drawing.Image)(resources.GetObject("m_lIn.Image")));
            this.m_lIn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIn.ImageAlign")));
            this.m_lIn.ImageIndex = ((int)(resources.GetObject("m_lIn.ImageIndex")));
            this.m_lIn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lIn.ImeMode")));
            this.m_lIn.Location = ((System.Drawing.Point)(resources.GetObject("m_lIn.Location")));
            this.m_lIn.Name = "m_lIn";
            this.m_lIn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lIn.RightToLeft")));
            this.m_lIn.Size = ((System.Drawing.Size)(resources.GetObject("m_lIn.Size")));
            this.m_lIn.TabIndex = ((int)(resources.GetObject("m_lIn.TabIndex")));
            this.m_lIn.Text = resources.GetString("m_lIn.Text");
            this.m_lIn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lIn.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_lIn, resources.GetString("m_lIn.ToolTip"));
            this.m_lIn.Visible = ((bool)(resources.GetObject("m_lIn.Visible")));
            // 
            // m_cobSaveContentAs
            // 
            this.m_cobSaveContentAs.AccessibleDescription = ((string)(resources.GetObject("m_cobSaveContentAs.AccessibleDescription")));
            this.m_cobSaveContentAs.AccessibleName = ((string)(resources.GetObject("m_cobSaveContentAs.AccessibleName")));
            this.m_cobSaveContentAs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cobSaveContentAs.Anchor")));
            this.m_cobSaveContentAs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cobSaveContentAs.BackgroundImage")));
            this.m_cobSaveContentAs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cobSaveContentAs.Dock")));
            this.m_cobSaveContentAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cobSaveContentAs.Enabled = ((bool)(resources.GetObject("m_cobSaveContentAs.Enabled")));
            this.m_cobSaveContentAs.Font = ((System.Drawing.Font)(resources.GetObject("m_cobSaveContentAs.Font")));
            this.m_cobSaveContentAs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cobSaveContentAs.ImeMode")));
            this.m_cobSaveContentAs.IntegralHeight = ((bool)(resources.GetObject("m_cobSaveContentAs.IntegralHeight")));
            this.m_cobSaveContentAs.ItemHeight = ((int)(resources.GetObject("m_cobSaveContentAs.ItemHeight")));
            this.m_cobSaveContentAs.Location = ((System.Drawing.Point)(resources.GetObject("m_cobSaveContentAs.Location")));
            this.m_cobSaveContentAs.MaxDropDownItems = ((int)(resources.GetObject("m_cobSaveContentAs.MaxDropDownItems")));
            this.m_cobSaveContentAs.MaxLength = ((int)(resources.GetObject("m_cobSaveContentAs.MaxLength")));
            this.m_cobSaveContentAs.Name = "m_cobSaveContentAs";
            this.m_cobSaveContentAs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cobSaveContentAs.RightToLeft")));
            this.m_cobSaveContentAs.Size = ((System.Drawing.Size)(resources.GetObject("m_cobSaveContentAs.Size")));
            this.m_cobSaveContentAs.Sorted = true;
            this.m_cobSaveContentAs.TabIndex = ((int)(resources.GetObject("m_cobSaveContentAs.TabIndex")));
            this.m_cobSaveContentAs.Text = resources.GetString("m_cobSaveContentAs.Text");
            this.m_ToolTip.SetToolTip(this.m_cobSaveContentAs, resources.GetString("m_cobSaveContentAs.ToolTip"));
            this.m_cobSaveContentAs.Visible = ((bool)(resources.GetObject("m_cobSaveContentAs.Visible")));
            // 
            // m_cobOpenAs
            // 
            this.m_cobOpenAs.AccessibleDescription = ((string)(resources.GetObject("m_cobOpenAs.AccessibleDescription")));
            this.m_cobOpenAs.AccessibleName = ((string)(resources.GetObject("m_cobOpenAs.AccessibleName")));
            this.m_cobOpenAs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cobOpenAs.Anchor")));
            this.m_cobOpenAs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cobOpenAs.BackgroundImage")));
            this.m_cobOpenAs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cobOpenAs.Dock")));
            this.m_cobOpenAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cobOpenAs.Enabled = ((bool)(resources.GetObject("m_cobOpenAs.Enabled")));
            this.m_cobOpenAs.Font = ((System.Drawing.Font)(resources.GetObject("m_cobOpenAs.Font")));
            this.m_cobOpenAs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cobOpenAs.ImeMode")));
            this.m_cobOpenAs.IntegralHeight = ((bool)(resources.GetObject("m_cobOpenAs.IntegralHeight")));
            this.m_cobOpenAs.ItemHeight = ((int)(resources.GetObject("m_cobOpenAs.ItemHeight")));
            this.m_cobOpenAs.Location = ((System.Drawing.Point)(resources.GetObject("m_cobOpenAs.Location")));
            this.m_cobOpenAs.MaxDropDownItems = ((int)(resources.GetObject("m_cobOpenAs.MaxDropDownItems")));
            this.m_cobOpenAs.MaxLength = ((int)(resources.GetObject("m_cobOpenAs.MaxLength")));
            this.m_cobOpenAs.Name = "m_cobOpenAs";
            this.m_cobOpenAs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cobOpenAs.RightToLeft")));
            this.m_cobOpenAs.Size = ((System.Drawing.Size)(resources.GetObject("m_cobOpenAs.Size")));
            this.m_cobOpenAs.Sorted = true;
            this.m_cobOpenAs.TabIndex = ((int)(resources.GetObject("m_cobOpenAs.TabIndex")));
            this.m_cobOpenAs.Text = resources.GetString("m_cobOpenAs.Text");
            this.m_ToolTip.SetToolTip(this.m_cobOpenAs, resources.GetString("m_cobOpenAs.ToolTip"));
            this.m_cobOpenAs.Visible = ((bool)(resources.GetObject("m_cobOpenAs.Visible")));
            // 
            // m_tbSetTitle
            // 
            this.m_tbSetTitle.AccessibleDescription = ((string)(resources.GetObject("m_tbSetTitle.AccessibleDescription")));
            this.m_tbSetTitle.AccessibleName = ((string)(resources.GetObject("m_tbSetTitle.AccessibleName")));
            this.m_tbSetTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbSetTitle.Anchor")));
            this.m_tbSetTitle.AutoSize = ((bool)(resources.GetObject("m_tbSetTitle.AutoSize")));
            this.m_tbSetTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbSetTitle.BackgroundImage")));
            this.m_tbSetTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbSetTitle.Dock")));
            this.m_tbSetTitle.Enabled = ((bool)(resources.GetObject("m_tbSetTitle.Enabled")));
            this.m_tbSetTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_tbSetTitle.Font")));
            this.m_tbSetTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbSetTitle.ImeMode")));
            this.m_tbSetTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_tbSetTitle.Location")));
            this.m_tbSetTitle.MaxLength = ((int)(resources.GetObject("m_tbSetTitle.MaxLength")));
            this.m_tbSetTitle.Multiline = ((bool)(resources.GetObject("m_tbSetTitle.Multiline")));
            this.m_tbSetTitle.Name = "m_tbSetTitle";
            this.m_tbSetTitle.PasswordChar = ((char)(resources.GetObject("m_tbSetTitle.PasswordChar")));
            this.m_tbSetTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbSetTitle.RightToLeft")));
            this.m_tbSetTitle.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbSetTitle.ScrollBars")));
            this.m_tbSetTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_tbSetTitle.Size")));
            this.m_tbSetTitle.TabIndex = ((int)(resources.GetObject("m_tbSetTitle.TabIndex")));
            this.m_tbSetTitle.Text = resources.GetString("m_tbSetTitle.Text");
            this.m_tbSetTitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbSetTitle.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_tbSetTitle, resources.GetString("m_tbSetTitle.ToolTip"));
            this.m_tbSetTitle.Visible = ((bool)(resources.GetObject("m_tbSetTitle.Visible")));
            this.m_tbSetTitle.WordWrap = ((bool)(resources.GetObject("m_tbSetTitle.WordWrap")));
            // 
            // m_tbSetTo
            // 
            this.m_tbSetTo.AccessibleDescription = ((string)(resources.GetObject("m_tbSetTo.AccessibleDescription")));
            this.m_tbSetTo.AccessibleName = ((string)(resources.GetObject("m_tbSetTo.AccessibleName")));
            this.m_tbSetTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbSetTo.Anchor")));
            this.m_tbSetTo.AutoSize = ((bool)(resources.GetObject("m_tbSetTo.AutoSize")));
            this.m_tbSetTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbSetTo.BackgroundImage")));
            this.m_tbSetTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbSetTo.Dock")));
            this.m_tbSetTo.Enabled = ((bool)(resources.GetObject("m_tbSetTo.Enabled")));
            this.m_tbSetTo.Font = ((System.Drawing.Font)(resources.GetObject("m_tbSetTo.Font")));
            this.m_tbSetTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbSetTo.ImeMode")));
            this.m_tbSetTo.Location = ((System.Drawing.Point)(resources.GetObject("m_tbSetTo.Location")));
            this.m_tbSetTo.MaxLength = ((int)(resources.GetObject("m_tbSetTo.MaxLength")));
            this.m_tbSetTo.Multiline = ((bool)(resources.GetObject("m_tbSetTo.Multiline")));
            this.m_tbSetTo.Name = "m_tbSetTo";
            this.m_tbSetTo.PasswordChar = ((char)(resources.GetObject("m_tbSetTo.PasswordChar")));
            this.m_tbSetTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbSetTo.RightToLeft")));
            this.m_tbSetTo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbSetTo.ScrollBars")));
            this.m_tbSetTo.Size = ((System.Drawing.Size)(resources.GetObject("m_tbSetTo.Size")));
            this.m_tbSetTo.TabIndex = ((int)(resources.GetObject("m_tbSetTo.TabIndex")));
            this.m_tbSetTo.Text = resources.GetString("m_tbSetTo.Text");
            this.m_tbSetTo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbSetTo.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_tbSetTo, resources.GetString("m_tbSetTo.ToolTip"));
            this.m_tbSetTo.Visible = ((bool)(resources.GetObject("m_tbSetTo.Visible")));
            this.m_tbSetTo.WordWrap = ((bool)(resources.GetObject("m_tbSetTo.WordWrap")));
            // 
            // m_cbSaveContentAs
            // 
            this.m_cbSaveContentAs.AccessibleDescription = ((string)(resources.GetObject("m_cbSaveContentAs.AccessibleDescription")));
            this.m_cbSaveContentAs.AccessibleName = ((string)(resources.GetObject("m_cbSaveContentAs.AccessibleName")));
            this.m_cbSaveContentAs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cbSaveContentAs.Anchor")));
            this.m_cbSaveContentAs.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_cbSaveContentAs.Appearance")));
            this.m_cbSaveContentAs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cbSaveContentAs.BackgroundImage")));
            this.m_cbSaveContentAs.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSaveContentAs.CheckAlign")));
            this.m_cbSaveContentAs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cbSaveContentAs.Dock")));
            this.m_cbSaveContentAs.Enabled = ((bool)(resources.GetObject("m_cbSaveContentAs.Enabled")));
            this.m_cbSaveContentAs.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cbSaveContentAs.FlatStyle")));
            this.m_cbSaveContentAs.Font = ((System.Drawing.Font)(resources.GetObject("m_cbSaveContentAs.Font")));
            this.m_cbSaveContentAs.Image = ((System.Drawing.Image)(resources.GetObject("m_cbSaveContentAs.Image")));
            this.m_cbSaveContentAs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSaveContentAs.ImageAlign")));
            this.m_cbSaveContentAs.ImageIndex = ((int)(resources.GetObject("m_cbSaveContentAs.ImageIndex")));
            this.m_cbSaveContentAs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cbSaveContentAs.ImeMode")));
            this.m_cbSaveContentAs.Location = ((System.Drawing.Point)(resources.GetObject("m_cbSaveContentAs.Location")));
            this.m_cbSaveContentAs.Name = "m_cbSaveContentAs";
            this.m_cbSaveContentAs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cbSaveContentAs.RightToLeft")));
            this.m_cbSaveContentAs.Size = ((System.Drawing.Size)(resources.GetObject("m_cbSaveContentAs.Size")));
            this.m_cbSaveContentAs.TabIndex = ((int)(resources.GetObject("m_cbSaveContentAs.TabIndex")));
            this.m_cbSaveContentAs.Text = resources.GetString("m_cbSaveContentAs.Text");
            this.m_cbSaveContentAs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSaveContentAs.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_cbSaveContentAs, resources.GetString("m_cbSaveContentAs.ToolTip"));
            this.m_cbSaveContentAs.Visible = ((bool)(resources.GetObject("m_cbSaveContentAs.Visible")));
            this.m_cbSaveContentAs.CheckedChanged += new System.EventHandler(this.m_cbSaveContentAs_CheckedChanged);
            // 
            // m_cbOpenAs
            // 
            this.m_cbOpenAs.AccessibleDescription = ((string)(resources.GetObject("m_cbOpenAs.AccessibleDescription")));
            this.m_cbOpenAs.AccessibleName = ((string)(resources.GetObject("m_cbOpenAs.AccessibleName")));
            this.m_cbOpenAs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cbOpenAs.Anchor")));
            this.m_cbOpenAs.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_cbOpenAs.Appearance")));
            this.m_cbOpenAs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cbOpenAs.BackgroundImage")));
            this.m_cbOpenAs.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbOpenAs.CheckAlign")));
            this.m_cbOpenAs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cbOpenAs.Dock")));
            this.m_cbOpenAs.Enabled = ((bool)(resources.GetObject("m_cbOpenAs.Enabled")));
            this.m_cbOpenAs.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cbOpenAs.FlatStyle")));
            this.m_cbOpenAs.Font = ((System.Drawing.Font)(resources.GetObject("m_cbOpenAs.Font")));
            this.m_cbOpenAs.Image = ((System.Drawing.Image)(resources.GetObject("m_cbOpenAs.Image")));
            this.m_cbOpenAs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbOpenAs.ImageAlign")));
            this.m_cbOpenAs.ImageIndex = ((int)(resources.GetObject("m_cbOpenAs.ImageIndex")));
            this.m_cbOpenAs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cbOpenAs.ImeMode")));
            this.m_cbOpenAs.Location = ((System.Drawing.Point)(resources.GetObject("m_cbOpenAs.Location")));
            this.m_cbOpenAs.Name = "m_cbOpenAs";
            this.m_cbOpenAs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cbOpenAs.RightToLeft")));
            this.m_cbOpenAs.Size = ((System.Drawing.Size)(resources.GetObject("m_cbOpenAs.Size")));
            this.m_cbOpenAs.TabIndex = ((int)(resources.GetObject("m_cbOpenAs.TabIndex")));
            this.m_cbOpenAs.Text = resources.GetString("m_cbOpenAs.Text");
            this.m_cbOpenAs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbOpenAs.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_cbOpenAs, resources.GetString("m_cbOpenAs.ToolTip"));
            this.m_cbOpenAs.Visible = ((bool)(resources.GetObject("m_cbOpenAs.Visible")));
            this.m_cbOpenAs.CheckedChanged += new System.EventHandler(this.m_cbOpenAs_CheckedChanged);
            // 
            // m_cbSetTitle
            // 
            this.m_cbSetTitle.AccessibleDescription = ((string)(resources.GetObject("m_cbSetTitle.AccessibleDescription")));
            this.m_cbSetTitle.AccessibleName = ((string)(resources.GetObject("m_cbSetTitle.AccessibleName")));
            this.m_cbSetTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cbSetTitle.Anchor")));
            this.m_cbSetTitle.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_cbSetTitle.Appearance")));
            this.m_cbSetTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cbSetTitle.BackgroundImage")));
            this.m_cbSetTitle.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSetTitle.CheckAlign")));
            this.m_cbSetTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cbSetTitle.Dock")));
            this.m_cbSetTitle.Enabled = ((bool)(resources.GetObject("m_cbSetTitle.Enabled")));
            this.m_cbSetTitle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cbSetTitle.FlatStyle")));
            this.m_cbSetTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_cbSetTitle.Font")));
            this.m_cbSetTitle.Image = ((System.Drawing.Image)(resources.GetObject("m_cbSetTitle.Image")));
            this.m_cbSetTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSetTitle.ImageAlign")));
            this.m_cbSetTitle.ImageIndex = ((int)(resources.GetObject("m_cbSetTitle.ImageIndex")));
            this.m_cbSetTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cbSetTitle.ImeMode")));
            this.m_cbSetTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_cbSetTitle.Location")));
            this.m_cbSetTitle.Name = "m_cbSetTitle";
            this.m_cbSetTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cbSetTitle.RightToLeft")));
            this.m_cbSetTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_cbSetTitle.Size")));
            this.m_cbSetTitle.TabIndex = ((int)(resources.GetObject("m_cbSetTitle.TabIndex")));
            this.m_cbSetTitle.Text = resources.GetString("m_cbSetTitle.Text");
            this.m_cbSetTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSetTitle.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_cbSetTitle, resources.GetString("m_cbSetTitle.ToolTip"));
            this.m_cbSetTitle.Visible = ((bool)(resources.GetObject("m_cbSetTitle.Visible")));
            this.m_cbSetTitle.CheckedChanged += new System.EventHandler(this.m_cbSetTitle_CheckedChanged);
            // 
            // m_cbSetTo
            // 
            this.m_cbSetTo.AccessibleDescription = ((string)(resources.GetObject("m_cbSetTo.AccessibleDescription")));
            this.m_cbSetTo.AccessibleName = ((string)(resources.GetObject("m_cbSetTo.AccessibleName")));
            this.m_cbSetTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cbSetTo.Anchor")));
            this.m_cbSetTo.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_cbSetTo.Appearance")));
            this.m_cbSetTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cbSetTo.BackgroundImage")));
            this.m_cbSetTo.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSetTo.CheckAlign")));
            this.m_cbSetTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cbSetTo.Dock")));
            this.m_cbSetTo.Enabled = ((bool)(resources.GetObject("m_cbSetTo.Enabled")));
            this.m_cbSetTo.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cbSetTo.FlatStyle")));
            this.m_cbSetTo.Font = ((System.Drawing.Font)(resources.GetObject("m_cbSetTo.Font")));
            this.m_cbSetTo.Image = ((System.Drawing.Image)(resources.GetObject("m_cbSetTo.Image")));
            this.m_cbSetTo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSetTo.ImageAlign")));
            this.m_cbSetTo.ImageIndex = ((int)(resources.GetObject("m_cbSetTo.ImageIndex")));
            this.m_cbSetTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cbSetTo.ImeMode")));
            this.m_cbSetTo.Location = ((System.Drawing.Point)(resources.GetObject("m_cbSetTo.Location")));
            this.m_cbSetTo.Name = "m_cbSetTo";
            this.m_cbSetTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cbSetTo.RightToLeft")));
            this.m_cbSetTo.Size = ((System.Drawing.Size)(resources.GetObject("m_cbSetTo.Size")));
            this.m_cbSetTo.TabIndex = ((int)(resources.GetObject("m_cbSetTo.TabIndex")));
            this.m_cbSetTo.Text = resources.GetString("m_cbSetTo.Text");
            this.m_cbSetTo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cbSetTo.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_cbSetTo, resources.GetString("m_cbSetTo.ToolTip"));
            this.m_cbSetTo.Visible = ((bool)(resources.GetObject("m_cbSetTo.Visible")));
            this.m_cbSetTo.CheckedChanged += new System.EventHandler(this.m_cbSetTo_CheckedChanged);
            // 
            // m_pDescription
            // 
            this.m_pDescription.AccessibleDescription = ((string)(resources.GetObject("m_pDescription.AccessibleDescription")));
            this.m_pDescription.AccessibleName = ((string)(resources.GetObject("m_pDescription.AccessibleName")));
            this.m_pDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pDescription.Anchor")));
            this.m_pDescription.AutoScroll = ((bool)(resources.GetObject("m_pDescription.AutoScroll")));
            this.m_pDescription.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pDescription.AutoScrollMargin")));
            this.m_pDescription.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pDescription.AutoScrollMinSize")));
            this.m_pDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pDescription.BackgroundImage")));
            this.m_pDescription.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_tbDescription,
            this.m_lDescription});
            this.m_pDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pDescription.Dock")));
            this.m_pDescription.Enabled = ((bool)(resources.GetObject("m_pDescription.Enabled")));
            this.m_pDescription.Font = ((System.Drawing.Font)(resources.GetObject("m_pDescription.Font")));
            this.m_pDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pDescription.ImeMode")));
            this.m_pDescription.Location = ((System.Drawing.Point)(resources.GetObject("m_pDescription.Location")));
            this.m_pDescription.Name = "m_pDescription";
            this.m_pDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pDescription.RightToLeft")));
            this.m_pDescription.Size = ((System.Drawing.Size)(resources.GetObject("m_pDescription.Size")));
            this.m_pDescription.TabIndex = ((int)(resources.GetObject("m_pDescription.TabIndex")));
            this.m_pDescription.Text = resources.GetString("m_pDescription.Text");
            this.m_ToolTip.SetToolTip(this.m_pDescription, resources.GetString("m_pDescription.ToolTip"));
            this.m_pDescription.Visible = ((bool)(resources.GetObject("m_pDescription.Visible")));
            // 
            // m_tbDescription
            // 
            this.m_tbDescription.AccessibleDescription = ((string)(resources.GetObject("m_tbDescription.AccessibleDescription")));
            this.m_tbDescription.AccessibleName = ((string)(resources.GetObject("m_tbDescription.AccessibleName")));
            this.m_tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbDescription.Anchor")));
            this.m_tbDescription.AutoSize = ((bool)(resources.GetObject("m_tbDescription.AutoSize")));
            this.m_tbDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbDescription.BackgroundImage")));
            this.m_tbDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbDescription.Dock")));
            this.m_tbDescription.Enabled = ((bool)(resources.GetObject("m_tbDescription.Enabled")));
            this.m_tbDescription.Font = ((System.Drawing.Font)(resources.GetObject("m_tbDescription.Font")));
            this.m_tbDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbDescription.ImeMode")));
            this.m_tbDescription.Location = ((System.Drawing.Point)(resources.GetObject("m_tbDescription.Location")));
            this.m_tbDescription.MaxLength = ((int)(resources.GetObject("m_tbDescription.MaxLength")));
            this.m_tbDescription.Multiline = ((bool)(resources.GetObject("m_tbDescription.Multiline")));
            this.m_tbDescription.Name = "m_tbDescription";
            this.m_tbDescription.PasswordChar = ((char)(resources.GetObject("m_tbDescription.PasswordChar")));
            this.m_tbDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbDescription.RightToLeft")));
            this.m_tbDescription.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_tbDescription.ScrollBars")));
            this.m_tbDescription.Size = ((System.Drawing.Size)(resources.GetObject("m_tbDescription.Size")));
            this.m_tbDescription.TabIndex = ((int)(resources.GetObject("m_tbDescription.TabIndex")));
            this.m_tbDescription.Text = resources.GetString("m_tbDescription.Text");
            this.m_tbDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_tbDescription.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_tbDescription, resources.GetString("m_tbDescription.ToolTip"));
            this.m_tbDescription.Visible = ((bool)(resources.GetObject("m_tbDescription.Visible")));
            this.m_tbDescription.WordWrap = ((bool)(resources.GetObject("m_tbDescription.WordWrap")));
            // 
            // m_lDescription
            // 
            this.m_lDescription.AccessibleDescription = ((string)(resources.GetObject("m_lDescription.AccessibleDescription")));
            this.m_lDescription.AccessibleName = ((string)(resources.GetObject("m_lDescription.AccessibleName")));
            this.m_lDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lDescription.Anchor")));
            this.m_lDescription.AutoSize = ((bool)(resources.GetObject("m_lDescription.AutoSize")));
            this.m_lDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lDescription.Dock")));
            this.m_lDescription.Enabled = ((bool)(resources.GetObject("m_lDescription.Enabled")));
            this.m_lDescription.Font = ((System.Drawing.Font)(resources.GetObject("m_lDescription.Font")));
            this.m_lDescription.Image = ((System.Drawing.Image)(resources.GetObject("m_lDescription.Image")));
            this.m_lDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lDescription.ImageAlign")));
            this.m_lDescription.ImageIndex = ((int)(resources.GetObject("m_lDescription.ImageIndex")));
            this.m_lDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lDescription.ImeMode")));
            this.m_lDescription.Location = ((System.Drawing.Point)(resources.GetObject("m_lDescription.Location")));
            this.m_lDescription.Name = "m_lDescription";
            this.m_lDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lDescription.RightToLeft")));
            this.m_lDescription.Size = ((System.Drawing.Size)(resources.GetObject("m_lDescription.Size")));
            this.m_lDescription.TabIndex = ((int)(resources.GetObject("m_lDescription.TabIndex")));
            this.m_lDescription.Text = resources.GetString("m_lDescription.Text");
            this.m_lDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lDescription.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_lDescription, resources.GetString("m_lDescription.ToolTip"));
            this.m_lDescription.Visible = ((bool)(resources.GetObject("m_lDescription.Visible")));
            // 
            // m_pBottom
            // 
            this.m_pBottom.AccessibleDescription = ((string)(resources.GetObject("m_pBottom.AccessibleDescription")));
            this.m_pBottom.AccessibleName = ((string)(resources.GetObject("m_pBottom.AccessibleName")));
            this.m_pBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pBottom.Anchor")));
            this.m_pBottom.AutoScroll = ((bool)(resources.GetObject("m_pBottom.AutoScroll")));
            this.m_pBottom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pBottom.AutoScrollMargin")));
            this.m_pBottom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pBottom.AutoScrollMinSize")));
            this.m_pBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pBottom.BackgroundImage")));
            this.m_pBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_bHelp,
            this.m_bCancel,
            this.m_bOk});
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
            // m_bHelp
            // 
            this.m_bHelp.AccessibleDescription = ((string)(resources.GetObject("m_bHelp.AccessibleDescription")));
            this.m_bHelp.AccessibleName = ((string)(resources.GetObject("m_bHelp.AccessibleName")));
            this.m_bHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bHelp.Anchor")));
            this.m_bHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_bHelp.BackgroundImage")));
            this.m_bHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bHelp.Dock")));
            this.m_bHelp.Enabled = ((bool)(resources.GetObject("m_bHelp.Enabled")));
            this.m_bHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_bHelp.FlatStyle")));
            this.m_bHelp.Font = ((System.Drawing.Font)(resources.GetObject("m_bHelp.Font")));
            this.m_bHelp.Image = ((System.Drawing.Image)(resources.GetObject("m_bHelp.Image")));
            this.m_bHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bHelp.ImageAlign")));
            this.m_bHelp.ImageIndex = ((int)(resources.GetObject("m_bHelp.ImageIndex")));
            this.m_bHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bHelp.ImeMode")));
            this.m_bHelp.Location = ((System.Drawing.Point)(resources.GetObject("m_bHelp.Location")));
            this.m_bHelp.Name = "m_bHelp";
            this.m_bHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bHelp.RightToLeft")));
            this.m_bHelp.Size = ((System.Drawing.Size)(resources.GetObject("m_bHelp.Size")));
            this.m_bHelp.TabIndex = ((int)(resources.GetObject("m_bHelp.TabIndex")));
            this.m_bHelp.Text = resources.GetString("m_bHelp.Text");
            this.m_bHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bHelp.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_bHelp, resources.GetString("m_bHelp.ToolTip"));
            this.m_bHelp.Visible = ((bool)(resources.GetObject("m_bHelp.Visible")));
            this.m_bHelp.Click += new System.EventHandler(this.m_bHelp_Click);
            // 
            // m_bCancel
            // 
            this.m_bCancel.AccessibleDescription = ((string)(resources.GetObject("m_bCancel.AccessibleDescription")));
            this.m_bCancel.AccessibleName = ((string)(resources.GetObject("m_bCancel.AccessibleName")));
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
            // m_bOk
            // 
            this.m_bOk.AccessibleDescription = ((string)(resources.GetObject("m_bOk.AccessibleDescription")));
            this.m_bOk.AccessibleName = ((string)(resources.GetObject("m_bOk.AccessibleName")));
            this.m_bOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bOk.Anchor")));
            this.m_bOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_bOk.BackgroundImage")));
            this.m_bOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bOk.Dock")));
            this.m_bOk.Enabled = ((bool)(resources.GetObject("m_bOk.Enabled")));
            this.m_bOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_bOk.FlatStyle")));
            this.m_bOk.Font = ((System.Drawing.Font)(resources.GetObject("m_bOk.Font")));
            this.m_bOk.Image = ((System.Drawing.Image)(resources.GetObject("m_bOk.Image")));
            this.m_bOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bOk.ImageAlign")));
            this.m_bOk.ImageIndex = ((int)(resources.GetObject("m_bOk.ImageIndex")));
            this.m_bOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bOk.ImeMode")));
            this.m_bOk.Location = ((System.Drawing.Point)(resources.GetObject("m_bOk.Location")));
            this.m_bOk.Name = "m_bOk";
            this.m_bOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bOk.RightToLeft")));
            this.m_bOk.Size = ((System.Drawing.Size)(resources.GetObject("m_bOk.Size")));
            this.m_bOk.TabIndex = ((int)(resources.GetObject("m_bOk.TabIndex")));
            this.m_bOk.Text = resources.GetString("m_bOk.Text");
            this.m_bOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bOk.TextAlign")));
            this.m_ToolTip.SetToolTip(this.m_bOk, resources.GetString("m_bOk.ToolTip"));
            this.m_bOk.Visible = ((bool)(resources.GetObject("m_bOk.Visible")));
            this.m_bOk.Click += new System.EventHandler(this.m_bOk_Click);
            // 
            // m_pRight
            // 
            this.m_pRight.AccessibleDescription = ((string)(resources.GetObject("m_pRight.AccessibleDescription")));
            this.m_pRight.AccessibleName = ((string)(resources.GetObject("m_pRight.AccessibleName")));
            this.m_pRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pRight.Anchor")));
            this.m_pRight.AutoScroll = ((bool)(resources.GetObject("m_pRight.AutoScroll")));
            this.m_pRight.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pRight.AutoScrollMargin")));
            this.m_pRight.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pRight.AutoScrollMinSize")));
            this.m_pRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pRight.BackgroundImage")));
            this.m_pRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pRight.Dock")));
            this.m_pRight.Enabled = ((bool)(resources.GetObject("m_pRight.Enabled")));
            this.m_pRight.Font = ((System.Drawing.Font)(resources.GetObject("m_pRight.Font")));
            this.m_pRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pRight.ImeMode")));
            this.m_pRight.Location = ((System.Drawing.Point)(resources.GetObject("m_pRight.Location")));
            this.m_pRight.Name = "m_pRight";
            this.m_pRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pRight.RightToLeft")));
            this.m_pRight.Size = ((System.Drawing.Size)(resources.GetObject("m_pRight.Size")));
            this.m_pRight.TabIndex = ((int)(resources.GetObject("m_pRight.TabIndex")));
            this.m_pRight.Text = resources.GetString("m_pRight.Text");
            this.m_ToolTip.SetToolTip(this.m_pRight, resources.GetString("m_pRight.ToolTip"));
            this.m_pRight.Visible = ((bool)(resources.GetObject("m_pRight.Visible")));
            // 
            // m_pLeft
            // 
            this.m_pLeft.AccessibleDescription = ((string)(resources.GetObject("m_pLeft.AccessibleDescription")));
            this.m_pLeft.AccessibleName = ((string)(resources.GetObject("m_pLeft.AccessibleName")));
            this.m_pLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pLeft.Anchor")));
            this.m_pLeft.AutoScroll = ((bool)(resources.GetObject("m_pLeft.AutoScroll")));
            this.m_pLeft.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pLeft.AutoScrollMargin")));
            this.m_pLeft.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pLeft.AutoScrollMinSize")));
            this.m_pLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pLeft.BackgroundImage")));
            this.m_pLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pLeft.Dock")));
            this.m_pLeft.Enabled = ((bool)(resources.GetObject("m_pLeft.Enabled")));
            this.m_pLeft.Font = ((System.Drawing.Font)(resources.GetObject("m_pLeft.Font")));
            this.m_pLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pLeft.ImeMode")));
            this.m_pLeft.Location = ((System.Drawing.Point)(resources.GetObject("m_pLeft.Location")));
            this.m_pLeft.Name = "m_pLeft";
            this.m_pLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pLeft.RightToLeft")));
            this.m_pLeft.Size = ((System.Drawing.Size)(resources.GetObject("m_pLeft.Size")));
            this.m_pLeft.TabIndex = ((int)(resources.GetObject("m_pLeft.TabIndex")));
            this.m_pLeft.Text = resources.GetString("m_pLeft.Text");
            this.m_ToolTip.SetToolTip(this.m_pLeft, resources.GetString("m_pLeft.ToolTip"));
            this.m_pLeft.Visible = ((bool)(resources.GetObject("m_pLeft.Visible")));
            // 
            // m_pTop
            // 
            this.m_pTop.AccessibleDescription = ((string)(resources.GetObject("m_pTop.AccessibleDescription")));
            this.m_pTop.AccessibleName = ((string)(resources.GetObject("m_pTop.AccessibleName")));
            this.m_pTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pTop.Anchor")));
            this.m_pTop.AutoScroll = ((bool)(resources.GetObject("m_pTop.AutoScroll")));
            this.m_pTop.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pTop.AutoScrollMargin")));
            this.m_pTop.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pTop.AutoScrollMinSize")));
            this.m_pTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pTop.BackgroundImage")));
            this.m_pTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pTop.Dock")));
            this.m_pTop.Enabled = ((bool)(resources.GetObject("m_pTop.Enabled")));
            this.m_pTop.Font = ((System.Drawing.Font)(resources.GetObject("m_pTop.Font")));
            this.m_pTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pTop.ImeMode")));
            this.m_pTop.Location = ((System.Drawing.Point)(resources.GetObject("m_pTop.Location")));
            this.m_pTop.Name = "m_pTop";
            this.m_pTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pTop.RightToLeft")));
            this.m_pTop.Size = ((System.Drawing.Size)(resources.GetObject("m_pTop.Size")));
            this.m_pTop.TabIndex = ((int)(resources.GetObject("m_pTop.TabIndex")));
            this.m_pTop.Text = resources.GetString("m_pTop.Text");
            this.m_ToolTip.SetToolTip(this.m_pTop, resources.GetString("m_pTop.ToolTip"));
            this.m_pTop.Visible = ((bool)(resources.GetObject("m_pTop.Visible")));
            // 
            // LRulesEditorForm
            // 
            this.AcceptButton = this.m_bOk;
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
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
            this.Name = "LRulesEditorForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.m_ToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.m_pBase.ResumeLayout(false);
            this.m_pFill.ResumeLayout(false);
            this.m_pCriterias.ResumeLayout(false);
            this.m_gbCriterias.ResumeLayout(false);
            this.m_pActions.ResumeLayout(false);
            this.m_gbActions.ResumeLayout(false);
            this.m_pDescription.ResumeLayout(false);
            this.m_pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Copies m_Rule into the controls. Every combo box first gets index 0 as a default, and
		/// the rule's values then override it wherever SelectItem finds a match.
		/// </summary>
		private void SetRuleDataToForm()
		{
			InitComboBox(Controls);

			m_tbDescription.Text = m_Rule.Description;
			SelectItem(m_cobActivityIs, (uint)m_Rule.Criteria.Activity);
			// The selection is set before the text because selecting the "is empty" mode fires the
			// handler that clears the text box; setting the stored text afterwards keeps it.
			SelectItem(m_cobCriteriaTo, (uint)m_Rule.Criteria.MatchingTo);
			m_tbCriteriaTo.Text = m_Rule.Criteria.To;
			SelectItem(m_cobCriteriaTitle, (uint)m_Rule.Criteria.MatchingTitle);
			m_tbCriteriaTitle.Text = m_Rule.Criteria.Title;

			// Actions are sorted into the four groups by type; if the rule holds several actions
			// of one group, the last one decides that group's state.
			foreach (LAction a in m_Rule.Actions)
			{
				switch (a.ActionType)
				{
					case RuleConst.ActionEnum.ActionSetTo:
						m_cbSetTo.Checked = a.Enabled;
						m_tbSetTo.Text = a.Text;
						break;
					case RuleConst.ActionEnum.ActionSetTitle:
						m_cbSetTitle.Checked = a.Enabled;
						m_tbSetTitle.Text = a.Text;
						break;
					case RuleConst.ActionEnum.ActionRename:
					case RuleConst.ActionEnum.ActionExportAsWord:
					case RuleConst.ActionEnum.ActionExportAsJpeg:
					case RuleConst.ActionEnum.ActionExportAsEMF:
						SelectItem(m_cobSaveContentAs, (uint)a.ActionType);
						// Checking the box fires m_cbSaveContentAs_CheckedChanged, which writes
						// the default folder into m_tbIn; the stored path is assigned right after,
						// so it replaces that default.
						m_cbSaveContentAs.Checked = a.Enabled;
						m_tbIn.Text = a.Text;
						break;
					// Any other type, including the open-as kinds, lands here; a type missing from
					// m_cobOpenAs leaves its index-0 default selected.
					default:
						SelectItem(m_cobOpenAs, (uint)a.ActionType);
						m_cbOpenAs.Checked = a.Enabled;
						break;
				}
			}

			// CheckedChanged fires only when the value changes, so a box that stays unchecked
			// never runs its handler; these lines bring the inputs into line with the boxes in
			// every case.
			m_tbSetTo.Enabled = m_cbSetTo.Checked;
			m_tbSetTitle.Enabled = m_cbSetTitle.Checked;
			m_cobOpenAs.Enabled = m_cbOpenAs.Checked;
			m_cobSaveContentAs.Enabled = m_cbSaveContentAs.Checked;
			m_bInBrowse.Enabled = m_cbSaveContentAs.Checked;
		}

		/// <summary>
		/// Scans the items linearly, casting each to IHelper and comparing Value; if nothing
		/// matches, the current selection is left as it is, and if several match, the last one is
		/// selected.
		/// </summary>
		private static void SelectItem(ComboBox comboBox, uint value)
		{
			foreach (IHelper item in comboBox.Items)
			{
				if (item.Value == value)
				{
					comboBox.SelectedItem = item;
				}
			}
		}

		/// <summary>
		/// Walks the control tree recursively and sets index 0 on each control whose exact type is
		/// ComboBox. Setting index 0 on an empty box throws, and the empty catch leaves that box
		/// with no selection, which can happen to m_cobOpenAs.
		/// </summary>
		private void InitComboBox(Control.ControlCollection controls)
		{
			foreach(Control c in controls)
			{
				if (c.HasChildren == true)
				{
					InitComboBox(c.Controls);
				}
				else if (c.GetType().FullName == "System.Windows.Forms.ComboBox")
				{
					try
					{
						((ComboBox)c).SelectedIndex = 0;
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Checks run in this order: the description must not be empty, at least one action must be
		/// checked, and a checked save action needs a folder. Only after all three pass is the rule
		/// overwritten.
		/// </summary>
		private void m_bOk_Click(object sender, System.EventArgs e)
		{
			if (m_tbDescription.Text == "")
			{
				MessageBox.Show
					(
					this, 
					LResManager.GetString(UIPackage.eDialogs, "RuleEditorFormDescriptionEmpty"), 
					LResManager.GetString(UIPackage.eDialogs, "RuleEditorFormValueError"),
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
					);
				m_tbDescription.Focus();
				return;
			}

			if (m_cbSetTo.Checked == false && m_cbSetTitle.Checked == false && m_cbOpenAs.Checked == false && m_cbSaveContentAs.Checked == false)
			{
				// OK returns the user to the dialog to fix the actions; Cancel abandons the whole
				// edit and closes the dialog unchanged.
				if (MessageBox.Show(this, LResManager.GetString(UIPackage.eDialogs, "RuleEditorFormNoActionEnable"), LResManager.GetString(UIPackage.eDialogs, "RuleEditorFormActions"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
				{
					DialogResult = DialogResult.Cancel;
					Close();
				}
				return;
			}
			
			if (m_cbSaveContentAs.Checked == true && m_tbIn.Text == "")
			{
				MessageBox.Show(this, LResManager.GetString(UIPackage.eDialogs, "RuleEditorFormNoFolder"), LResManager.GetString(UIPackage.eDialogs, "RuleEditorFormActions"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Bind user control back to the ad criteria
			//
			m_Rule.Description = m_tbDescription.Text;

			// These casts rely on InitComboBox or SelectItem having left a selection in each
			// criteria box; the activity and matching lists are never empty.
			m_Rule.Criteria.Activity	= (RuleConst.ActivityEnum)((Calbelia.Pen.RuleConfiguration.Helper.Activity)m_cobActivityIs.SelectedItem).Value;

			m_Rule.Criteria.MatchingTo	= (RuleConst.MatchingEnum)((Calbelia.Pen.RuleConfiguration.Helper.Matching)m_cobCriteriaTo.SelectedItem).Value;
			m_Rule.Criteria.To			= m_tbCriteriaTo.Text;

			m_Rule.Criteria.MatchingTitle	= (RuleConst.MatchingEnum)((Calbelia.Pen.RuleConfiguration.Helper.Matching)m_cobCriteriaTitle.SelectedItem).Value;
			m_Rule.Criteria.Title			= m_tbCriteriaTitle.Text;

			// The list is rebuilt from scratch. The set-To and set-title actions are always stored
			// with their check state as Enabled, so unchecked settings are kept but inactive. For
			// example, with only set-title checked and a non-empty open-as list, four actions are
			// stored: To disabled, title enabled, open disabled and save disabled.
			m_Rule.Actions.Clear();

			m_Rule.Actions.Add(new LActionMITo(m_cbSetTo.Checked, m_tbSetTo.Text));

			m_Rule.Actions.Add(new LActionMITitle(m_cbSetTitle.Checked, m_tbSetTitle.Text));

			// The open-as list is empty when no application is installed
			if (m_cobOpenAs.SelectedItem != null)
			switch ((RuleConst.ActionEnum)((Calbelia.Pen.RuleConfiguration.Helper.Action)m_cobOpenAs.SelectedItem).Value)
			{
				case RuleConst.ActionEnum.ActionAddCalendarEntry:
					m_Rule.Actions.Add(new LActionOpenCalendar(m_cbOpenAs.Checked));
					break;
				case RuleConst.ActionEnum.ActionSendAsMail:
					m_Rule.Actions.Add(new LActionOpenEmail(m_cbOpenAs.Checked));
					break;
				case RuleConst.ActionEnum.ActionExportAsWordDocument:
					m_Rule.Actions.Add(new LActionOpenNote(m_cbOpenAs.Checked));
					break;
				case RuleConst.ActionEnum.ActionCreatePostIt:
					m_Rule.Actions.Add(new LActionOpenPostIt(m_cbOpenAs.Checked));
					break;
				case RuleConst.ActionEnum.ActionAddTask:
					m_Rule.Actions.Add(new LActionOpenToDo(m_cbOpenAs.Checked));
					break;
			}

			// No null check is made here because the save list always holds at least three entries
			// and InitComboBox selects the first one.
			switch ((RuleConst.ActionEnum)((Calbelia.Pen.RuleConfiguration.Helper.Action)m_cobSaveContentAs.SelectedItem).Value)
			{
				case RuleConst.ActionEnum.ActionExportAsJpeg:
					m_Rule.Actions.Add(new LActionExportJpeg(m_cbSaveContentAs.Checked, m_tbIn.Text));
					break;
				case RuleConst.ActionEnum.ActionExportAsEMF:
					m_Rule.Actions.Add(new LActionExportEmf(m_cbSaveContentAs.Checked, m_tbIn.Text));
					break;
				case RuleConst.ActionEnum.ActionExportAsWord:
					m_Rule.Actions.Add(new LActionExportNote(m_cbSaveContentAs.Checked, m_tbIn.Text));
					break;
				case RuleConst.ActionEnum.ActionRename:
					m_Rule.Actions.Add(new LActionExportRename(m_cbSaveContentAs.Checked, m_tbIn.Text));
					break;
			}

			// Saving through OK always reactivates the rule, whatever its earlier state was.
			m_Rule.IsActive		= true;

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// This handler also fires while SetRuleDataToForm loads a checked action, which moves
		/// focus; the constructor then puts focus back on the description.
		/// </summary>
		private void m_cbSetTo_CheckedChanged(object sender, System.EventArgs e)
		{
            m_tbSetTo.Enabled = ((CheckBox)sender).Checked;
			m_tbSetTo.Select();
		}

		private void m_cbSetTitle_CheckedChanged(object sender, System.EventArgs e)
		{
            m_tbSetTitle.Enabled = ((CheckBox)sender).Checked;
			m_tbSetTitle.Select();
		}

		private void m_cbOpenAs_CheckedChanged(object sender, System.EventArgs e)
		{
            m_cobOpenAs.Enabled = ((CheckBox)sender).Checked;
		}

		/// <summary>
		/// Checking the box fills in the default document folder and unchecking it clears the path,
		/// so toggling the box off and on drops any folder the user had picked.
		/// </summary>
		private void m_cbSaveContentAs_CheckedChanged(object sender, System.EventArgs e)
		{
            m_cobSaveContentAs.Enabled	= ((CheckBox)sender).Checked;
			m_bInBrowse.Enabled			= ((CheckBox)sender).Checked;

			if (m_cbSaveContentAs.Checked == true)
			{
				m_tbIn.Text				= LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.MyPenDoc);
			}
			else
			{
				m_tbIn.Text				= "";
			}
		}

		private void m_bInBrowse_Click(object sender, System.EventArgs e)
		{
			BrowseDirectoryDialog bdd	= new BrowseDirectoryDialog();
			bdd.Title = LResManager.GetString(UIPackage.eDialogs, "FolderSelectionDlgText");

			if (bdd.ShowDialog(Handle) == DialogResult.OK)
			{
				try
				{
					// Constructing DirectoryInfo serves only as a check that the chosen path is
					// well-formed; if it throws, the default folder is used instead.
					DirectoryInfo dir = new DirectoryInfo(bdd.DirectoryName);
					m_tbIn.Text		= bdd.DirectoryName;
				}
				catch
				{
					MessageBox.Show(this, LResManager.GetString(UIPackage.eUI, "BrowseForFolderError"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					m_tbIn.Text		= LRegManager.GetMyPenDocPath();
				}

				if (m_tbIn.Text.Length > 2)
				{
					m_tbIn.Select(m_tbIn.Text.Length - 1, m_tbIn.Text.Length - 1);
				}
			}
		}

		/// <summary>
		/// Criteria text is stored in upper case once the field loses focus; for example, "report"
		/// becomes "REPORT".
		/// </summary>
		private void m_tbCriteriaTo_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
		}

		private void m_tbCriteriaTitle_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
		}

		/// <summary>
		/// Builds the help file path from the application path, the stored language value and
		/// "\io.chm". For example, "C:\App\" and "EN" give "C:\App\EN\io.chm".
		/// </summary>
		private void m_bHelp_Click(object sender, System.EventArgs e)
		{
			string sPath = LRegManager.GetApplicationPath();

			string sLanguage = null;
            LRegManager.GetValue(LRegManager.RegEnum.eLanguage, ref sLanguage, false);
			
			Help.ShowHelp(this, sPath + sLanguage + "\\io.chm");
		}

		/// <summary>
		/// The "is empty" mode takes no text, so the box is made read-only and cleared. Any other
		/// mode makes it editable again and keeps its text.
		/// </summary>
		private void m_cobCriteriaTo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool ReadOnly		= ((uint)(RuleConst.MatchingEnum.MatchingIsEmpty) == ((Calbelia.Pen.RuleConfiguration.Helper.Matching)m_cobCriteriaTo.SelectedItem).Value);
			m_tbCriteriaTo.ReadOnly = ReadOnly;

			if (ReadOnly)
			{
				m_tbCriteriaTo.Text	= string.Empty;
			}
		}

		/// <summary>
		/// Same rule as the To field, applied to the title criteria.
		/// </summary>
		private void m_cobCriteriaTitle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool ReadOnly		= ((uint)(RuleConst.MatchingEnum.MatchingIsEmpty) == ((Calbelia.Pen.RuleConfiguration.Helper.Matching)m_cobCriteriaTitle.SelectedItem).Value);
			m_tbCriteriaTitle.ReadOnly = ReadOnly;

			if (ReadOnly)
			{
				m_tbCriteriaTitle.Text	= string.Empty;
			}
		}
	}
}
