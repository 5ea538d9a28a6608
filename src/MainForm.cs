/*
 * Hosts the main window: a project tree on the left, a content panel showing one view for the
 * selected node, menus wired to ProjectService, and a status line. ProjectService events for tree
 * refresh, drive change and faults may arrive off the UI thread, so each handler goes through
 * InvokeOnUi before touching controls. Selecting a node sets the current drive and swaps the
 * content view through ShowContent, which disposes the previous view and closes the drive log
 * stream when its view goes away. Menu, tree and load actions run inside Run, so an exception
 * becomes a message box.
 */
using ConverterSetting.Core;
using ConverterSetting.Core.Dto;
using ConverterSetting.Entity;
using DevExpress.XtraEditors;
using HslCommunication;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.IO;
using DriveType = ConverterSetting.Core.Dto.DriveType;
using System.Linq;
using System.Windows.Forms;

namespace ConverterSetting
{
    /// <summary>
    /// The main window: the project tree, the selected node's view, the menus and the status line.
    /// </summary>
    public class MainForm : XtraForm
    {
        private readonly ProjectService projectService;
        private readonly DriveLogService driveLogService;
        private readonly TreeView projectTree = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
        private readonly Panel contentPanel = new Panel { Dock = DockStyle.Fill };
        private readonly ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
        private readonly ToolStripMenuItem recentProjectMenu = new ToolStripMenuItem("最近项目");
        /// <summary>
        /// Set only while the drive log view is shown; ShowContent uses it to know when to close
        /// the log stream.
        /// </summary>
        private TextBox driveLogText;

        /// <summary>
        /// The latest driveFaultEvent, shown by the drive fault node
        /// </summary>
        private OperateResult<FAULT> driveFault;

        public MainForm(ProjectService projectService)
        {
            this.projectService = projectService;
            driveLogService = new DriveLogService(projectService);
            projectService.ProjectTreeRefresh += (s, treeMenus) => InvokeOnUi(() => ShowTree(treeMenus));
            // If the drive id is not found, the label ends right after the colon.
            projectService.DriveChange += (s, driveId) => InvokeOnUi(() => statusLabel.Text = "当前设备：" + projectService.GetDriveInfo(driveId)?.Name);
            // Only the latest report is kept; a failed result stands for a lost link, a successful
            // one carries the fault row.
            projectService.driveFaultEvent += (s, fault) => InvokeOnUi(() =>
            {
                if (!fault.IsSuccess && CurrentDriveConnected)
                {
                    // a lost-link notice that a connect has overtaken
                    return;
                }
                driveFault = fault;
                statusLabel.Text = fault.IsSuccess ? "设备故障：" + fault.Content?.faultName : "设备连接已断开";
            });
            // Log text arriving while no log view is shown is dropped.
            driveLogService.DriveLogBeginReceive += (s, text) => InvokeOnUi(() => driveLogText?.AppendText(text));

            Text = "ConverterSetting";
            Width = 1280;
            Height = 800;
            var menu = new MenuStrip();
            menu.Items.Add(new ToolStripMenuItem("项目", null,
                MenuItem("新建项目", NewProject),
                MenuItem("打开项目", OpenProject),
                MenuItem("保存项目", () => projectService.SaveProject()),
                MenuItem("另存为", SaveProjectAs),
                recentProjectMenu,
                MenuItem("清空最近项目", projectService.DeleteAllRecentProject)));
            menu.Items.Add(new ToolStripMenuItem("设备", null,
                MenuItem("添加TCP设备", () => AddDrive(DriveType.TCP)),
                MenuItem("添加COM设备", () => AddDrive(DriveType.COM)),
                MenuItem("删除设备", () => projectService.DeleteDrive(projectService.GetCurrentDriveId())),
                MenuItem("连接设备", ConnectDrive),
                MenuItem("断开设备", () => projectService.GetDriveModbus(projectService.GetCurrentDriveId())?.Close()),
                MenuItem("导出功能码", ExportFunCode)));
            menu.Items.Add(new ToolStripMenuItem("系统", null,
                MenuItem("系统配置", () => ShowContent(new SysConfigPageControl(Program.GetService<ISqlSugarClient>())))));
            // A placeholder so the entry is built as a submenu; ShowRecentProjects clears it and
            // fills in the real projects each time the submenu opens.
            recentProjectMenu.DropDownItems.Add("");
            recentProjectMenu.DropDownOpening += (s, e) => Run(ShowRecentProjects);
            projectTree.AfterSelect += (s, e) => Run(() => ShowNode((TreeMenu)e.Node.Tag));
            var statusStrip = new StatusStrip();
            statusStrip.Items.Add(statusLabel);
            // Docking lays out the controls added last first, so the status strip takes the
            // bottom, the menu the top, the tree the left, and the panel, added first, fills what
            // remains.
            Controls.Add(contentPanel);
            Controls.Add(projectTree);
            Controls.Add(menu);
            Controls.Add(statusStrip);
            MainMenuStrip = menu;
            // Opening on Load means the window handle exists, so the tree refresh the open raises
            // can reach the UI through InvokeOnUi.
            Load += (s, e) => Run(OpenFirstRecentProject);
        }

