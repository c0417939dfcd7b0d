/*
 * Shows the rules from a DataSet loaded through LRuleManager in a read-only DataGrid. The user can
 * add rules through the wizard or the editor form, and can duplicate, edit, delete, drag to
 * reorder and activate or deactivate them. Every change goes to the in-memory DataSet first.
 * RemoveRule, InsertRule and UpdateRule treat one row index as the same rule in every table of the
 * set. UpdateOrder then renumbers Order from 1, and RefreshGrid rebinds the grid to a view sorted
 * by Order, so a grid row index stays equal to a "Rule" table row index. NotifyChanges hands
 * OnApply to CAE, and OnApply accepts and saves the whole set.
 */
using Calbelia.Pen.LAPCP;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Calbelia.Pen.RuleConfiguration
{
    public partial class LRuleConfigurationUI : ThemedUserCtrl
    {
        private Panel m_pBase;
        private Panel m_pTop;
        private Panel m_pBottom;
        private Panel m_pLeft;
        private Panel m_pRight;
        private Panel m_pFill;
        private Panel m_pContextualHelp;
        private Panel m_pListViewRules;
        private Panel m_pButtons;
        private ToolTip m_ttRuleConfiguration;
        private TextBox m_tbContextualHelp;
        private Label m_lblContextualHelpLine;
        private Button m_wizardButton;
        private Button m_removeButton;
        private Button m_duplicateButton;
        private Button m_editButton;
        private Button m_newRuleButton;
        private IoCustomDataGrid m_rulesDataGrid;
        private IContainer components;

        /// <summary>
        /// The order matters here. InitDataGrid creates m_rulesView, and EndActiveColumnEdit reads
        /// m_rulesView.Count, so swapping the last two calls would dereference a null view.
        /// </summary>
        public LRuleConfigurationUI()
        {
            InitializeComponent();
            m_rulesDataSet = LRuleManager.LoadDataSet();
            m_ruleTable = m_rulesDataSet.Tables["Rule"];
            InitDataGrid();
            EndActiveColumnEdit();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base control
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel tree and takes almost every layout value from the control's resources.
        /// It makes the grid read-only with no navigation, sorting or row headers. It wires the
        /// grid's mouse, key, scroll and focus events, the five button clicks and SizeChanged to
        /// the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LRuleConfigurationUI));
            m_pBase = new Panel();
            m_pFill = new Panel();
            m_pListViewRules = new Panel();
            m_rulesDataGrid = new IoCustomDataGrid();
            m_pButtons = new Panel();
            m_removeButton = new Button();
            m_duplicateButton = new Button();
            m_editButton = new Button();
            m_newRuleButton = new Button();
            m_wizardButton = new Button();
            m_pContextualHelp = new Panel();
            m_tbContextualHelp = new TextBox();
            m_lblContextualHelpLine = new Label();
            m_pRight = new Panel();
            m_pLeft = new Panel();
            m_pBottom = new Panel();
            m_pTop = new Panel();
            m_ttRuleConfiguration = new ToolTip(components);
            m_pBase.SuspendLayout();
            m_pFill.SuspendLayout();
            m_pListViewRules.SuspendLayout();
            ((ISupportInitialize)m_rulesDataGrid).BeginInit();
            m_pButtons.SuspendLayout();
            m_pContextualHelp.SuspendLayout();
            SuspendLayout();
            //
            // m_pBase
            //
            m_pBase.AccessibleDescription = ((string)(resources.GetObject("m_pBase.AccessibleDescription")));
            m_pBase.AccessibleName = ((string)(resources.GetObject("m_pBase.AccessibleName")));
            m_pBase.Anchor = ((AnchorStyles)(resources.GetObject("m_pBase.Anchor")));
            m_pBase.AutoScroll = ((bool)(resources.GetObject("m_pBase.AutoScroll")));
            m_pBase.AutoScrollMargin = ((Size)(resources.GetObject("m_pBase.AutoScrollMargin")));
            m_pBase.AutoScrollMinSize = ((Size)(resources.GetObject("m_pBase.AutoScrollMinSize")));
            m_pBase.BackColor = Color.Transparent;
            m_pBase.BackgroundImage = ((Image)(resources.GetObject("m_pBase.BackgroundImage")));
            m_pBase.Controls.AddRange(new Control[]{
                m_pFill,
                m_pRight,
                m_pLeft,
                m_pBottom,
                m_pTop});
            m_pBase.Dock = ((DockStyle)(resources.GetObject("m_pBase.Dock")));
            m_pBase.Enabled = ((bool)(resources.GetObject("m_pBase.Enabled")));
            m_pBase.Font = ((Font)(resources.GetObject("m_pBase.Font")));
            m_pBase.ImeMode = ((ImeMode)(resources.GetObject("m_pBase.ImeMode")));
            m_pBase.Location = ((Point)(resources.GetObject("m_pBase.Location")));
            m_pBase.Name = "m_pBase";
            m_pBase.RightToLeft = ((RightToLeft)(resources.GetObject("m_pBase.RightToLeft")));
            m_pBase.Size = ((Size)(resources.GetObject("m_pBase.Size")));
            m_pBase.TabIndex = ((int)(resources.GetObject("m_pBase.TabIndex")));
            m_pBase.Text = resources.GetString("m_pBase.Text");
            m_ttRuleConfiguration.SetToolTip(m_pBase, resources.GetString("m_pBase.ToolTip"));
            m_pBase.Visible = ((bool)(resources.GetObject("m_pBase.Visible")));
            //
            // m_pFill
            //
            m_pFill.AccessibleDescription = ((string)(resources.GetObject("m_pFill.AccessibleDescription")));
            m_pFill.AccessibleName = ((string)(resources.GetObject("m_pFill.AccessibleName")));
            m_pFill.Anchor = ((AnchorStyles)(resources.GetObject("m_pFill.Anchor")));
            m_pFill.AutoScroll = ((bool)(resources.GetObject("m_pFill.AutoScroll")));
            m_pFill.AutoScrollMargin = ((Size)(resources.GetObject("m_pFill.AutoScrollMargin")));
            m_pFill.AutoScrollMinSize = ((Size)(resources.GetObject("m_pFill.AutoScrollMinSize")));
            m_pFill.BackColor = Color.Transparent;
            m_pFill.BackgroundImage = ((Image)(resources.GetObject("m_pFill.BackgroundImage")));
            m_pFill.Controls.AddRange(new Control[]{
                m_pListViewRules,
                m_pButtons,
                m_pContextualHelp});
            m_pFill.Dock = ((DockStyle)(resources.GetObject("m_pFill.Dock")));
            m_pFill.Enabled = ((bool)(resources.GetObject("m_pFill.Enabled")));
            m_pFill.Font = ((Font)(resources.GetObject("m_pFill.Font")));
            m_pFill.ImeMode = ((ImeMode)(resources.GetObject("m_pFill.ImeMode")));
            m_pFill.Location = ((Point)(resources.GetObject("m_pFill.Location")));
            m_pFill.Name = "m_pFill";
            m_pFill.RightToLeft = ((RightToLeft)(resources.GetObject("m_pFill.RightToLeft")));
            m_pFill.Size = ((Size)(resources.GetObject("m_pFill.Size")));
            m_pFill.TabIndex = ((int)(resources.GetObject("m_pFill.TabIndex")));
            m_pFill.Text = resources.GetString("m_pFill.Text");
            m_ttRuleConfiguration.SetToolTip(m_pFill, resources.GetString("m_pFill.ToolTip"));
            m_pFill.Visible = ((bool)(resources.GetObject("m_pFill.Visible")));
            //
            // m_pListViewRules
            //
            m_pListViewRules.AccessibleDescription = ((string)(resources.GetObject("m_pListViewRules.AccessibleDescription")));
            m_pListViewRules.AccessibleName = ((string)(resources.GetObject("m_pListViewRules.AccessibleName")));
            m_pListViewRules.Anchor = ((AnchorStyles)(resources.GetObject("m_pListViewRules.Anchor")));
            m_pListViewRules.AutoScroll = ((bool)(resources.GetObject("m_pListViewRules.AutoScroll")));
            m_pListViewRules.AutoScrollMargin = ((Size)(resources.GetObject("m_pListViewRules.AutoScrollMargin")));
            m_pListViewRules.AutoScrollMinSize = ((Size)(resources.GetObject("m_pListViewRules.AutoScrollMinSize")));
            m_pListViewRules.BackgroundImage = ((Image)(resources.GetObject("m_pListViewRules.BackgroundImage")));
            m_pListViewRules.Controls.AddRange(new Control[]{
                m_rulesDataGrid});
            m_pListViewRules.Dock = ((DockStyle)(resources.GetObject("m_pListViewRules.Dock")));
            m_pListViewRules.Enabled = ((bool)(resources.GetObject("m_pListViewRules.Enabled")));
            m_pListViewRules.Font = ((Font)(resources.GetObject("m_pListViewRules.Font")));
            m_pListViewRules.ImeMode = ((ImeMode)(resources.GetObject("m_pListViewRules.ImeMode")));
            m_pListViewRules.Location = ((Point)(resources.GetObject("m_pListViewRules.Location")));
            m_pListViewRules.Name = "m_pListViewRules";
            m_pListViewRules.RightToLeft = ((RightToLeft)(resources.GetObject("m_pListViewRules.RightToLeft")));
            m_pListViewRules.Size = ((Size)(resources.GetObject("m_pListViewRules.Size")));
            m_pListViewRules.TabIndex = ((int)(resources.GetObject("m_pListViewRules.TabIndex")));
            m_pListViewRules.Text = resources.GetString("m_pListViewRules.Text");
            m_ttRuleConfiguration.SetToolTip(m_pListViewRules, resources.GetString("m_pListViewRules.ToolTip"));
            m_pListViewRules.Visible = ((bool)(resources.GetObject("m_pListViewRules.Visible")));
            //
            // m_rulesDataGrid
            //
            m_rulesDataGrid.AccessibleDescription = ((string)(resources.GetObject("m_rulesDataGrid.AccessibleDescription")));
            m_rulesDataGrid.AccessibleName = ((string)(resources.GetObject("m_rulesDataGrid.AccessibleName")));
            m_rulesDataGrid.AllowNavigation = false;
            m_rulesDataGrid.AllowSorting = false;
            m_rulesDataGrid.Anchor = ((AnchorStyles)(resources.GetObject("m_rulesDataGrid.Anchor")));
            m_rulesDataGrid.BackgroundColor = SystemColors.Window;
            m_rulesDataGrid.BackgroundImage = ((Image)(resources.GetObject("m_rulesDataGrid.BackgroundImage")));
            m_rulesDataGrid.CaptionFont = ((Font)(resources.GetObject("m_rulesDataGrid.CaptionFont")));
            m_rulesDataGrid.CaptionText = resources.GetString("m_rulesDataGrid.CaptionText");
            m_rulesDataGrid.CaptionVisible = false;
            m_rulesDataGrid.DataMember = "";
            m_rulesDataGrid.Dock = ((DockStyle)(resources.GetObject("m_rulesDataGrid.Dock")));
            m_rulesDataGrid.Enabled = ((bool)(resources.GetObject("m_rulesDataGrid.Enabled")));
            m_rulesDataGrid.Font = ((Font)(resources.GetObject("m_rulesDataGrid.Font")));
            m_rulesDataGrid.GridLineStyle = DataGridLineStyle.None;
            m_rulesDataGrid.HeaderForeColor = SystemColors.ControlText;
            m_rulesDataGrid.ImeMode = ((ImeMode)(resources.GetObject("m_rulesDataGrid.ImeMode")));
            m_rulesDataGrid.Location = ((Point)(resources.GetObject("m_rulesDataGrid.Location")));
            m_rulesDataGrid.Name = "m_rulesDataGrid";
            m_rulesDataGrid.PreferredColumnWidth = 0;
            m_rulesDataGrid.ReadOnly = true;
            m_rulesDataGrid.RightToLeft = ((RightToLeft)(resources.GetObject("m_rulesDataGrid.RightToLeft")));
            m_rulesDataGrid.RowHeadersVisible = false;
            m_rulesDataGrid.RowHeaderWidth = 0;
            m_rulesDataGrid.SelectionBackColor = Color.CornflowerBlue;
            m_rulesDataGrid.Size = ((Size)(resources.GetObject("m_rulesDataGrid.Size")));
            m_rulesDataGrid.TabIndex = ((int)(resources.GetObject("m_rulesDataGrid.TabIndex")));
            m_ttRuleConfiguration.SetToolTip(m_rulesDataGrid, resources.GetString("m_rulesDataGrid.ToolTip"));
            m_rulesDataGrid.Visible = ((bool)(resources.GetObject("m_rulesDataGrid.Visible")));
            m_rulesDataGrid.KeyDown += new KeyEventHandler(this.OnRulesDataGridKeyDown);
            m_rulesDataGrid.MouseDown += new MouseEventHandler(this.OnRulesDataGridMouseDown);
            m_rulesDataGrid.DoubleClick += new EventHandler(this.OnRulesDataGridDoubleClick);
            m_rulesDataGrid.Click += new EventHandler(this.OnRulesDataGridClick);
            m_rulesDataGrid.Scroll += new EventHandler(this.OnRulesDataGridScroll);
            m_rulesDataGrid.MouseUp += new MouseEventHandler(this.OnRulesDataGridMouseUp);
            m_rulesDataGrid.MouseMove += new MouseEventHandler(this.OnRulesDataGridMouseMove);
            m_rulesDataGrid.Leave += new EventHandler(this.OnRulesDataGridLeave);
            m_rulesDataGrid.Enter += new EventHandler(this.OnRulesDataGridEnter);
            //
            // m_pButtons
            //
            m_pButtons.AccessibleDescription = ((string)(resources.GetObject("m_pButtons.AccessibleDescription")));
            m_pButtons.AccessibleName = ((string)(resources.GetObject("m_pButtons.AccessibleName")));
            m_pButtons.Anchor = ((AnchorStyles)(resources.GetObject("m_pButtons.Anchor")));
            m_pButtons.AutoScroll = ((bool)(resources.GetObject("m_pButtons.AutoScroll")));
            m_pButtons.AutoScrollMargin = ((Size)(resources.GetObject("m_pButtons.AutoScrollMargin")));
            m_pButtons.AutoScrollMinSize = ((Size)(resources.GetObject("m_pButtons.AutoScrollMinSize")));
            m_pButtons.BackColor = Color.Transparent;
            m_pButtons.BackgroundImage = ((Image)(resources.GetObject("m_pButtons.BackgroundImage")));
            m_pButtons.Controls.AddRange(new Control[]{
                m_removeButton,
                m_duplicateButton,
                m_editButton,
                m_newRuleButton,
                m_wizardButton});
            m_pButtons.Dock = ((DockStyle)(resources.GetObject("m_pButtons.Dock")));
            m_pButtons.Enabled = ((bool)(resources.GetObject("m_pButtons.Enabled")));
            m_pButtons.Font = ((Font)(resources.GetObject("m_pButtons.Font")));
            m_pButtons.ImeMode = ((ImeMode)(resources.GetObject("m_pButtons.ImeMode")));
            m_pButtons.Location = ((Point)(resources.GetObject("m_pButtons.Location")));
            m_pButtons.Name = "m_pButtons";
            m_pButtons.RightToLeft = ((RightToLeft)(resources.GetObject("m_pButtons.RightToLeft")));
            m_pButtons.Size = ((Size)(resources.GetObject("m_pButtons.Size")));
            m_pButtons.TabIndex = ((int)(resources.GetObject("m_pButtons.TabIndex")));
            m_pButtons.Text = resources.GetString("m_pButtons.Text");
            m_ttRuleConfiguration.SetToolTip(m_pButtons, resources.GetString("m_pButtons.ToolTip"));
            m_pButtons.Visible = ((bool)(resources.GetObject("m_pButtons.Visible")));
            //
            // m_removeButton
            //
            m_removeButton.AccessibleDescription = ((string)(resources.GetObject("m_removeButton.AccessibleDescription")));
            m_removeButton.AccessibleName = ((string)(resources.GetObject("m_removeButton.AccessibleName")));
            m_removeButton.Anchor = ((AnchorStyles)(resources.GetObject("m_removeButton.Anchor")));
            m_removeButton.BackColor = SystemColors.Control;
            m_removeButton.BackgroundImage = ((Image)(resources.GetObject("m_removeButton.BackgroundImage")));
            m_removeButton.Dock = ((DockStyle)(resources.GetObject("m_removeButton.Dock")));
            m_removeButton.Enabled = ((bool)(resources.GetObject("m_removeButton.Enabled")));
            m_removeButton.FlatStyle = ((FlatStyle)(resources.GetObject("m_removeButton.FlatStyle")));
            m_removeButton.Font = ((Font)(resources.GetObject("m_removeButton.Font")));
            m_removeButton.Image = ((Image)(resources.GetObject("m_removeButton.Image")));
            m_removeButton.ImageAlign = ((ContentAlignment)(resources.GetObject("m_removeButton.ImageAlign")));
            m_removeButton.ImageIndex = ((int)(resources.GetObject("m_removeButton.ImageIndex")));
            m_removeButton.ImeMode = ((ImeMode)(resources.GetObject("m_removeButton.ImeMode")));
            m_removeButton.Location = ((Point)(resources.GetObject("m_removeButton.Location")));
            m_removeButton.Name = "m_removeButton";
            m_removeButton.RightToLeft = ((RightToLeft)(resources.GetObject("m_removeButton.RightToLeft")));
            m_removeButton.Size = ((Size)(resources.GetObject("m_removeButton.Size")));
            m_removeButton.TabIndex = ((int)(resources.GetObject("m_removeButton.TabIndex")));
            m_removeButton.Text = resources.GetString("m_removeButton.Text");
            m_removeButton.TextAlign = ((ContentAlignment)(resources.GetObject("m_removeButton.TextAlign")));
            m_ttRuleConfiguration.SetToolTip(m_removeButton, resources.GetString("m_removeButton.ToolTip"));
            m_removeButton.Visible = ((bool)(resources.GetObject("m_removeButton.Visible")));
            m_removeButton.Click += new EventHandler(this.OnRemoveButtonClick);
            //
            // m_duplicateButton
            //
            m_duplicateButton.AccessibleDescription = ((string)(resources.GetObject("m_duplicateButton.AccessibleDescription")));
            m_duplicateButton.AccessibleName = ((string)(resources.GetObject("m_duplicateButton.AccessibleName")));
            m_duplicateButton.Anchor = ((AnchorStyles)(resources.GetObject("m_duplicateButton.Anchor")));
            m_duplicateButton.BackColor = SystemColors.Control;
            m_duplicateButton.BackgroundImage = ((Image)(resources.GetObject("m_duplicateButton.BackgroundImage")));
            m_duplicateButton.Dock = ((DockStyle)(resources.GetObject("m_duplicateButton.Dock")));
            m_duplicateButton.Enabled = ((bool)(resources.GetObject("m_duplicateButton.Enabled")));
            m_duplicateButton.FlatStyle = ((FlatStyle)(resources.GetObject("m_duplicateButton.FlatStyle")));
            m_duplicateButton.Font = ((Font)(resources.GetObject("m_duplicateButton.Font")));
            m_duplicateButton.Image = ((Image)(resources.GetObject("m_duplicateButton.Image")));
            m_duplicateButton.ImageAlign = ((ContentAlignment)(resources.GetObject("m_duplicateButton.ImageAlign")));
            m_duplicateButton.ImageIndex = ((int)(resources.GetObject("m_duplicateButton.ImageIndex")));
            m_duplicateButton.ImeMode = ((ImeMode)(resources.GetObject("m_duplicateButton.ImeMode")));
            m_duplicateButton.Location = ((Point)(resources.GetObject("m_duplicateButton.Location")));
            m_duplicateButton.Name = "m_duplicateButton";
            m_duplicateButton.RightToLeft = ((RightToLeft)(resources.GetObject("m_duplicateButton.RightToLeft")));
            m_duplicateButton.Size = ((Size)(resources.GetObject("m_duplicateButton.Size")));
            m_duplicateButton.TabIndex = ((int)(resources.GetObject("m_duplicateButton.TabIndex")));
            m_duplicateButton.Text = resources.GetString("m_duplicateButton.Text");
            m_duplicateButton.TextAlign = ((ContentAlignment)(resources.GetObject("m_duplicateButton.TextAlign")));
            m_ttRuleConfiguration.SetToolTip(m_duplicateButton, resources.GetString("m_duplicateButton.ToolTip"));
            m_duplicateButton.Visible = ((bool)(resources.GetObject("m_duplicateButton.Visible")));
            m_duplicateButton.Click += new EventHandler(this.OnDuplicateButtonClick);
            //
            // m_editButton
            //
            m_editButton.AccessibleDescription = ((string)(resources.GetObject("m_editButton.AccessibleDescription")));
            m_editButton.AccessibleName = ((string)(resources.GetObject("m_editButton.AccessibleName")));
            m_editButton.Anchor = ((AnchorStyles)(resources.GetObject("m_editButton.Anchor")));
            m_editButton.BackColor = SystemColors.Control;
            m_editButton.BackgroundImage = ((Image)(resources.GetObject("m_editButton.BackgroundImage")));
            m_editButton.Dock = ((DockStyle)(resources.GetObject("m_editButton.Dock")));
            m_editButton.Enabled = ((bool)(resources.GetObject("m_editButton.Enabled")));
            m_editButton.FlatStyle = ((FlatStyle)(resources.GetObject("m_editButton.FlatStyle")));
            m_editButton.Font = ((Font)(resources.GetObject("m_editButton.Font")));
            m_editButton.Image = ((Image)(resources.GetObject("m_editButton.Image")));
            m_editButton.ImageAlign = ((ContentAlignment)(resources.GetObject("m_editButton.ImageAlign")));
            m_editButton.ImageIndex = ((int)(resources.GetObject("m_editButton.ImageIndex")));
            m_editButton.ImeMode = ((ImeMode)(resources.GetObject("m_editButton.ImeMode")));
            m_editButton.Location = ((Point)(resources.GetObject("m_editButton.Location")));
            m_editButton.Name = "m_editButton";
            m_editButton.RightToLeft = ((RightToLeft)(resources.GetObject("m_editButton.RightToLeft")));
            m_editButton.Size = ((Size)(resources.GetObject("m_editButton.Size")));
            m_editButton.TabIndex = ((int)(resources.GetObject("m_editButton.TabIndex")));
            m_editButton.Text = resources.GetString("m_editButton.Text");
            m_editButton.TextAlign = ((ContentAlignment)(resources.GetObject("m_editButton.TextAlign")));
            m_ttRuleConfiguration.SetToolTip(m_editButton, resources.GetString("m_editButton.ToolTip"));
            m_editButton.Visible = ((bool)(resources.GetObject("m_editButton.Visible")));
            m_editButton.Click += new EventHandler(this.OnEditButtonClick);
            //
            // m_newRuleButton
            //
            m_newRuleButton.AccessibleDescription = ((string)(resources.GetObject("m_newRuleButton.AccessibleDescription")));
            m_newRuleButton.AccessibleName = ((string)(resources.GetObject("m_newRuleButton.AccessibleName")));
            m_newRuleButton.Anchor = ((AnchorStyles)(resources.GetObject("m_newRuleButton.Anchor")));
            m_newRuleButton.BackColor = SystemColors.Control;
            m_newRuleButton.BackgroundImage = ((Image)(resources.GetObject("m_newRuleButton.BackgroundImage")));
            m_newRuleButton.Dock = ((DockStyle)(resources.GetObject("m_newRuleButton.Dock")));
            m_newRuleButton.Enabled = ((bool)(resources.GetObject("m_newRuleButton.Enabled")));
            m_newRuleButton.FlatStyle = ((FlatStyle)(resources.GetObject("m_newRuleButton.FlatStyle")));
            m_newRuleButton.Font = ((Font)(resources.GetObject("m_newRuleButton.Font")));
            m_newRuleButton.Image = ((Image)(resources.GetObject("m_newRuleButton.Image")));
            m_newRuleButton.ImageAlign = ((ContentAlignment)(resources.GetObject("m_newRuleButton.ImageAlign")));
            m_newRuleButton.ImageIndex = ((int)(resources.GetObject("m_newRuleButton.ImageIndex")));
            m_newRuleButton.ImeMode = ((ImeMode)(resources.GetObject("m_newRuleButton.ImeMode")));
            m_newRuleButton.Location = ((Point)(resources.GetObject("m_newRuleButton.Location")));
            m_newRuleButton.Name = "m_newRuleButton";
            m_newRuleButton.RightToLeft = ((RightToLeft)(resources.GetObject("m_newRuleButton.RightToLeft")));
            m_newRuleButton.Size = ((Size)(resources.GetObject("m_newRuleButton.Size")));
            m_newRuleButton.TabIndex = ((int)(resources.GetObject("m_newRuleButton.TabIndex")));
            m_newRuleButton.Text = resources.GetString("m_newRuleButton.Text");
            m_newRuleButton.TextAlign = ((ContentAlignment)(resources.GetObject("m_newRuleButton.TextAlign")));
            m_ttRuleConfiguration.SetToolTip(m_newRuleButton, resources.GetString("m_newRuleButton.ToolTip"));
            m_newRuleButton.Visible = ((bool)(resources.GetObject("m_newRuleButton.Visible")));
            m_newRuleButton.Click += new EventHandler(this.OnNewRuleButtonClick);
            //
            // m_wizardButton
            //
            m_wizardButton.AccessibleDescription = ((string)(resources.GetObject("m_wizardButton.AccessibleDescription")));
            m_wizardButton.AccessibleName = ((string)(resources.GetObject("m_wizardButton.AccessibleName")));
            m_wizardButton.Anchor = ((AnchorStyles)(resources.GetObject("m_wizardButton.Anchor")));
            m_wizardButton.BackColor = SystemColors.Control;
            m_wizardButton.BackgroundImage = ((Image)(resources.GetObject("m_wizardButton.BackgroundImage")));
            m_wizardButton.Dock = ((DockStyle)(resources.GetObject("m_wizardButton.Dock")));
            m_wizardButton.Enabled = ((bool)(resources.GetObject("m_wizardButton.Enabled")));
            m_wizardButton.FlatStyle = ((FlatStyle)(resources.GetObject("m_wizardButton.FlatStyle")));
            m_wizardButton.Font = ((Font)(resources.GetObject("m_wizardButton.Font")));
            m_wizardButton.Image = ((Image)(resources.GetObject("m_wizardButton.Image")));
            m_wizardButton.ImageAlign = ((ContentAlignment)(resources.GetObject("m_wizardButton.ImageAlign")));
            m_wizardButton.ImageIndex = ((int)(resources.GetObject("m_wizardButton.ImageIndex")));
            m_wizardButton.ImeMode = ((ImeMode)(resources.GetObject("m_wizardButton.ImeMode")));
            m_wizardButton.Location = ((Point)(resources.GetObject("m_wizardButton.Location")));
            m_wizardButton.Name = "m_wizardButton";
            m_wizardButton.RightToLeft = ((RightToLeft)(resources.GetObject("m_wizardButton.RightToLeft")));
            m_wizardButton.Size = ((Size)(resources.GetObject("m_wizardButton.Size")));
            m_wizardButton.TabIndex = ((int)(resources.GetObject("m_wizardButton.TabIndex")));
            m_wizardButton.Text = resources.GetString("m_wizardButton.Text");
            m_wizardButton.TextAlign = ((ContentAlignment)(resources.GetObject("m_wizardButton.TextAlign")));
            m_ttRuleConfiguration.SetToolTip(m_wizardButton, resources.GetString("m_wizardButton.ToolTip"));
            m_wizardButton.Visible = ((bool)(resources.GetObject("m_wizardButton.Visible")));
            m_wizardButton.Click += new EventHandler(this.OnWizardButtonClick);
            //
            // m_pContextualHelp
            //
            m_pContextualHelp.AccessibleDescription = ((string)(resources.GetObject("m_pContextualHelp.AccessibleDescription")));
            m_pContextualHelp.AccessibleName = ((string)(resources.GetObject("m_pContextualHelp.AccessibleName")));
            m_pContextualHelp.Anchor = ((AnchorStyles)(resources.GetObject("m_pContextualHelp.Anchor")));
            m_pContextualHelp.AutoScroll = ((bool)(resources.GetObject("m_pContextualHelp.AutoScroll")));
            m_pContextualHelp.AutoScrollMargin = ((Size)(resources.GetObject("m_pContextualHelp.AutoScrollMargin")));
            m_pContextualHelp.AutoScrollMinSize = ((Size)(resources.GetObject("m_pContextualHelp.AutoScrollMinSize")));
            m_pContextualHelp.BackgroundImage = ((Image)(resources.GetObject("m_pContextualHelp.BackgroundImage")));
            m_pContextualHelp.Controls.AddRange(new Control[]{
                m_tbContextualHelp,
                m_lblContextualHelpLine});
            m_pContextualHelp.Dock = ((DockStyle)(resources.GetObject("m_pContextualHelp.Dock")));
            m_pContextualHelp.Enabled = ((bool)(resources.GetObject("m_pContextualHelp.Enabled")));
            m_pContextualHelp.Font = ((Font)(resources.GetObject("m_pContextualHelp.Font")));
            m_pContextualHelp.ImeMode = ((ImeMode)(resources.GetObject("m_pContextualHelp.ImeMode")));
            m_pContextualHelp.Location = ((Point)(resources.GetObject("m_pContextualHelp.Location")));
            m_pContextualHelp.Name = "m_pContextualHelp";
            m_pContextualHelp.RightToLeft = ((RightToLeft)(resources.GetObject("m_pContextualHelp.RightToLeft")));
            m_pContextualHelp.Size = ((Size)(resources.GetObject("m_pContextualHelp.Size")));
            m_pContextualHelp.TabIndex = ((int)(resources.GetObject("m_pContextualHelp.TabIndex")));
            m_pContextualHelp.Text = resources.GetString("m_pContextualHelp.Text");
            m_ttRuleConfiguration.SetToolTip(m_pContextualHelp, resources.GetString("m_pContextualHelp.ToolTip"));
            m_pContextualHelp.Visible = ((bool)(resources.GetObject("m_pContextualHelp.Visible")));
            //
            // m_tbContextualHelp
            //
            m_tbContextualHelp.AccessibleDescription = ((string)(resources.GetObject("m_tbContextualHelp.AccessibleDescription")));
            m_tbContextualHelp.AccessibleName = ((string)(resources.GetObject("m_tbContextualHelp.AccessibleName")));
            m_tbContextualHelp.Anchor = ((AnchorStyles)(resources.GetObject("m_tbContextualHelp.Anchor")));
            m_tbContextualHelp.AutoSize = ((bool)(resources.GetObject("m_tbContextualHelp.AutoSize")));
            m_tbContextualHelp.BackColor = SystemColors.Window;
            m_tbContextualHelp.BackgroundImage = ((Image)(resources.GetObject("m_tbContextualHelp.BackgroundImage")));
            m_tbContextualHelp.Dock = ((DockStyle)(resources.GetObject("m_tbContextualHelp.Dock")));
            m_tbContextualHelp.Enabled = ((bool)(resources.GetObject("m_tbContextualHelp.Enabled")));
            m_tbContextualHelp.Font = ((Font)(resources.GetObject("m_tbContextualHelp.Font")));
            m_tbContextualHelp.ImeMode = ((ImeMode)(resources.GetObject("m_tbContextualHelp.ImeMode")));
            m_tbContextualHelp.Location = ((Point)(resources.GetObject("m_tbContextualHelp.Location")));
            m_tbContextualHelp.MaxLength = ((int)(resources.GetObject("m_tbContextualHelp.MaxLength")));
            m_tbContextualHelp.Multiline = ((bool)(resources.GetObject("m_tbContextualHelp.Multiline")));
            m_tbContextualHelp.Name = "m_tbContextualHelp";
            m_tbContextualHelp.PasswordChar = ((char)(resources.GetObject("m_tbContextualHelp.PasswordChar")));
            m_tbContextualHelp.ReadOnly = true;
            m_tbContextualHelp.RightToLeft = ((RightToLeft)(resources.GetObject("m_tbContextualHelp.RightToLeft")));
            m_tbContextualHelp.ScrollBars = ((ScrollBars)(resources.GetObject("m_tbContextualHelp.ScrollBars")));
            m_tbContextualHelp.Size = ((Size)(resources.GetObject("m_tbContextualHelp.Size")));
            m_tbContextualHelp.TabIndex = ((int)(resources.GetObject("m_tbContextualHelp.TabIndex")));
            m_tbContextualHelp.TabStop = false;
            m_tbContextualHelp.Text = resources.GetString("m_tbContextualHelp.Text");
            m_tbContextualHelp.TextAlign = ((HorizontalAlignment)(resources.GetObject("m_tbContextualHelp.TextAlign")));
            m_ttRuleConfiguration.SetToolTip(m_tbContextualHelp, resources.GetString("m_tbContextualHelp.ToolTip"));
            m_tbContextualHelp.Visible = ((bool)(resources.GetObject("m_tbContextualHelp.Visible")));
            m_tbContextualHelp.WordWrap = ((bool)(resources.GetObject("m_tbContextualHelp.WordWrap")));
            //
            // m_lblContextualHelpLine
            //
            m_lblContextualHelpLine.AccessibleDescription = ((string)(resources.GetObject("m_lblContextualHelpLine.AccessibleDescription")));
            m_lblContextualHelpLine.AccessibleName = ((string)(resources.GetObject("m_lblContextualHelpLine.AccessibleName")));
            m_lblContextualHelpLine.Anchor = ((AnchorStyles)(resources.GetObject("m_lblContextualHelpLine.Anchor")));
            m_lblContextualHelpLine.AutoSize = ((bool)(resources.GetObject("m_lblContextualHelpLine.AutoSize")));
            m_lblContextualHelpLine.Dock = ((DockStyle)(resources.GetObject("m_lblContextualHelpLine.Dock")));
            m_lblContextualHelpLine.Enabled = ((bool)(resources.GetObject("m_lblContextualHelpLine.Enabled")));
            m_lblContextualHelpLine.Font = ((Font)(resources.GetObject("m_lblContextualHelpLine.Font")));
            m_lblContextualHelpLine.Image = ((Image)(resources.GetObject("m_lblContextualHelpLine.Image")));
            m_lblContextualHelpLine.ImageAlign = ((ContentAlignment)(resources.GetObject("m_lblContextualHelpLine.ImageAlign")));
            m_lblContextualHelpLine.ImageIndex = ((int)(resources.GetObject("m_lblContextualHelpLine.ImageIndex")));
            m_lblContextualHelpLine.ImeMode = ((ImeMode)(resources.GetObject("m_lblContextualHelpLine.ImeMode")));
            m_lblContextualHelpLine.Location = ((Point)(resources.GetObject("m_lblContextualHelpLine.Location")));
            m_lblContextualHelpLine.Name = "m_lblContextualHelpLine";
            m_lblContextualHelpLine.RightToLeft = ((RightToLeft)(resources.GetObject("m_lblContextualHelpLine.RightToLeft")));
            m_lblContextualHelpLine.Size = ((Size)(resources.GetObject("m_lblContextualHelpLine.Size")));
            m_lblContextualHelpLine.TabIndex = ((int)(resources.GetObject("m_lblContextualHelpLine.TabIndex")));
            m_lblContextualHelpLine.Text = resources.GetString("m_lblContextualHelpLine.Text");
            m_lblContextualHelpLine.TextAlign = ((ContentAlignment)(resources.GetObject("m_lblContextualHelpLine.TextAlign")));
            m_ttRuleConfiguration.SetToolTip(m_lblContextualHelpLine, resources.GetString("m_lblContextualHelpLine.ToolTip"));
            m_lblContextualHelpLine.Visible = ((bool)(resources.GetObject("m_lblContextualHelpLine.Visible")));
            //
            // m_pRight
            //
            m_pRight.AccessibleDescription = ((string)(resources.GetObject("m_pRight.AccessibleDescription")));
            m_pRight.AccessibleName = ((string)(resources.GetObject("m_pRight.AccessibleName")));
            m_pRight.Anchor = ((AnchorStyles)(resources.GetObject("m_pRight.Anchor")));
            m_pRight.AutoScroll = ((bool)(resources.GetObject("m_pRight.AutoScroll")));
            m_pRight.AutoScrollMargin = ((Size)(resources.GetObject("m_pRight.AutoScrollMargin")));
            m_pRight.AutoScrollMinSize = ((Size)(resources.GetObject("m_pRight.AutoScrollMinSize")));
            m_pRight.BackColor = Color.Transparent;
            m_pRight.BackgroundImage = ((Image)(resources.GetObject("m_pRight.BackgroundImage")));
            m_pRight.Dock = ((DockStyle)(resources.GetObject("m_pRight.Dock")));
            m_pRight.Enabled = ((bool)(resources.GetObject("m_pRight.Enabled")));
            m_pRight.Font = ((Font)(resources.GetObject("m_pRight.Font")));
            m_pRight.ImeMode = ((ImeMode)(resources.GetObject("m_pRight.ImeMode")));
            m_pRight.Location = ((Point)(resources.GetObject("m_pRight.Location")));
            m_pRight.Name = "m_pRight";
            m_pRight.RightToLeft = ((RightToLeft)(resources.GetObject("m_pRight.RightToLeft")));
            m_pRight.Size = ((Size)(resources.GetObject("m_pRight.Size")));
            m_pRight.TabIndex = ((int)(resources.GetObject("m_pRight.TabIndex")));
            m_pRight.Text = resources.GetString("m_pRight.Text");
            m_ttRuleConfiguration.SetToolTip(m_pRight, resources.GetString("m_pRight.ToolTip"));
            m_pRight.Visible = ((bool)(resources.GetObject("m_pRight.Visible")));
            //
            // m_pLeft
            //
            m_pLeft.AccessibleDescription = ((string)(resources.GetObject("m_pLeft.AccessibleDescription")));
            m_pLeft.AccessibleName = ((string)(resources.GetObject("m_pLeft.AccessibleName")));
            m_pLeft.Anchor = ((AnchorStyles)(resources.GetObject("m_pLeft.Anchor")));
            m_pLeft.AutoScroll = ((bool)(resources.GetObject("m_pLeft.AutoScroll")));
            m_pLeft.AutoScrollMargin = ((Size)(resources.GetObject("m_pLeft.AutoScrollMargin")));
            m_pLeft.AutoScrollMinSize = ((Size)(resources.GetObject("m_pLeft.AutoScrollMinSize")));
            m_pLeft.BackColor = Color.Transparent;
            m_pLeft.BackgroundImage = ((Image)(resources.GetObject("m_pLeft.BackgroundImage")));
            m_pLeft.Dock = ((DockStyle)(resources.GetObject("m_pLeft.Dock")));
            m_pLeft.Enabled = ((bool)(resources.GetObject("m_pLeft.Enabled")));
            m_pLeft.Font = ((Font)(resources.GetObject("m_pLeft.Font")));
            m_pLeft.ImeMode = ((ImeMode)(resources.GetObject("m_pLeft.ImeMode")));
            m_pLeft.Location = ((Point)(resources.GetObject("m_pLeft.Location")));
            m_pLeft.Name = "m_pLeft";
            m_pLeft.RightToLeft = ((RightToLeft)(resources.GetObject("m_pLeft.RightToLeft")));
            m_pLeft.Size = ((Size)(resources.GetObject("m_pLeft.Size")));
            m_pLeft.TabIndex = ((int)(resources.GetObject("m_pLeft.TabIndex")));
            m_pLeft.Text = resources.GetString("m_pLeft.Text");
            m_ttRuleConfiguration.SetToolTip(m_pLeft, resources.GetString("m_pLeft.ToolTip"));
            m_pLeft.Visible = ((bool)(resources.GetObject("m_pLeft.Visible")));
            //
            // m_pBottom
            //
            m_pBottom.AccessibleDescription = ((string)(resources.GetObject("m_pBottom.AccessibleDescription")));
            m_pBottom.AccessibleName = ((string)(resources.GetObject("m_pBottom.AccessibleName")));
            m_pBottom.Anchor = ((AnchorStyles)(resources.GetObject("m_pBottom.Anchor")));
            m_pBottom.AutoScroll = ((bool)(resources.GetObject("m_pBottom.AutoScroll")));
            m_pBottom.AutoScrollMargin = ((Size)(resources.GetObject("m_pBottom.AutoScrollMargin")));
            m_pBottom.AutoScrollMinSize = ((Size)(resources.GetObject("m_pBottom.AutoScrollMinSize")));
            m_pBottom.BackColor = Color.Transparent;
            m_pBottom.BackgroundImage = ((Image)(resources.GetObject("m_pBottom.BackgroundImage")));
            m_pBottom.Dock = ((DockStyle)(resources.GetObject("m_pBottom.Dock")));
            m_pBottom.Enabled = ((bool)(resources.GetObject("m_pBottom.Enabled")));
            m_pBottom.Font = ((Font)(resources.GetObject("m_pBottom.Font")));
            m_pBottom.ImeMode = ((ImeMode)(resources.GetObject("m_pBottom.ImeMode")));
            m_pBottom.Location = ((Point)(resources.GetObject("m_pBottom.Location")));
            m_pBottom.Name = "m_pBottom";
            m_pBottom.RightToLeft = ((RightToLeft)(resources.GetObject("m_pBottom.RightToLeft")));
            m_pBottom.Size = ((Size)(resources.GetObject("m_pBottom.Size")));
            m_pBottom.TabIndex = ((int)(resources.GetObject("m_pBottom.TabIndex")));
            m_pBottom.Text = resources.GetString("m_pBottom.Text");
            m_ttRuleConfiguration.SetToolTip(m_pBottom, resources.GetString("m_pBottom.ToolTip"));
            m_pBottom.Visible = ((bool)(resources.GetObject("m_pBottom.Visible")));
            //
            // m_pTop
            //
            m_pTop.AccessibleDescription = ((string)(resources.GetObject("m_pTop.AccessibleDescription")));
            m_pTop.AccessibleName = ((string)(resources.GetObject("m_pTop.AccessibleName")));
            m_pTop.Anchor = ((AnchorStyles)(resources.GetObject("m_pTop.Anchor")));
            m_pTop.AutoScroll = ((bool)(resources.GetObject("m_pTop.AutoScroll")));
            m_pTop.AutoScrollMargin = ((Size)(resources.GetObject("m_pTop.AutoScrollMargin")));
            m_pTop.AutoScrollMinSize = ((Size)(resources.GetObject("m_pTop.AutoScrollMinSize")));
            m_pTop.BackColor = Color.Transparent;
            m_pTop.BackgroundImage = ((Image)(resources.GetObject("m_pTop.BackgroundImage")));
            m_pTop.Dock = ((DockStyle)(resources.GetObject("m_pTop.Dock")));
            m_pTop.Enabled = ((bool)(resources.GetObject("m_pTop.Enabled")));
            m_pTop.Font = ((Font)(resources.GetObject("m_pTop.Font")));
            m_pTop.ImeMode = ((ImeMode)(resources.GetObject("m_pTop.ImeMode")));
            m_pTop.Location = ((Point)(resources.GetObject("m_pTop.Location")));
            m_pTop.Name = "m_pTop";
            m_pTop.RightToLeft = ((RightToLeft)(resources.GetObject("m_pTop.RightToLeft")));
            m_pTop.Size = ((Size)(resources.GetObject("m_pTop.Size")));
            m_pTop.TabIndex = ((int)(resources.GetObject("m_pTop.TabIndex")));
            m_pTop.Text = resources.GetString("m_pTop.Text");
            m_ttRuleConfiguration.SetToolTip(m_pTop, resources.GetString("m_pTop.ToolTip"));
            m_pTop.Visible = ((bool)(resources.GetObject("m_pTop.Visible")));
            //
            // LRuleConfigurationUI
            //
            AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            Anchor = ((AnchorStyles)(resources.GetObject("$this.Anchor")));
            AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            AutoScrollMargin = ((Size)(resources.GetObject("$this.AutoScrollMargin")));
            AutoScrollMinSize = ((Size)(resources.GetObject("$this.AutoScrollMinSize")));
            BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            Controls.AddRange(new Control[] { m_pBase });
            Dock = ((DockStyle)(resources.GetObject("$this.Dock")));
            Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            Font = ((Font)(resources.GetObject("$this.Font")));
            ImeMode = ((ImeMode)(resources.GetObject("$this.ImeMode")));
            Location = ((Point)(resources.GetObject("$this.Location")));
            Name = "LRuleConfigurationUI";
            RightToLeft = ((RightToLeft)(resources.GetObject("$this.RightToLeft")));
            Size = ((Size)(resources.GetObject("$this.Size")));
            TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            m_ttRuleConfiguration.SetToolTip(this, resources.GetString("$this.ToolTip"));
            Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.SizeChanged += new EventHandler(this.OnSizeChanged);
            m_pBase.ResumeLayout(false);
            m_pFill.ResumeLayout(false);
            m_pListViewRules.ResumeLayout(false);
            ((ISupportInitialize)m_rulesDataGrid).EndInit();
            m_pButtons.ResumeLayout(false);
            m_pContextualHelp.ResumeLayout(false);
            ResumeLayout(false);

        }

        /// <summary>
        /// Lets outside code open the wizard through the same path as a click on the button,
        /// including the insert at the top and the change notice.
        /// </summary>
        public void RuleConfigurationWizard()
        {
            m_wizardButton.PerformClick();
        }

        /// <summary>
        /// AcceptChanges runs before saving, so the saved set carries no pending row states. The
        /// row buttons are disabled afterwards, so the user must pick a row again to enable them.
        /// </summary>
        public void OnApply()
        {
            m_rulesDataSet.AcceptChanges();
            LRuleManager.SaveDataSet(m_rulesDataSet);
            EnableButtons(false);
        }

        /// <summary>
        /// Column style indexes are fixed by the order of the Add calls: 0 is Order, 1 is Active
        /// and 2 is Description. ResizeDescriptionColumn, EndActiveColumnEdit and the Click
        /// handler's col == 1 test rely on these indexes.
        /// </summary>
        private void InitDataGrid()
        {
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = "Rule";
            tableStyle.RowHeadersVisible = false;
            tableStyle.GridLineStyle = DataGridLineStyle.None;
            tableStyle.SelectionBackColor = Color.CornflowerBlue;
            tableStyle.AllowSorting = false;

            DataGridTextBoxColumn columnStyleOrder = new DataGridTextBoxColumn();
            columnStyleOrder.MappingName = m_ruleTable.Columns["Order"].ColumnName;
            columnStyleOrder.HeaderText = LResManager.GetString(UIPackage.LRuleConfiguration, "ColOrderHeaderName");
            columnStyleOrder.Width = 55;
            columnStyleOrder.Alignment = HorizontalAlignment.Center;
            columnStyleOrder.TextBox.Enabled = false;
            columnStyleOrder.TextBox.Cursor = Cursors.No;
            tableStyle.GridColumnStyles.Add(columnStyleOrder);

            DataGridBoolColumn columnStyleActive = new DataGridBoolColumn();
            columnStyleActive.MappingName = m_ruleTable.Columns["Active"].ColumnName;
            columnStyleActive.HeaderText = LResManager.GetString(UIPackage.LRuleConfiguration, "ColActiveHeaderName");
            columnStyleActive.Width = 60;
            columnStyleActive.AllowNull = false;
            tableStyle.GridColumnStyles.Add(columnStyleActive);

            m_ruleTable.CaseSensitive = true;   // as the page compares the descriptions
            // With a unique, case-sensitive Description column, a second row with an equal
            // description is rejected by the table. That is why every insert path first runs
            // CheckRuleDescriptionExist.
            m_ruleTable.Columns["Description"].Unique = true;

            DataGridTextBoxColumn columnStyleDescription = new DataGridTextBoxColumn();
            columnStyleDescription.MappingName = m_ruleTable.Columns["Description"].ColumnName;
            columnStyleDescription.HeaderText = LResManager.GetString(UIPackage.LRuleConfiguration, "ColDescriptionHeaderName");
            // The description column takes the width the grid has left, for example 400 - 55 - 60
            // = 285 on a 400-pixel grid. ResizeDescriptionColumn widens it later for long texts.
            columnStyleDescription.Width = m_rulesDataGrid.Width - columnStyleOrder.Width - columnStyleActive.Width;
            columnStyleDescription.Alignment = HorizontalAlignment.Left;
            columnStyleDescription.TextBox.Enabled = false;
            tableStyle.GridColumnStyles.Add(columnStyleDescription);

            m_rulesDataGrid.TableStyles.Add(tableStyle);
            m_rulesView = new DataView(m_ruleTable);
            // Sorting by Order, together with UpdateOrder numbering rows by table position, is
            // what lets a grid row index be used directly as a table row index. AllowNew stops the
            // grid from appending an empty row.
            m_rulesView.Sort = "Order ASC";
            m_rulesView.AllowNew = false;
            m_rulesDataGrid.DataSource = m_rulesView;
        }

        /// <summary>
        /// The width starts as the space left after the first two columns minus 4 and grows to the
        /// widest measured description. Ten pixels are then added. On a 400-pixel grid, 400 - 55 -
        /// 60 - 4 = 281, so short texts give 291 and a text measuring 350 gives 360.
        /// </summary>
        private void ResizeDescriptionColumn()
        {
            Graphics gr = m_rulesDataGrid.CreateGraphics();
            int maxWidth = m_rulesDataGrid.Width - m_rulesDataGrid.TableStyles[0].GridColumnStyles[0].Width - m_rulesDataGrid.TableStyles[0].GridColumnStyles[1].Width - 4;
            foreach (DataRow row in m_rulesDataSet.Tables["Rule"].Rows)
            {
                string description = row["Description"].ToString();
                int descriptionWidth = gr.MeasureString(description, m_rulesDataGrid.Font).ToSize().Width;
                if (descriptionWidth > maxWidth)
                {
                    maxWidth = descriptionWidth;
                }
            }
            gr.Dispose();

            m_rulesDataGrid.TableStyles[0].GridColumnStyles[2].Width = maxWidth + 10;
            m_rulesDataGrid.Refresh();
        }

        /// <summary>
        /// Removes the row at this index from every table in the set, then renumbers the rules and
        /// rebinds the grid. Once no rule is left, the row buttons are disabled.
        /// </summary>
        private void RemoveRule(int order)
        {
            foreach (DataTable dt in m_rulesDataSet.Tables)
            {
                dt.Rows.RemoveAt(order);
            }
            UpdateOrder();
            RefreshGrid();
            if (m_ruleTable.Rows.Count < 1)
            {
                EnableButtons(false);
            }
        }

        private void EnableButtons(bool enabled)
        {
            m_duplicateButton.Enabled = enabled;
            m_editButton.Enabled = enabled;
            m_removeButton.Enabled = enabled;
        }

        /// <summary>
        /// Returns null when the grid has no current row, that is, when CurrentRowIndex is -1.
        /// </summary>
        private LRule GetSelectedRule()
        {
            LRule rule = null;
            int order = m_rulesDataGrid.CurrentRowIndex;
            if (order > -1)
            {
                rule = GetRule(order);
            }
            return rule;
        }

        private LRule GetRule(int order)
        {
            return LRule.FromDataSet(m_rulesDataSet, order);
        }

        /// <summary>
        /// Writes the rule into the row at the same index of each table. The index is 0-based, so
        /// callers pass rule.Order - 1.
        /// </summary>
        private void UpdateRule(int order, LRule aRule)
        {
            DataRow row;
            foreach (DataTable dt in m_rulesDataSet.Tables)
            {
                row = dt.Rows[order];
                LRule.RuleToDataSet(dt, aRule, ref row, order);
            }
        }

        private void InsertRule(int order, LRule aRule)
        {
            // Mono's DataGrid throws when a row goes into its empty list, and then ignores every change of its current row:
            // unbind it while the list is empty, RefreshGrid binds it again
            if (m_rulesView.Count == 0)
            {
                m_rulesDataGrid.DataSource = null;
            }
            // Inserts one new row at the same index in every table, so the tables stay aligned by
            // position. UpdateOrder then shifts the Order of the rows below the insert.
            DataRow row;
            foreach (DataTable dt in m_rulesDataSet.Tables)
            {
                row = dt.NewRow();
                LRule.RuleToDataSet(dt, aRule, ref row, order);
                dt.Rows.InsertAt(row, order);
            }
            UpdateOrder();
            RefreshGrid();
        }

        // Mono's DataGrid misses some changes of its list (the first row added, the current row removed):
        // have it read the list again, keeping the current row where it can
        private void RefreshGrid()
        {
            // Example of how the current row is kept: if it was 5 and the view now has 3 rows, it
            // becomes 2. A current row of -1 becomes 0.
            int current = m_rulesDataGrid.CurrentRowIndex;
            m_rulesDataGrid.DataSource = m_rulesView;
            ((CurrencyManager)m_rulesDataGrid.BindingContext[m_rulesView]).Refresh();
            if (m_rulesView.Count > 0)
            {
                m_rulesDataGrid.CurrentRowIndex = Math.Min(Math.Max(current, 0), m_rulesView.Count - 1);
            }
            EndActiveColumnEdit();
        }

        // Mono's DataGridBoolColumn starts as if it edited the first row: end that, so that the row shows its own value
        private void EndActiveColumnEdit()
        {
            // The guard is needed because EndEdit here targets row 0, which exists only when the
            // view is not empty.
            if (m_rulesView.Count > 0)
            {
                m_rulesDataGrid.EndEdit(m_rulesDataGrid.TableStyles[0].GridColumnStyles[1], 0, true);
            }
        }

        /// <summary>
        /// Ignores indexes outside the view, such as -1 when there is no current row, so Delete and
        /// Remove do nothing without a selection.
        /// </summary>
        private void DeleteRule(int ruleIndex)
        {
            if (ruleIndex >= 0 && ruleIndex < ((DataView)m_rulesDataGrid.DataSource).Count)
            {
                RemoveRule(ruleIndex);
            }
        }

        /// <summary>
        /// Numbers rules 1, 2, 3 by their position in the "Rule" table. For example, removing the
        /// middle one of three rules leaves Order values 1 and 2.
        /// </summary>
        private void UpdateOrder()
        {
            for (int i = 0; i < m_ruleTable.Rows.Count; i++)
            {
                m_ruleTable.Rows[i]["Order"] = i + 1;
            }
        }

        /// <summary>
        /// Changes the rule's own Description until no row holds it, then returns it. A clash
        /// appends " 2", then " 3" and so on, always to the original text. If "Rule" and "Rule 2"
        /// exist, the result is "Rule 3". The comparison is exact and case-sensitive, like the
        /// table's unique constraint.
        /// </summary>
        private string CheckRuleDescriptionExist(ref LRule aRule)
        {
            if (aRule != null)
            {
                string originalDescription = aRule.Description;
                bool exist = true;
                int index = 2;
                while (exist)
                {
                    exist = false;
                    foreach (DataRow row in m_rulesDataSet.Tables["Rule"].Rows)
                    {
                        if (row["Description"].ToString() == aRule.Description)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (exist)
                    {
                        aRule.Description = originalDescription + " " + (index++);
                    }
                }
            }
            return aRule.Description;
        }

        /// <summary>
        /// Edits reach storage only through OnApply. This call passes OnApply to CAE, and does
        /// nothing when no CAE has been set.
        /// </summary>
        private void NotifyChanges()
        {
            if (CAE != null)
            {
                CAE.SubscribeToApplyEvent(this.OnApply);
            }
        }

        private void OnRulesDataGridMouseDown(object sender, MouseEventArgs e)
        {
            // Click and DoubleClick carry no position, so they hit-test this stored point instead.
            m_ruleTableHitPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Drag to reorder: while the left button is held over a row other than the current one,
        /// the rule is taken out and inserted at the row under the pointer. Dragging row 0 over row
        /// 2 removes it, the rows below shift up, and the rule is reinserted at index 2. Each step
        /// of the pointer can move the rule once more.
        /// </summary>
        private void OnRulesDataGridMouseMove(object sender, MouseEventArgs e)
        {
            int order = m_rulesDataGrid.CurrentRowIndex;
            int newOrder = m_rulesDataGrid.HitTest(e.X, e.Y).Row;
            if (e.Button == MouseButtons.Left && order >= 0 && newOrder >= 0 && newOrder != order)
            {
                LRule rule = GetRule(order);
                RemoveRule(order);
                InsertRule(newOrder, rule);
                m_rulesDataGrid.CurrentRowIndex = newOrder;
                m_rulesDataGrid.Select(newOrder);
                // The flag marks a drag in progress. MouseUp turns a whole drag into a single
                // change notice, and Click skips its work while the flag is set.
                m_bRuleOrderChange = true;
            }
        }

        private void OnRulesDataGridMouseUp(object sender, MouseEventArgs e)
        {
            if (m_bRuleOrderChange)
            {
                m_bRuleOrderChange = false;
                NotifyChanges();
            }
        }

        private void OnRulesDataGridDoubleClick(object sender, EventArgs e)
        {
            DataGrid grid = (DataGrid)sender;
            if (grid.CurrentRowIndex >= 0 && grid.CurrentRowIndex < ((DataView)grid.DataSource).Count)
            {
                grid.UnSelect(grid.CurrentRowIndex);
            }

            // A hit on the header or on empty grid space gives no row, and then the row buttons
            // are disabled instead of opening the editor.
            int row = grid.HitTest(m_ruleTableHitPoint).Row;


            if (row >= 0 && row < ((DataView)grid.DataSource).Count)
            {
                grid.Select(row);
                grid.CurrentRowIndex = row;
                EnableButtons(true);
                m_editButton.PerformClick();
            }
            else
            {
                EnableButtons(false);
            }
        }

        private void OnRulesDataGridClick(object sender, EventArgs e)
        {
            if (!m_bRuleOrderChange)
            {
                DataGrid grid = (DataGrid)sender;
                if (grid.CurrentRowIndex >= 0 && grid.CurrentRowIndex < ((DataView)grid.DataSource).Count)
                {
                    grid.UnSelect(grid.CurrentRowIndex);
                }

                int row = grid.HitTest(m_ruleTableHitPoint).Row;
                int col = grid.HitTest(m_ruleTableHitPoint).Column;


                if (row >= 0 && row < ((DataView)grid.DataSource).Count)
                {
                    if (col == 1)
                    {
                        // Column 1 is the Active column. The value is compared as text, so
                        // anything other than a true Boolean, such as a null value, counts as
                        // inactive and becomes true.
                        if (m_rulesDataSet.Tables["Rule"].Rows[row]["Active"].ToString() == "True")
                        {
                            m_rulesDataSet.Tables["Rule"].Rows[row]["Active"] = false;
                        }
                        else
                        {
                            m_rulesDataSet.Tables["Rule"].Rows[row]["Active"] = true;
                        }
                        NotifyChanges();
                    }
                    grid.Select(row);
                    grid.CurrentRowIndex = row;
                    EnableButtons(true);
                }
                else
                {
                    EnableButtons(false);
                }
            }
        }

        /// <summary>
        /// A rule from the wizard goes to the top of the list, index 0, under a description made
        /// free by CheckRuleDescriptionExist.
        /// </summary>
        private void OnWizardButtonClick(object sender, EventArgs e)
        {
            LRule rule = new LRule();
            LRuleWizard wizard = new LRuleWizard(ref rule);
            if (wizard.ShowDialog(this) == DialogResult.OK)
            {
                CheckRuleDescriptionExist(ref rule);
                InsertRule(0, rule);
                NotifyChanges();
                m_rulesDataGrid.Select(0);
                m_rulesDataGrid.CurrentRowIndex = 0;
                EnableButtons(true);
            }
        }

        /// <summary>
        /// The default description comes from resources and is made free before the editor opens.
        /// If the user types a description that is already taken, a warning is shown, a numbered
        /// free one is put in its place and the editor reopens. Cancel leaves without inserting
        /// anything.
        /// </summary>
        private void OnNewRuleButtonClick(object sender, EventArgs e)
        {
            LRule rule = new LRule();
            rule.Description = LResManager.GetString(UIPackage.LRuleConfiguration, "Rule");
            CheckRuleDescriptionExist(ref rule);

            if (rule != null)
            {
                bool showDialog = true;
                while (showDialog)
                {
                    LRulesEditorForm form = new LRulesEditorForm(ref rule);
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        showDialog = false;
                        foreach (DataRow row in m_rulesDataSet.Tables["Rule"].Rows)
                        {
                            if (row["Description"].ToString() == rule.Description)
                            {
                                MessageBox.Show(this, LResManager.GetString(UIPackage.LRuleConfiguration, "RuleEditorFormDescriptionAlreadyExists"), LResManager.GetString(UIPackage.LRuleConfiguration, "RuleEditorFormDescriptionAlreadyCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                showDialog = true;
                                CheckRuleDescriptionExist(ref rule);
                                break;
                            }
                        }

                        if (!showDialog)
                        {
                            InsertRule(0, rule);
                            NotifyChanges();
                            ResizeDescriptionColumn();
                            m_rulesDataGrid.Select(0);
                            m_rulesDataGrid.CurrentRowIndex = 0;
                            EnableButtons(true);
                        }
                    }
                    else
                    {
                        showDialog = false;
                    }
                }
            }
        }

        /// <summary>
        /// The duplicate check runs only when the description was changed, because the rule's own
        /// row still holds the old text and would always match.
        /// </summary>
        private void OnEditButtonClick(object sender, EventArgs e)
        {
            LRule rule = GetSelectedRule();
            if (rule != null)
            {
                string description = rule.Description;
                LRulesEditorForm form = new LRulesEditorForm(ref rule);
                while (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Another rule has the new description already: say so, and edit again with a free one
                    string edited = rule.Description;
                    // CheckRuleDescriptionExist replaces a taken description with a free numbered
                    // one. A return value different from the typed text therefore means a clash,
                    // and the reopened form shows the free suggestion.
                    if (edited != description && CheckRuleDescriptionExist(ref rule) != edited)
                    {
                        MessageBox.Show(this, LResManager.GetString(UIPackage.LRuleConfiguration, "RuleEditorFormDescriptionAlreadyExists"), LResManager.GetString(UIPackage.LRuleConfiguration, "RuleEditorFormDescriptionAlreadyCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        form = new LRulesEditorForm(ref rule);
                        continue;
                    }
                    UpdateRule(rule.Order - 1, rule);
                    NotifyChanges();
                    ResizeDescriptionColumn();
                    break;
                }
            }
        }

        /// <summary>
        /// The copy gets a free description and goes right below its source, at order + 1. Rows
        /// below it move down, and the source row stays selected.
        /// </summary>
        private void OnDuplicateButtonClick(object sender, EventArgs e)
        {
            LRule rule = GetSelectedRule();
            int order = m_rulesDataGrid.CurrentRowIndex;

            if (rule != null)
            {
                LRule newRule = new LRule(rule);
                CheckRuleDescriptionExist(ref newRule);
                InsertRule(order + 1, newRule);
                NotifyChanges();
                ResizeDescriptionColumn();
                m_rulesDataGrid.Select(order);
            }
        }

        /// <summary>
        /// Deletes the current rule and then selects whichever row has become current, if any is
        /// left.
        /// </summary>
        private void OnRemoveButtonClick(object sender, EventArgs e)
        {
            DeleteRule(m_rulesDataGrid.CurrentRowIndex);
            NotifyChanges();
            ResizeDescriptionColumn();
            if (m_rulesDataGrid.CurrentRowIndex >= 0 && m_rulesDataGrid.CurrentRowIndex < ((DataView)m_rulesDataGrid.DataSource).Count)
            {
                m_rulesDataGrid.Select(m_rulesDataGrid.CurrentRowIndex);                
            }
        }

        /// <summary>
        /// Delete works like the Remove button but leaves the description column width as it is.
        /// Space flips IsActive of the current rule and writes it back at its 0-based position.
        /// </summary>
        private void OnRulesDataGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteRule(m_rulesDataGrid.CurrentRowIndex);
                NotifyChanges();
                if (m_rulesDataGrid.CurrentRowIndex >= 0 && m_rulesDataGrid.CurrentRowIndex < ((DataView)m_rulesDataGrid.DataSource).Count)
                {
                    m_rulesDataGrid.Select(m_rulesDataGrid.CurrentRowIndex);
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space && m_rulesDataGrid.CurrentRowIndex > -1)
            {
                int order = m_rulesDataGrid.CurrentRowIndex;
                LRule rule = GetSelectedRule();
                if (rule != null)
                {
                    rule.IsActive = !rule.IsActive;
                    UpdateRule(rule.Order - 1, rule);
                    NotifyChanges();
                    ((DataGrid)sender).Select(order);
                }
            }
        }

        /// <summary>
        /// Scrolling can lose the row highlight, so the current row is selected again and the grid
        /// repainted.
        /// </summary>
        private void OnRulesDataGridScroll(object sender, EventArgs e)
        {
            if (m_rulesDataGrid.CurrentRowIndex >= 0 && m_rulesDataGrid.CurrentRowIndex < ((DataView)m_rulesDataGrid.DataSource).Count)
            {
                m_rulesDataGrid.Select(m_rulesDataGrid.CurrentRowIndex);
                EnableButtons(true);
            }
            ((DataGrid)sender).Refresh();
        }

        /// <summary>
        /// On focus, the row buttons follow whether the grid has a valid current row.
        /// </summary>
        private void OnRulesDataGridEnter(object sender, EventArgs e)
        {
            int order = ((DataGrid)sender).CurrentRowIndex;
            if (order >= 0 && order < ((DataView)((DataGrid)sender).DataSource).Count)
            {
                ((DataGrid)sender).Select(order);
                EnableButtons(true);
            }
            else
            {
                EnableButtons(false);
            }
        }

        private void OnRulesDataGridLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The description column is measured against the grid width, so it is recomputed on every
        /// resize.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            ResizeDescriptionColumn();
        }

        /// <summary>
        /// Receives OnApply from NotifyChanges. It stays null until outside code sets it.
        /// </summary>
        public CtrlApplyEvent CAE;

        /// <summary>
        /// Holds one table per part of a rule, aligned by row index. The "Rule" table carries
        /// Order, Active and Description.
        /// </summary>
        private DataSet m_rulesDataSet;
        private DataTable m_ruleTable;
        /// <summary>
        /// Sorted by Order and bound to the grid, so a grid row index is also a table row index.
        /// </summary>
        private DataView m_rulesView;

        /// <summary>
        /// Set on each mouse-down in the grid and read by Click and DoubleClick.
        /// </summary>
        private Point m_ruleTableHitPoint;
        /// <summary>
        /// Set by a drag that moved a rule and cleared on mouse-up, after a single NotifyChanges.
        /// </summary>
        private bool m_bRuleOrderChange;        
    }
}
