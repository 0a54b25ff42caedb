using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using LFSPoints.Championships;
using LFSPoints.Properties;
using System.IO;
using LFSPoints.Extensions;
using System.ComponentModel;

namespace LFSPoints.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addReplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentlyAddedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedReplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.addCombinedReplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.championshipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageTeamsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excludeResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.avgSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.bestLapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overallTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.driversChampionshipContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.adjustPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameDriverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.showDriversCalculationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.assignTeamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaysContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.excludeReplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameReplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.addQualifyingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.pointsAllocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.openContainingFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.replayDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teamsChampionshipContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showTeamsCalculationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.adjustTeamPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.championshipTabPage = new System.Windows.Forms.TabPage();
            this.championshipTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.teamsChampionshipGroupBox = new System.Windows.Forms.GroupBox();
            this.teamsChampionshipDataGridView = new System.Windows.Forms.DataGridView();
            this.teamsChampionshipPositionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamsChampionshipTeamColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teamsChampionshipPointsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pointsAllocationGroupBox = new System.Windows.Forms.GroupBox();
            this.pointsAllocationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pointsAllocationTabControl = new System.Windows.Forms.TabControl();
            this.pointsAllocationFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pointsAllocationAddButton = new System.Windows.Forms.Button();
            this.pointsAllocationRemoveButton = new System.Windows.Forms.Button();
            this.pointsAllocationEditButton = new System.Windows.Forms.Button();
            this.pointsAllocationImportButton = new System.Windows.Forms.Button();
            this.pointsAllocationExportButton = new System.Windows.Forms.Button();
            this.driversChampionshipGroupBox = new System.Windows.Forms.GroupBox();
            this.driversChampionshipDataGridView = new System.Windows.Forms.DataGridView();
            this.championshipPositionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.championshipDriverColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.championshipPointsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.championshipTeamColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.replaysTabPage = new System.Windows.Forms.TabPage();
            this.replaysSplitContainer = new System.Windows.Forms.SplitContainer();
            this.replaysGroupBox = new System.Windows.Forms.GroupBox();
            this.replaysDataGridView = new System.Windows.Forms.DataGridView();
            this.replaysNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.replaysTrackColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.replaysLapsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.replaysNumFinishedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.replaysLFSVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.replaysStartTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.replaysViewPointsAllocationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsGroupBox = new System.Windows.Forms.GroupBox();
            this.resultsDataGridView = new System.Windows.Forms.DataGridView();
            this.resultsPositionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsDriverColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsCarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsGridColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsPenaltyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsBestLapTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avgSpeedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainMenuStrip.SuspendLayout();
            this.resultsContextMenuStrip.SuspendLayout();
            this.driversChampionshipContextMenuStrip.SuspendLayout();
            this.replaysContextMenuStrip.SuspendLayout();
            this.teamsChampionshipContextMenuStrip.SuspendLayout();
            this.championshipTabPage.SuspendLayout();
            this.championshipTableLayoutPanel.SuspendLayout();
            this.teamsChampionshipGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamsChampionshipDataGridView)).BeginInit();
            this.pointsAllocationGroupBox.SuspendLayout();
            this.pointsAllocationTableLayoutPanel.SuspendLayout();
            this.pointsAllocationFlowLayoutPanel.SuspendLayout();
            this.driversChampionshipGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.driversChampionshipDataGridView)).BeginInit();
            this.replaysTabPage.SuspendLayout();
            this.replaysSplitContainer.Panel1.SuspendLayout();
            this.replaysSplitContainer.Panel2.SuspendLayout();
            this.replaysSplitContainer.SuspendLayout();
            this.replaysGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.replaysDataGridView)).BeginInit();
            this.resultsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.replaysToolStripMenuItem,
            this.championshipToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mainMenuStrip.Size = new System.Drawing.Size(742, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.recentFilesToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.OnNewChampionshipMenuClick);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OnOpenMenuClick);
            // 
            // recentFilesToolStripMenuItem
            // 
            this.recentFilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneToolStripMenuItem});
            this.recentFilesToolStripMenuItem.Name = "recentFilesToolStripMenuItem";
            this.recentFilesToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.recentFilesToolStripMenuItem.Text = "Recent Files";
            // 
            // noneToolStripMenuItem
            // 
            this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
            this.noneToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.noneToolStripMenuItem.Text = "(None)";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(137, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.OnSaveMenuClick);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.OnSaveAsMenuClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.exportToolStripMenuItem.Text = "Export...";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.OnExportMenuClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(137, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.OnExitMenuClick);
            // 
            // replaysToolStripMenuItem
            // 
            this.replaysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addReplayToolStripMenuItem,
            this.recentlyAddedToolStripMenuItem,
            this.removeSelectedReplaysToolStripMenuItem,
            this.toolStripSeparator9,
            this.addCombinedReplaysToolStripMenuItem});
            this.replaysToolStripMenuItem.Name = "replaysToolStripMenuItem";
            this.replaysToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.replaysToolStripMenuItem.Text = "&Replays";
            // 
            // addReplayToolStripMenuItem
            // 
            this.addReplayToolStripMenuItem.Name = "addReplayToolStripMenuItem";
            this.addReplayToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.addReplayToolStripMenuItem.Text = "Add Replays As...";
            // 
            // recentlyAddedToolStripMenuItem
            // 
            this.recentlyAddedToolStripMenuItem.Name = "recentlyAddedToolStripMenuItem";
            this.recentlyAddedToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.recentlyAddedToolStripMenuItem.Text = "Recently Added";
            this.recentlyAddedToolStripMenuItem.Visible = false;
            // 
            // removeSelectedReplaysToolStripMenuItem
            // 
            this.removeSelectedReplaysToolStripMenuItem.Name = "removeSelectedReplaysToolStripMenuItem";
            this.removeSelectedReplaysToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.removeSelectedReplaysToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.removeSelectedReplaysToolStripMenuItem.Text = "Remove Selected";
            this.removeSelectedReplaysToolStripMenuItem.Click += new System.EventHandler(this.OnRemoveReplaysMenuClick);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(193, 6);
            // 
            // addCombinedReplaysToolStripMenuItem
            // 
            this.addCombinedReplaysToolStripMenuItem.Name = "addCombinedReplaysToolStripMenuItem";
            this.addCombinedReplaysToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.addCombinedReplaysToolStripMenuItem.Text = "Combine Replays";
            this.addCombinedReplaysToolStripMenuItem.Click += new System.EventHandler(this.OnAddCombinedReplaysToolStripMenuItemClick);
            // 
            // championshipToolStripMenuItem
            // 
            this.championshipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageTeamsToolStripMenuItem});
            this.championshipToolStripMenuItem.Name = "championshipToolStripMenuItem";
            this.championshipToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.championshipToolStripMenuItem.Text = "&Teams";
            // 
            // manageTeamsToolStripMenuItem
            // 
            this.manageTeamsToolStripMenuItem.Name = "manageTeamsToolStripMenuItem";
            this.manageTeamsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.manageTeamsToolStripMenuItem.Text = "Manage Teams";
            this.manageTeamsToolStripMenuItem.Click += new System.EventHandler(this.OnManageTeamsMenuClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.OnAboutMenuClick);
            // 
            // resultsContextMenuStrip
            // 
            this.resultsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeResultToolStripMenuItem,
            this.excludeResultsToolStripMenuItem,
            this.toolStripSeparator3,
            this.avgSpeedToolStripMenuItem,
            this.toolStripSeparator6,
            this.propertiesToolStripMenuItem});
            this.resultsContextMenuStrip.Name = "resultsContextMenuStrip";
            this.resultsContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.resultsContextMenuStrip.Size = new System.Drawing.Size(153, 126);
            // 
            // removeResultToolStripMenuItem
            // 
            this.removeResultToolStripMenuItem.Name = "removeResultToolStripMenuItem";
            this.removeResultToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.removeResultToolStripMenuItem.Text = "Remove Result";
            this.removeResultToolStripMenuItem.Click += new System.EventHandler(this.removeResultToolStripMenuItem_Click);
            // 
            // excludeResultsToolStripMenuItem
            // 
            this.excludeResultsToolStripMenuItem.Name = "excludeResultsToolStripMenuItem";
            this.excludeResultsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.excludeResultsToolStripMenuItem.Text = "Exclude Result";
            this.excludeResultsToolStripMenuItem.Click += new System.EventHandler(this.OnExcludeResultsMenuClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
            // 
            // avgSpeedToolStripMenuItem
            // 
            this.avgSpeedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kphToolStripMenuItem,
            this.mphToolStripMenuItem,
            this.toolStripSeparator15,
            this.bestLapToolStripMenuItem,
            this.overallTimeToolStripMenuItem});
            this.avgSpeedToolStripMenuItem.Name = "avgSpeedToolStripMenuItem";
            this.avgSpeedToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.avgSpeedToolStripMenuItem.Text = "Avg Speed";
            // 
            // kphToolStripMenuItem
            // 
            this.kphToolStripMenuItem.Name = "kphToolStripMenuItem";
            this.kphToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.kphToolStripMenuItem.Text = "Kph";
            this.kphToolStripMenuItem.Click += new System.EventHandler(this.OnKphToolStripMenuItemClick);
            // 
            // mphToolStripMenuItem
            // 
            this.mphToolStripMenuItem.Name = "mphToolStripMenuItem";
            this.mphToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.mphToolStripMenuItem.Text = "Mph";
            this.mphToolStripMenuItem.Click += new System.EventHandler(this.OnMphToolStripMenuItemClick);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(130, 6);
            // 
            // bestLapToolStripMenuItem
            // 
            this.bestLapToolStripMenuItem.Name = "bestLapToolStripMenuItem";
            this.bestLapToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.bestLapToolStripMenuItem.Text = "Best Lap";
            this.bestLapToolStripMenuItem.Click += new System.EventHandler(this.OnBestLapToolStripMenuItemClick);
            // 
            // overallTimeToolStripMenuItem
            // 
            this.overallTimeToolStripMenuItem.Name = "overallTimeToolStripMenuItem";
            this.overallTimeToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.overallTimeToolStripMenuItem.Text = "Overall Time";
            this.overallTimeToolStripMenuItem.Click += new System.EventHandler(this.OnOverallTimeToolStripMenuItemClick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(143, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.OnResultsPropertiesClick);
            // 
            // driversChampionshipContextMenuStrip
            // 
            this.driversChampionshipContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adjustPointsToolStripMenuItem,
            this.renameDriverToolStripMenuItem,
            this.toolStripSeparator5,
            this.showDriversCalculationToolStripMenuItem,
            this.toolStripSeparator12,
            this.assignTeamToolStripMenuItem});
            this.driversChampionshipContextMenuStrip.Name = "championshipContextMenuStrip";
            this.driversChampionshipContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.driversChampionshipContextMenuStrip.Size = new System.Drawing.Size(170, 104);
            // 
            // adjustPointsToolStripMenuItem
            // 
            this.adjustPointsToolStripMenuItem.Name = "adjustPointsToolStripMenuItem";
            this.adjustPointsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.adjustPointsToolStripMenuItem.Text = "Adjust Driver Points";
            this.adjustPointsToolStripMenuItem.Click += new System.EventHandler(this.OnAdjustDriverPointsMenuClick);
            // 
            // renameDriverToolStripMenuItem
            // 
            this.renameDriverToolStripMenuItem.Name = "renameDriverToolStripMenuItem";
            this.renameDriverToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.renameDriverToolStripMenuItem.Text = "Rename Driver";
            this.renameDriverToolStripMenuItem.Click += new System.EventHandler(this.OnRenameDriverMenuClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(166, 6);
            // 
            // showDriversCalculationToolStripMenuItem
            // 
            this.showDriversCalculationToolStripMenuItem.Name = "showDriversCalculationToolStripMenuItem";
            this.showDriversCalculationToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.showDriversCalculationToolStripMenuItem.Text = "Show Calculation";
            this.showDriversCalculationToolStripMenuItem.Click += new System.EventHandler(this.OnShowDriversCalculationMenuClick);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(166, 6);
            // 
            // assignTeamToolStripMenuItem
            // 
            this.assignTeamToolStripMenuItem.Name = "assignTeamToolStripMenuItem";
            this.assignTeamToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.assignTeamToolStripMenuItem.Text = "Assign Team";
            // 
            // replaysContextMenuStrip
            // 
            this.replaysContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem,
            this.toolStripSeparator4,
            this.excludeReplaysToolStripMenuItem,
            this.renameReplayToolStripMenuItem,
            this.toolStripSeparator8,
            this.addQualifyingToolStripMenuItem,
            this.toolStripSeparator11,
            this.pointsAllocationToolStripMenuItem,
            this.toolStripSeparator7,
            this.openContainingFolderToolStripMenuItem,
            this.exportResultsToolStripMenuItem,
            this.toolStripSeparator10,
            this.replayDetailToolStripMenuItem});
            this.replaysContextMenuStrip.Name = "replaysContextMenuStrip";
            this.replaysContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.replaysContextMenuStrip.Size = new System.Drawing.Size(188, 210);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.removeToolStripMenuItem.Text = "Remove Replay";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.OnRemoveReplaysMenuClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(184, 6);
            // 
            // excludeReplaysToolStripMenuItem
            // 
            this.excludeReplaysToolStripMenuItem.Name = "excludeReplaysToolStripMenuItem";
            this.excludeReplaysToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.excludeReplaysToolStripMenuItem.Text = "Exclude Replay";
            this.excludeReplaysToolStripMenuItem.Click += new System.EventHandler(this.OnExcludeReplayMenuClick);
            // 
            // renameReplayToolStripMenuItem
            // 
            this.renameReplayToolStripMenuItem.Name = "renameReplayToolStripMenuItem";
            this.renameReplayToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.renameReplayToolStripMenuItem.Text = "Rename Replay";
            this.renameReplayToolStripMenuItem.Click += new System.EventHandler(this.OnRenameReplayMenuClick);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(184, 6);
            // 
            // addQualifyingToolStripMenuItem
            // 
            this.addQualifyingToolStripMenuItem.Name = "addQualifyingToolStripMenuItem";
            this.addQualifyingToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.addQualifyingToolStripMenuItem.Text = "Add Qualifying";
            this.addQualifyingToolStripMenuItem.Visible = false;
            this.addQualifyingToolStripMenuItem.Click += new System.EventHandler(this.OnAddQualifyingToolStripMenuItemClick);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(184, 6);
            this.toolStripSeparator11.Visible = false;
            // 
            // pointsAllocationToolStripMenuItem
            // 
            this.pointsAllocationToolStripMenuItem.Name = "pointsAllocationToolStripMenuItem";
            this.pointsAllocationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.pointsAllocationToolStripMenuItem.Text = "Points Allocation";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(184, 6);
            // 
            // openContainingFolderToolStripMenuItem
            // 
            this.openContainingFolderToolStripMenuItem.Name = "openContainingFolderToolStripMenuItem";
            this.openContainingFolderToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.openContainingFolderToolStripMenuItem.Text = "Open Containing Folder";
            this.openContainingFolderToolStripMenuItem.Click += new System.EventHandler(this.OnOpenContainingFolderClick);
            // 
            // exportResultsToolStripMenuItem
            // 
            this.exportResultsToolStripMenuItem.Name = "exportResultsToolStripMenuItem";
            this.exportResultsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.exportResultsToolStripMenuItem.Text = "Export Results";
            this.exportResultsToolStripMenuItem.Click += new System.EventHandler(this.OnExportResultsToolStripMenuItemClick);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(184, 6);
            // 
            // replayDetailToolStripMenuItem
            // 
            this.replayDetailToolStripMenuItem.Name = "replayDetailToolStripMenuItem";
            this.replayDetailToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.replayDetailToolStripMenuItem.Text = "Properties";
            this.replayDetailToolStripMenuItem.Click += new System.EventHandler(this.OnReplayPropertiesClick);
            // 
            // teamsChampionshipContextMenuStrip
            // 
            this.teamsChampionshipContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showTeamsCalculationToolStripMenuItem,
            this.toolStripSeparator13,
            this.adjustTeamPointsToolStripMenuItem});
            this.teamsChampionshipContextMenuStrip.Name = "teamsChampionshipContextMenuStrip";
            this.teamsChampionshipContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.teamsChampionshipContextMenuStrip.Size = new System.Drawing.Size(167, 54);
            // 
            // showTeamsCalculationToolStripMenuItem
            // 
            this.showTeamsCalculationToolStripMenuItem.Name = "showTeamsCalculationToolStripMenuItem";
            this.showTeamsCalculationToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.showTeamsCalculationToolStripMenuItem.Text = "Show Calculation";
            this.showTeamsCalculationToolStripMenuItem.Click += new System.EventHandler(this.OnShowTeamsCalculationMenuClick);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(163, 6);
            // 
            // adjustTeamPointsToolStripMenuItem
            // 
            this.adjustTeamPointsToolStripMenuItem.Name = "adjustTeamPointsToolStripMenuItem";
            this.adjustTeamPointsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.adjustTeamPointsToolStripMenuItem.Text = "Adjust Team Points";
            this.adjustTeamPointsToolStripMenuItem.Click += new System.EventHandler(this.OnAdjustTeamPointsMenuClick);
            // 
            // championshipTabPage
            // 
            this.championshipTabPage.Controls.Add(this.championshipTableLayoutPanel);
            this.championshipTabPage.Location = new System.Drawing.Point(4, 22);
            this.championshipTabPage.Name = "championshipTabPage";
            this.championshipTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.championshipTabPage.Size = new System.Drawing.Size(734, 516);
            this.championshipTabPage.TabIndex = 1;
            this.championshipTabPage.Text = "Championship";
            this.championshipTabPage.UseVisualStyleBackColor = true;
            // 
            // championshipTableLayoutPanel
            // 
            this.championshipTableLayoutPanel.ColumnCount = 2;
            this.championshipTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.championshipTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.championshipTableLayoutPanel.Controls.Add(this.teamsChampionshipGroupBox, 1, 1);
            this.championshipTableLayoutPanel.Controls.Add(this.pointsAllocationGroupBox, 0, 0);
            this.championshipTableLayoutPanel.Controls.Add(this.driversChampionshipGroupBox, 1, 0);
            this.championshipTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.championshipTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.championshipTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.championshipTableLayoutPanel.Name = "championshipTableLayoutPanel";
            this.championshipTableLayoutPanel.RowCount = 2;
            this.championshipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.championshipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.championshipTableLayoutPanel.Size = new System.Drawing.Size(728, 510);
            this.championshipTableLayoutPanel.TabIndex = 0;
            // 
            // teamsChampionshipGroupBox
            // 
            this.teamsChampionshipGroupBox.Controls.Add(this.teamsChampionshipDataGridView);
            this.teamsChampionshipGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teamsChampionshipGroupBox.Location = new System.Drawing.Point(228, 258);
            this.teamsChampionshipGroupBox.Name = "teamsChampionshipGroupBox";
            this.teamsChampionshipGroupBox.Size = new System.Drawing.Size(497, 249);
            this.teamsChampionshipGroupBox.TabIndex = 2;
            this.teamsChampionshipGroupBox.TabStop = false;
            this.teamsChampionshipGroupBox.Text = "Teams Championship";
            // 
            // teamsChampionshipDataGridView
            // 
            this.teamsChampionshipDataGridView.AllowUserToAddRows = false;
            this.teamsChampionshipDataGridView.AllowUserToDeleteRows = false;
            this.teamsChampionshipDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.teamsChampionshipDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.teamsChampionshipDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.teamsChampionshipDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.teamsChampionshipDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.teamsChampionshipDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.teamsChampionshipDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.teamsChampionshipPositionColumn,
            this.teamsChampionshipTeamColumn,
            this.teamsChampionshipPointsColumn});
            this.teamsChampionshipDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teamsChampionshipDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.teamsChampionshipDataGridView.Location = new System.Drawing.Point(3, 16);
            this.teamsChampionshipDataGridView.Name = "teamsChampionshipDataGridView";
            this.teamsChampionshipDataGridView.ReadOnly = true;
            this.teamsChampionshipDataGridView.RowHeadersVisible = false;
            this.teamsChampionshipDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.teamsChampionshipDataGridView.Size = new System.Drawing.Size(491, 230);
            this.teamsChampionshipDataGridView.TabIndex = 0;
            this.teamsChampionshipDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnTeamsChampionshipDataGridViewCellMouseClick);
            // 
            // teamsChampionshipPositionColumn
            // 
            this.teamsChampionshipPositionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.teamsChampionshipPositionColumn.HeaderText = "#";
            this.teamsChampionshipPositionColumn.Name = "teamsChampionshipPositionColumn";
            this.teamsChampionshipPositionColumn.ReadOnly = true;
            this.teamsChampionshipPositionColumn.Width = 40;
            // 
            // teamsChampionshipTeamColumn
            // 
            this.teamsChampionshipTeamColumn.HeaderText = "Team";
            this.teamsChampionshipTeamColumn.Name = "teamsChampionshipTeamColumn";
            this.teamsChampionshipTeamColumn.ReadOnly = true;
            // 
            // teamsChampionshipPointsColumn
            // 
            this.teamsChampionshipPointsColumn.HeaderText = "Points";
            this.teamsChampionshipPointsColumn.Name = "teamsChampionshipPointsColumn";
            this.teamsChampionshipPointsColumn.ReadOnly = true;
            // 
            // pointsAllocationGroupBox
            // 
            this.pointsAllocationGroupBox.Controls.Add(this.pointsAllocationTableLayoutPanel);
            this.pointsAllocationGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointsAllocationGroupBox.Location = new System.Drawing.Point(3, 3);
            this.pointsAllocationGroupBox.Name = "pointsAllocationGroupBox";
            this.championshipTableLayoutPanel.SetRowSpan(this.pointsAllocationGroupBox, 2);
            this.pointsAllocationGroupBox.Size = new System.Drawing.Size(219, 504);
            this.pointsAllocationGroupBox.TabIndex = 0;
            this.pointsAllocationGroupBox.TabStop = false;
            this.pointsAllocationGroupBox.Text = "Points Allocations";
            // 
            // pointsAllocationTableLayoutPanel
            // 
            this.pointsAllocationTableLayoutPanel.ColumnCount = 1;
            this.pointsAllocationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pointsAllocationTableLayoutPanel.Controls.Add(this.pointsAllocationTabControl, 0, 0);
            this.pointsAllocationTableLayoutPanel.Controls.Add(this.pointsAllocationFlowLayoutPanel, 0, 1);
            this.pointsAllocationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointsAllocationTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.pointsAllocationTableLayoutPanel.Name = "pointsAllocationTableLayoutPanel";
            this.pointsAllocationTableLayoutPanel.RowCount = 2;
            this.pointsAllocationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pointsAllocationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.pointsAllocationTableLayoutPanel.Size = new System.Drawing.Size(213, 485);
            this.pointsAllocationTableLayoutPanel.TabIndex = 0;
            // 
            // pointsAllocationTabControl
            // 
            this.pointsAllocationTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointsAllocationTabControl.Location = new System.Drawing.Point(3, 3);
            this.pointsAllocationTabControl.Name = "pointsAllocationTabControl";
            this.pointsAllocationTabControl.SelectedIndex = 0;
            this.pointsAllocationTabControl.Size = new System.Drawing.Size(207, 439);
            this.pointsAllocationTabControl.TabIndex = 0;
            // 
            // pointsAllocationFlowLayoutPanel
            // 
            this.pointsAllocationFlowLayoutPanel.Controls.Add(this.pointsAllocationAddButton);
            this.pointsAllocationFlowLayoutPanel.Controls.Add(this.pointsAllocationRemoveButton);
            this.pointsAllocationFlowLayoutPanel.Controls.Add(this.pointsAllocationEditButton);
            this.pointsAllocationFlowLayoutPanel.Controls.Add(this.pointsAllocationImportButton);
            this.pointsAllocationFlowLayoutPanel.Controls.Add(this.pointsAllocationExportButton);
            this.pointsAllocationFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointsAllocationFlowLayoutPanel.Location = new System.Drawing.Point(3, 448);
            this.pointsAllocationFlowLayoutPanel.Name = "pointsAllocationFlowLayoutPanel";
            this.pointsAllocationFlowLayoutPanel.Size = new System.Drawing.Size(207, 34);
            this.pointsAllocationFlowLayoutPanel.TabIndex = 1;
            // 
            // pointsAllocationAddButton
            // 
            this.pointsAllocationAddButton.FlatAppearance.BorderSize = 0;
            this.pointsAllocationAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointsAllocationAddButton.Image = global::LFSPoints.Properties.Resources.add;
            this.pointsAllocationAddButton.Location = new System.Drawing.Point(3, 3);
            this.pointsAllocationAddButton.Name = "pointsAllocationAddButton";
            this.pointsAllocationAddButton.Size = new System.Drawing.Size(25, 25);
            this.pointsAllocationAddButton.TabIndex = 0;
            this.toolTip.SetToolTip(this.pointsAllocationAddButton, "Add points allocation");
            this.pointsAllocationAddButton.UseVisualStyleBackColor = true;
            this.pointsAllocationAddButton.Click += new System.EventHandler(this.OnAddPointsAllocationButtonClick);
            // 
            // pointsAllocationRemoveButton
            // 
            this.pointsAllocationRemoveButton.FlatAppearance.BorderSize = 0;
            this.pointsAllocationRemoveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointsAllocationRemoveButton.Image = global::LFSPoints.Properties.Resources.remove;
            this.pointsAllocationRemoveButton.Location = new System.Drawing.Point(34, 3);
            this.pointsAllocationRemoveButton.Name = "pointsAllocationRemoveButton";
            this.pointsAllocationRemoveButton.Size = new System.Drawing.Size(25, 25);
            this.pointsAllocationRemoveButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.pointsAllocationRemoveButton, "Remove points allocation");
            this.pointsAllocationRemoveButton.UseVisualStyleBackColor = true;
            this.pointsAllocationRemoveButton.Click += new System.EventHandler(this.OnRemovePointsAllocationButtonClick);
            // 
            // pointsAllocationEditButton
            // 
            this.pointsAllocationEditButton.FlatAppearance.BorderSize = 0;
            this.pointsAllocationEditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointsAllocationEditButton.Image = global::LFSPoints.Properties.Resources.edit;
            this.pointsAllocationEditButton.Location = new System.Drawing.Point(65, 3);
            this.pointsAllocationEditButton.Name = "pointsAllocationEditButton";
            this.pointsAllocationEditButton.Size = new System.Drawing.Size(25, 25);
            this.pointsAllocationEditButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.pointsAllocationEditButton, "Edit points allocation");
            this.pointsAllocationEditButton.UseVisualStyleBackColor = true;
            this.pointsAllocationEditButton.Click += new System.EventHandler(this.OnPointsAllocationEditButtonClick);
            // 
            // pointsAllocationImportButton
            // 
            this.pointsAllocationImportButton.FlatAppearance.BorderSize = 0;
            this.pointsAllocationImportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointsAllocationImportButton.Image = global::LFSPoints.Properties.Resources.import;
            this.pointsAllocationImportButton.Location = new System.Drawing.Point(96, 3);
            this.pointsAllocationImportButton.Name = "pointsAllocationImportButton";
            this.pointsAllocationImportButton.Size = new System.Drawing.Size(25, 25);
            this.pointsAllocationImportButton.TabIndex = 4;
            this.toolTip.SetToolTip(this.pointsAllocationImportButton, "Import points allocation");
            this.pointsAllocationImportButton.UseVisualStyleBackColor = true;
            this.pointsAllocationImportButton.Click += new System.EventHandler(this.OnPointsAllocationImportButtonClick);
            // 
            // pointsAllocationExportButton
            // 
            this.pointsAllocationExportButton.FlatAppearance.BorderSize = 0;
            this.pointsAllocationExportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointsAllocationExportButton.Image = global::LFSPoints.Properties.Resources.export;
            this.pointsAllocationExportButton.Location = new System.Drawing.Point(127, 3);
            this.pointsAllocationExportButton.Name = "pointsAllocationExportButton";
            this.pointsAllocationExportButton.Size = new System.Drawing.Size(25, 25);
            this.pointsAllocationExportButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.pointsAllocationExportButton, "Export points allocation");
            this.pointsAllocationExportButton.UseVisualStyleBackColor = true;
            this.pointsAllocationExportButton.Click += new System.EventHandler(this.OnPointsAllocationExportButtonClick);
            // 
            // driversChampionshipGroupBox
            // 
            this.driversChampionshipGroupBox.Controls.Add(this.driversChampionshipDataGridView);
            this.driversChampionshipGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.driversChampionshipGroupBox.Location = new System.Drawing.Point(228, 3);
            this.driversChampionshipGroupBox.Name = "driversChampionshipGroupBox";
            this.driversChampionshipGroupBox.Size = new System.Drawing.Size(497, 249);
            this.driversChampionshipGroupBox.TabIndex = 1;
            this.driversChampionshipGroupBox.TabStop = false;
            this.driversChampionshipGroupBox.Text = "Drivers Championship";
            // 
            // driversChampionshipDataGridView
            // 
            this.driversChampionshipDataGridView.AllowUserToAddRows = false;
            this.driversChampionshipDataGridView.AllowUserToDeleteRows = false;
            this.driversChampionshipDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.driversChampionshipDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.driversChampionshipDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.driversChampionshipDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.driversChampionshipDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.driversChampionshipDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.driversChampionshipDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.championshipPositionColumn,
            this.championshipDriverColumn,
            this.championshipPointsColumn,
            this.championshipTeamColumn});
            this.driversChampionshipDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.driversChampionshipDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.driversChampionshipDataGridView.Location = new System.Drawing.Point(3, 16);
            this.driversChampionshipDataGridView.Name = "driversChampionshipDataGridView";
            this.driversChampionshipDataGridView.ReadOnly = true;
            this.driversChampionshipDataGridView.RowHeadersVisible = false;
            this.driversChampionshipDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.driversChampionshipDataGridView.Size = new System.Drawing.Size(491, 230);
            this.driversChampionshipDataGridView.TabIndex = 0;
            this.driversChampionshipDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDriversChampionshipDataGridViewCellMouseClick);
            // 
            // championshipPositionColumn
            // 
            this.championshipPositionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.championshipPositionColumn.HeaderText = "#";
            this.championshipPositionColumn.Name = "championshipPositionColumn";
            this.championshipPositionColumn.ReadOnly = true;
            this.championshipPositionColumn.Width = 40;
            // 
            // championshipDriverColumn
            // 
            this.championshipDriverColumn.FillWeight = 22.92993F;
            this.championshipDriverColumn.HeaderText = "Driver";
            this.championshipDriverColumn.Name = "championshipDriverColumn";
            this.championshipDriverColumn.ReadOnly = true;
            // 
            // championshipPointsColumn
            // 
            this.championshipPointsColumn.FillWeight = 22.92993F;
            this.championshipPointsColumn.HeaderText = "Points";
            this.championshipPointsColumn.Name = "championshipPointsColumn";
            this.championshipPointsColumn.ReadOnly = true;
            // 
            // championshipTeamColumn
            // 
            this.championshipTeamColumn.FillWeight = 22.92993F;
            this.championshipTeamColumn.HeaderText = "Team";
            this.championshipTeamColumn.Name = "championshipTeamColumn";
            this.championshipTeamColumn.ReadOnly = true;
            // 
            // replaysTabPage
            // 
            this.replaysTabPage.Controls.Add(this.replaysSplitContainer);
            this.replaysTabPage.Location = new System.Drawing.Point(4, 22);
            this.replaysTabPage.Name = "replaysTabPage";
            this.replaysTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.replaysTabPage.Size = new System.Drawing.Size(734, 516);
            this.replaysTabPage.TabIndex = 0;
            this.replaysTabPage.Text = "Replays";
            this.replaysTabPage.UseVisualStyleBackColor = true;
            // 
            // replaysSplitContainer
            // 
            this.replaysSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.replaysSplitContainer.Location = new System.Drawing.Point(3, 3);
            this.replaysSplitContainer.Name = "replaysSplitContainer";
            this.replaysSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // replaysSplitContainer.Panel1
            // 
            this.replaysSplitContainer.Panel1.Controls.Add(this.replaysGroupBox);
            // 
            // replaysSplitContainer.Panel2
            // 
            this.replaysSplitContainer.Panel2.Controls.Add(this.resultsGroupBox);
            this.replaysSplitContainer.Size = new System.Drawing.Size(728, 510);
            this.replaysSplitContainer.SplitterDistance = 251;
            this.replaysSplitContainer.TabIndex = 0;
            // 
            // replaysGroupBox
            // 
            this.replaysGroupBox.Controls.Add(this.replaysDataGridView);
            this.replaysGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.replaysGroupBox.Location = new System.Drawing.Point(0, 0);
            this.replaysGroupBox.Name = "replaysGroupBox";
            this.replaysGroupBox.Size = new System.Drawing.Size(728, 251);
            this.replaysGroupBox.TabIndex = 0;
            this.replaysGroupBox.TabStop = false;
            this.replaysGroupBox.Text = "Replays";
            // 
            // replaysDataGridView
            // 
            this.replaysDataGridView.AllowUserToAddRows = false;
            this.replaysDataGridView.AllowUserToDeleteRows = false;
            this.replaysDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.replaysDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.replaysDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.replaysDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.replaysDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.replaysDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.replaysDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.replaysNameColumn,
            this.replaysTrackColumn,
            this.replaysLapsColumn,
            this.replaysNumFinishedColumn,
            this.replaysLFSVersionColumn,
            this.replaysStartTimeColumn,
            this.replaysViewPointsAllocationColumn});
            this.replaysDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.replaysDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.replaysDataGridView.Location = new System.Drawing.Point(3, 16);
            this.replaysDataGridView.Name = "replaysDataGridView";
            this.replaysDataGridView.ReadOnly = true;
            this.replaysDataGridView.RowHeadersVisible = false;
            this.replaysDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.replaysDataGridView.Size = new System.Drawing.Size(722, 232);
            this.replaysDataGridView.TabIndex = 0;
            this.replaysDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnReplaysDataGridViewCellMouseClick);
            this.replaysDataGridView.SelectionChanged += new System.EventHandler(this.OnReplaysViewSelectionChanged);
            this.replaysDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnReplaysDataGridViewKeyDown);
            // 
            // replaysNameColumn
            // 
            this.replaysNameColumn.HeaderText = "Name";
            this.replaysNameColumn.Name = "replaysNameColumn";
            this.replaysNameColumn.ReadOnly = true;
            // 
            // replaysTrackColumn
            // 
            this.replaysTrackColumn.HeaderText = "Track";
            this.replaysTrackColumn.Name = "replaysTrackColumn";
            this.replaysTrackColumn.ReadOnly = true;
            // 
            // replaysLapsColumn
            // 
            this.replaysLapsColumn.HeaderText = "Laps";
            this.replaysLapsColumn.Name = "replaysLapsColumn";
            this.replaysLapsColumn.ReadOnly = true;
            // 
            // replaysNumFinishedColumn
            // 
            this.replaysNumFinishedColumn.HeaderText = "Finished";
            this.replaysNumFinishedColumn.Name = "replaysNumFinishedColumn";
            this.replaysNumFinishedColumn.ReadOnly = true;
            // 
            // replaysLFSVersionColumn
            // 
            this.replaysLFSVersionColumn.HeaderText = "Version";
            this.replaysLFSVersionColumn.Name = "replaysLFSVersionColumn";
            this.replaysLFSVersionColumn.ReadOnly = true;
            // 
            // replaysStartTimeColumn
            // 
            this.replaysStartTimeColumn.HeaderText = "Date";
            this.replaysStartTimeColumn.Name = "replaysStartTimeColumn";
            this.replaysStartTimeColumn.ReadOnly = true;
            // 
            // replaysViewPointsAllocationColumn
            // 
            this.replaysViewPointsAllocationColumn.HeaderText = "Points";
            this.replaysViewPointsAllocationColumn.Name = "replaysViewPointsAllocationColumn";
            this.replaysViewPointsAllocationColumn.ReadOnly = true;
            // 
            // resultsGroupBox
            // 
            this.resultsGroupBox.Controls.Add(this.resultsDataGridView);
            this.resultsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.resultsGroupBox.Name = "resultsGroupBox";
            this.resultsGroupBox.Size = new System.Drawing.Size(728, 255);
            this.resultsGroupBox.TabIndex = 0;
            this.resultsGroupBox.TabStop = false;
            this.resultsGroupBox.Text = "Results";
            // 
            // resultsDataGridView
            // 
            this.resultsDataGridView.AllowUserToAddRows = false;
            this.resultsDataGridView.AllowUserToDeleteRows = false;
            this.resultsDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.resultsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.resultsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.resultsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.resultsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.resultsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.resultsPositionColumn,
            this.resultsDriverColumn,
            this.resultsCarColumn,
            this.resultsGridColumn,
            this.resultsPenaltyColumn,
            this.resultsTimeColumn,
            this.resultsBestLapTimeColumn,
            this.avgSpeedColumn});
            this.resultsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.resultsDataGridView.Location = new System.Drawing.Point(3, 16);
            this.resultsDataGridView.Name = "resultsDataGridView";
            this.resultsDataGridView.ReadOnly = true;
            this.resultsDataGridView.RowHeadersVisible = false;
            this.resultsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.resultsDataGridView.Size = new System.Drawing.Size(722, 236);
            this.resultsDataGridView.TabIndex = 0;
            this.resultsDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnResultsDataGridViewCellMouseClick);
            this.resultsDataGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.resultsDataGridView_SortCompare);
            this.resultsDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.resultsDataGridView_KeyDown);
            // 
            // resultsPositionColumn
            // 
            this.resultsPositionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.resultsPositionColumn.FillWeight = 52.08941F;
            this.resultsPositionColumn.HeaderText = "#";
            this.resultsPositionColumn.Name = "resultsPositionColumn";
            this.resultsPositionColumn.ReadOnly = true;
            this.resultsPositionColumn.Width = 40;
            // 
            // resultsDriverColumn
            // 
            this.resultsDriverColumn.FillWeight = 52.08941F;
            this.resultsDriverColumn.HeaderText = "Driver";
            this.resultsDriverColumn.Name = "resultsDriverColumn";
            this.resultsDriverColumn.ReadOnly = true;
            // 
            // resultsCarColumn
            // 
            this.resultsCarColumn.FillWeight = 52.08941F;
            this.resultsCarColumn.HeaderText = "Car";
            this.resultsCarColumn.Name = "resultsCarColumn";
            this.resultsCarColumn.ReadOnly = true;
            // 
            // resultsGridColumn
            // 
            this.resultsGridColumn.FillWeight = 52.08941F;
            this.resultsGridColumn.HeaderText = "Grid";
            this.resultsGridColumn.Name = "resultsGridColumn";
            this.resultsGridColumn.ReadOnly = true;
            // 
            // resultsPenaltyColumn
            // 
            this.resultsPenaltyColumn.FillWeight = 52.08941F;
            this.resultsPenaltyColumn.HeaderText = "Penalty";
            this.resultsPenaltyColumn.Name = "resultsPenaltyColumn";
            this.resultsPenaltyColumn.ReadOnly = true;
            // 
            // resultsTimeColumn
            // 
            this.resultsTimeColumn.FillWeight = 52.08941F;
            this.resultsTimeColumn.HeaderText = "Race Time";
            this.resultsTimeColumn.Name = "resultsTimeColumn";
            this.resultsTimeColumn.ReadOnly = true;
            // 
            // resultsBestLapTimeColumn
            // 
            this.resultsBestLapTimeColumn.FillWeight = 52.08941F;
            this.resultsBestLapTimeColumn.HeaderText = "Best Lap";
            this.resultsBestLapTimeColumn.Name = "resultsBestLapTimeColumn";
            this.resultsBestLapTimeColumn.ReadOnly = true;
            // 
            // avgSpeedColumn
            // 
            this.avgSpeedColumn.FillWeight = 52.08941F;
            this.avgSpeedColumn.HeaderText = "Avg Speed";
            this.avgSpeedColumn.Name = "avgSpeedColumn";
            this.avgSpeedColumn.ReadOnly = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.replaysTabPage);
            this.tabControl.Controls.Add(this.championshipTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(742, 542);
            this.tabControl.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 566);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.resultsContextMenuStrip.ResumeLayout(false);
            this.driversChampionshipContextMenuStrip.ResumeLayout(false);
            this.replaysContextMenuStrip.ResumeLayout(false);
            this.teamsChampionshipContextMenuStrip.ResumeLayout(false);
            this.championshipTabPage.ResumeLayout(false);
            this.championshipTableLayoutPanel.ResumeLayout(false);
            this.teamsChampionshipGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teamsChampionshipDataGridView)).EndInit();
            this.pointsAllocationGroupBox.ResumeLayout(false);
            this.pointsAllocationTableLayoutPanel.ResumeLayout(false);
            this.pointsAllocationFlowLayoutPanel.ResumeLayout(false);
            this.driversChampionshipGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.driversChampionshipDataGridView)).EndInit();
            this.replaysTabPage.ResumeLayout(false);
            this.replaysSplitContainer.Panel1.ResumeLayout(false);
            this.replaysSplitContainer.Panel2.ResumeLayout(false);
            this.replaysSplitContainer.ResumeLayout(false);
            this.replaysGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.replaysDataGridView)).EndInit();
            this.resultsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem replaysToolStripMenuItem;
        private ToolStripMenuItem addReplayToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem recentFilesToolStripMenuItem;
        private ToolStripMenuItem noneToolStripMenuItem;
        private ToolStripMenuItem removeSelectedReplaysToolStripMenuItem;
        private ContextMenuStrip replaysContextMenuStrip;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem replayDetailToolStripMenuItem;
        private ContextMenuStrip resultsContextMenuStrip;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ContextMenuStrip driversChampionshipContextMenuStrip;
        private ToolStripMenuItem adjustPointsToolStripMenuItem;
        private ToolStripMenuItem renameDriverToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem showDriversCalculationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem excludeReplaysToolStripMenuItem;
        private ToolStripMenuItem excludeResultsToolStripMenuItem;
        private ToolStripMenuItem renameReplayToolStripMenuItem;
        private ToolStripMenuItem openContainingFolderToolStripMenuItem;
        private ToolStripMenuItem championshipToolStripMenuItem;
        private ToolStripMenuItem manageTeamsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem assignTeamToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ContextMenuStrip teamsChampionshipContextMenuStrip;
        private ToolStripMenuItem showTeamsCalculationToolStripMenuItem;
        private ToolStripMenuItem adjustTeamPointsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem addCombinedReplaysToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem exportResultsToolStripMenuItem;
        private ToolStripMenuItem pointsAllocationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private TabPage championshipTabPage;
        private TableLayoutPanel championshipTableLayoutPanel;
        private GroupBox teamsChampionshipGroupBox;
        private DataGridView teamsChampionshipDataGridView;
        private GroupBox pointsAllocationGroupBox;
        private TableLayoutPanel pointsAllocationTableLayoutPanel;
        private TabControl pointsAllocationTabControl;
        private FlowLayoutPanel pointsAllocationFlowLayoutPanel;
        private Button pointsAllocationAddButton;
        private Button pointsAllocationRemoveButton;
        private Button pointsAllocationEditButton;
        private Button pointsAllocationImportButton;
        private Button pointsAllocationExportButton;
        private GroupBox driversChampionshipGroupBox;
        private DataGridView driversChampionshipDataGridView;
        private TabPage replaysTabPage;
        private SplitContainer replaysSplitContainer;
        private GroupBox replaysGroupBox;
        private DataGridView replaysDataGridView;
        private GroupBox resultsGroupBox;
        private DataGridView resultsDataGridView;
        private TabControl tabControl;
        private DataGridViewTextBoxColumn teamsChampionshipPositionColumn;
        private DataGridViewTextBoxColumn teamsChampionshipTeamColumn;
        private DataGridViewTextBoxColumn teamsChampionshipPointsColumn;
        private ToolStripMenuItem avgSpeedToolStripMenuItem;
        private ToolStripMenuItem kphToolStripMenuItem;
        private ToolStripMenuItem mphToolStripMenuItem;
        private ToolStripMenuItem removeResultToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem addQualifyingToolStripMenuItem;
        private DataGridViewTextBoxColumn replaysNameColumn;
        private DataGridViewTextBoxColumn replaysTrackColumn;
        private DataGridViewTextBoxColumn replaysLapsColumn;
        private DataGridViewTextBoxColumn replaysNumFinishedColumn;
        private DataGridViewTextBoxColumn replaysLFSVersionColumn;
        private DataGridViewTextBoxColumn replaysStartTimeColumn;
        private DataGridViewTextBoxColumn replaysViewPointsAllocationColumn;
        private ToolStripSeparator toolStripSeparator13;
        private DataGridViewTextBoxColumn resultsPositionColumn;
        private DataGridViewTextBoxColumn resultsDriverColumn;
        private DataGridViewTextBoxColumn resultsCarColumn;
        private DataGridViewTextBoxColumn resultsGridColumn;
        private DataGridViewTextBoxColumn resultsPenaltyColumn;
        private DataGridViewTextBoxColumn resultsTimeColumn;
        private DataGridViewTextBoxColumn resultsBestLapTimeColumn;
        private DataGridViewTextBoxColumn avgSpeedColumn;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem overallTimeToolStripMenuItem;
        private ToolStripMenuItem bestLapToolStripMenuItem;
        private ToolStripMenuItem recentlyAddedToolStripMenuItem;
        private DataGridViewTextBoxColumn championshipPositionColumn;
        private DataGridViewTextBoxColumn championshipDriverColumn;
        private DataGridViewTextBoxColumn championshipPointsColumn;
        private DataGridViewTextBoxColumn championshipTeamColumn;
        private ToolTip toolTip;
    }
}