        private ToolStripMenuItem MenuItem(string text, Action action)
        {
            return new ToolStripMenuItem(text, null, (s, e) => Run(action));
        }

        /// <summary>
        /// Runs a user action; what it throws for the user is shown, not raised.
        /// </summary>
        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InvokeOnUi(Action action)
        {
            // On the UI thread the action runs at once; from another thread it is queued without
            // waiting. Before the handle exists or after it is destroyed the action is dropped,
            // since BeginInvoke would throw.
            if (!InvokeRequired)
            {
                action();
            }
            else if (IsHandleCreated)
            {
                BeginInvoke(action);
            }
        }

        /// <summary>
        /// A drive without a Modbus object counts as not connected, because null is not equal to
        /// true.
        /// </summary>
        private bool CurrentDriveConnected => projectService.GetDriveModbus(projectService.GetCurrentDriveId())?.Connected == true;

        private void OpenFirstRecentProject()
        {
            var recentProject = projectService.GetFirstRecentProject();
            // A remembered project whose file was moved or deleted is passed over and the window
            // opens empty.
            if (recentProject != null && File.Exists(recentProject.ProjectPath))
            {
                projectService.OpenProject(recentProject.ProjectPath);
            }
        }

        /// <summary>
        /// Builds the tree from the flat list; the project node is its own parent.
        /// </summary>
        private void ShowTree(List<TreeMenu> treeMenus)
        {
            // Nodes are keyed by TreeMenu.Id as they are made, so a parent must come before its
            // children in the list; a node whose parent has not appeared yet becomes a root.
            var nodes = new Dictionary<string, TreeNode>();
            projectTree.BeginUpdate();
            projectTree.Nodes.Clear();
            foreach (var treeMenu in treeMenus)
            {
                var node = new TreeNode(treeMenu.Name) { Tag = treeMenu };
                nodes[treeMenu.Id] = node;
                if (treeMenu.Id == treeMenu.ParentId || !nodes.ContainsKey(treeMenu.ParentId))
                {
                    projectTree.Nodes.Add(node);
                }
                else
                {
                    nodes[treeMenu.ParentId].Nodes.Add(node);
                }
            }
            projectTree.ExpandAll();
            projectTree.EndUpdate();
            // Clears the content view, whose node may no longer be in the rebuilt tree.
            ShowContent(null);
        }

        private void ShowNode(TreeMenu treeMenu)
        {
            // A project node leaves the current drive as it is; any other node makes its DriveId
            // current before its view is built.
            if (treeMenu.ImgIndex != TreeType.Project)
            {
                projectService.SetCurrentDriveId(treeMenu.DriveId);
            }
            switch (treeMenu.ImgIndex)
            {
                case TreeType.Project:
                case TreeType.Drive:
                    ShowContent(new DataGridView { DataSource = projectService.GetDriveListInfo(), ReadOnly = true });
                    break;
                case TreeType.FunCode:
                    ShowContent(new ParameterListUserControl(projectService) { funcCodeGroup = treeMenu.FunCode });
                    break;
                case TreeType.Control:
                case TreeType.FrequencyConverter:
                    ShowContent(new MotorParameterTestControl(projectService));
                    break;
                case TreeType.CompareDefault:
                    ShowContent(new DataGridView { DataSource = projectService.GetCompareDefault(), ReadOnly = true });
                    break;
                case TreeType.DriveFault:
                    ShowContent(new Label { Text = DriveFaultText(), Padding = new Padding(10) });
                    break;
                case TreeType.DriveState:
                    ShowContent(new DriveStateUserControl(projectService));
                    break;
                case TreeType.DriveLog:
                    // A new box is made on each visit; driveLogText is set before ShowContent, so
                    // ShowContent does not treat it as an outgoing log view, and the stream opens
                    // only after the box is in place to receive text.
                    driveLogText = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
                    ShowContent(driveLogText);
                    // The returned task is discarded, so the view does not wait for the open and
                    // its failures are not handled here.
                    _ = driveLogService.Open();
                    break;
            }
        }

        private string DriveFaultText()
        {
            // && binds before ||, so this reads: no report yet, or a lost-link report while the
            // current drive is connected again.
            if (driveFault is null || !driveFault.IsSuccess && CurrentDriveConnected)
            {
                return "无故障";
            }
            if (!driveFault.IsSuccess)
            {
                return "设备连接已断开";
            }
            return $"故障：{driveFault.Content.faultName}\r\n原因：{driveFault.Content.faultReason}\r\n解决方法：{driveFault.Content.solution}";
        }

        /// <summary>
        /// Replaces the content panel's view (null leaves it empty); the old view is disposed, which
        /// stops its timers, and leaving the drive log closes its stream.
        /// </summary>
        private void ShowContent(Control view)
        {
            // Leaving the log view, also for null, closes the log stream and forgets the box.
            if (driveLogText != null && driveLogText != view)
            {
                driveLogService.Close();
                driveLogText = null;
            }
            // Copied to a list first because disposing a control removes it from
            // contentPanel.Controls during the loop.
            foreach (Control old in contentPanel.Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            if (view is null)
            {
                return;
            }
            view.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(view);
        }

        private void NewProject()
        {
            using var dialog = new SaveFileDialog { FileName = projectService.NewProjectName(), Filter = "项目文件|*.json" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The chosen path is split into the name without .json and its folder.
                projectService.CreateProject(Path.GetFileNameWithoutExtension(dialog.FileName), Path.GetDirectoryName(dialog.FileName));
            }
        }

        private void OpenProject()
        {
            using var dialog = new OpenFileDialog { Filter = "项目文件|*.json" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                projectService.OpenProject(dialog.FileName);
            }
        }

        private void SaveProjectAs()
        {
            using var dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                projectService.SaveProject(false, dialog.SelectedPath);
            }
        }

        private void ShowRecentProjects()
        {
            recentProjectMenu.DropDownItems.Clear();
            foreach (var recentProject in projectService.GetRecentProject())
            {
                // Each foreach pass has its own recentProject, so each item opens its own path.
                recentProjectMenu.DropDownItems.Add(MenuItem(recentProject.ProjectName, () => projectService.OpenProject(recentProject.ProjectPath)));
            }
        }

        private void AddDrive(DriveType driveType)
        {
            using var dialog = new DriveDialog(driveType);
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            var drive = dialog.GetDriveInfo();
            // The dialog fills every field; only those of the chosen link type are passed on.
            if (driveType == DriveType.TCP)
            {
                projectService.CreateTcpDrive(drive.Ip, drive.Port, drive.DriveModel, drive.Station);
            }
            else
            {
                projectService.CreateComDrive(drive.PortName, drive.BaudRate, drive.DataBits, drive.StopBits, drive.Parity, drive.DriveModel, drive.Station);
            }
        }

        private void ConnectDrive()
        {
            var driveId = projectService.GetCurrentDriveId();
            // Opens the current drive's link with the settings the project holds for it.
            var result = projectService.GetDriveModbus(driveId).Open(projectService.GetDriveInfo(driveId));
            if (result.IsSuccess)
            {
                // the status line names the drive again instead of the lost link
                projectService.SetCurrentDriveId(driveId);
            }
            XtraMessageBox.Show(result.IsSuccess ? "连接成功" : "连接失败：" + result.Message, "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ExportFunCode()
        {
            // The current drive's name is offered as the file name.
            using var dialog = new SaveFileDialog { FileName = projectService.GetDriveInfo(projectService.GetCurrentDriveId())?.Name, Filter = "功能码|*.json" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                projectService.SaveDriveFunCode(projectService.GetCurrentDriveId(), dialog.FileName);
            }
        }
    }
}
