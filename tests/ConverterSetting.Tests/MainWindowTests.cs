/*
 * Runs the main window and the system-settings page against a TestApp and drives them as a user
 * would: by selecting tree nodes, clicking menu items and answering dialogs. The helpers find the
 * window's one TreeView and the one control inside its content Panel. Each test can thus check
 * which view a node puts there and that the view it replaced was disposed. Select walks every tree
 * node, picks one by the TreeType in its TreeMenu tag, and pumps messages before reading the
 * panel. Dialogs are answered by handlers that OnDialog registers before the action that opens
 * them.
 */
using ConverterSetting.Core;
using ConverterSetting.Core.Dto;
using ConverterSetting.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConverterSetting.Tests
{
    /// <summary>
    /// The main window's tree, views, menus and status line, and the system settings page
    /// </summary>
    public class MainWindowTests
    {
        private static TreeView Tree(MainForm form) => form.Controls.OfType<TreeView>().Single();

        /// <summary>
        /// Null when the panel is empty. It throws if the form has more than one Panel or the panel
        /// holds more than one control, so every call also checks the one-view-at-a-time rule.
        /// </summary>
        private static Control Content(MainForm form) => form.Controls.OfType<Panel>().Single().Controls.Cast<Control>().SingleOrDefault();

        /// <summary>
        /// Depth-first over every level, so the first node of the requested type in tree order
        /// wins; with several drives that is the first drive's node. A type with no node throws
        /// from First.
        /// </summary>
        private static Control Select(MainForm form, TreeType type)
        {
            var nodes = new List<TreeNode>();
            void Collect(TreeNodeCollection level)
            {
                foreach (TreeNode node in level)
                {
                    nodes.Add(node);
                    Collect(node.Nodes);
                }
            }
            Collect(Tree(form).Nodes);
            Tree(form).SelectedNode = nodes.First(n => ((TreeMenu)n.Tag).ImgIndex == type);
            // Lets the selection handlers, and any messages they post, run before the panel is
            // read.
            Application.DoEvents();
            return Content(form);
        }

        /// <summary>
        /// Both the top menu and its item are matched by exact text with Single, so a missing or
        /// repeated caption throws instead of clicking the wrong entry.
        /// </summary>
        private static void Menu(MainForm form, string menu, string item)
        {
            var top = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == menu);
            top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        /// <summary>
        /// Saves a project with one drive, then builds the services again over the same database
        /// file, as a restart would. The new main window must open that project by itself and show
        /// each node type's view. After its link is opened, the drive must be listed as online
        /// ("在线").
        /// </summary>
        [Fact]
        public void StartOpensTheLatestProjectAndEachNodeShowsItsView()
        {
            using var app = new TestApp();
            app.NewProject();
            app.AddTcpDrive();
            app.Project.SaveProject();

            using var restarted = (System.IDisposable)Program.BuildServices(System.IO.Path.Combine(app.Folder, "ConverterSetting.db"));
            var project = Program.GetService<Core.ProjectService>();
            var form = app.Show(Program.GetService<MainForm>());

            Assert.Equal("project", Tree(form).Nodes[0].Text);
            Assert.True(project.GetDriveModbus(1).Open(project.GetDriveInfo(1)).IsSuccess);
            // The view opened for FunCode shows P00, the first group, and must be disposed once
            // the later selections replace it.
            var groupView = Assert.IsType<ParameterListUserControl>(Select(form, TreeType.FunCode));
            Assert.Equal("P00", groupView.funcCodeGroup);
            Assert.IsType<MotorParameterTestControl>(Select(form, TreeType.Control));
            Assert.IsType<DriveStateUserControl>(Select(form, TreeType.DriveState));
            var driveList = Assert.IsType<DataGridView>(Select(form, TreeType.Project));
            Assert.Equal("在线", ((List<DriveListInfo>)driveList.DataSource).Single().ConnectionState);
            Assert.True(groupView.IsDisposed);
            project.GetDriveModbus(1).Close();
        }

        [Fact]
        public void AddTcpDriveFromTheMenuShowsWhatTheProjectRefuses()
        {
            using var app = new TestApp();
            var form = app.Show(app.MainForm);
            app.OnDialog<DriveDialog>(dialog => dialog.DialogResult = DialogResult.OK);

            Menu(form, "设备", "添加TCP设备");
            Assert.Contains("请先创建项目", app.Messages);

            app.NewProject();
            app.OnDialog<DriveDialog>(dialog => dialog.DialogResult = DialogResult.OK);
            Menu(form, "设备", "添加TCP设备");
            Assert.Equal("127.0.0.1", app.Project.GetDriveInfo(1).Ip);
            Assert.Contains(Tree(form).Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "DORSARIA-V1.00-1");
        }

        /// <summary>
        /// The log view must show the drive's text for a write to register 8192. A second
        /// DriveLogService is also opened, and once the simulator stops it must not hand its
        /// subscriber an empty string.
        /// </summary>
        [Fact]
        public void DriveLogShowsTheDrivesLogText()
        {
            using var app = new TestApp();
            var form = app.Show(app.MainForm);
            app.NewConnectedDrive();

            var log = Assert.IsType<TextBox>(Select(form, TreeType.DriveLog));
            var stream = new DriveLogService(app.Project);
            var received = new ConcurrentQueue<string>();
            stream.DriveLogBeginReceive += (s, text) => received.Enqueue(text);
            _ = stream.Open();
            Assert.True(TestApp.Pump(() => stream.Connected));
            app.Project.GetDriveModbus(1).Write("8192", (short)5);

            Assert.True(TestApp.Pump(() => log.Text.Contains("write 8192 = 5")));
            app.Drive.Stop();
            // Gives the receiving side time to see the closed connection before the check.
            Thread.Sleep(300);
            Assert.DoesNotContain("", received);
        }

        /// <summary>
        /// A drive that is current but never connected must be reported as lost ("设备连接已断开") in the
        /// status line within 5 s, and in the fault view too. Connecting from the menu brings back
        /// "当前设备：" plus the drive's name, and the fault view then reads "无故障" (no fault).
        /// </summary>
        [Fact]
        public void LostConnectionIsNoticed()
        {
            using var app = new TestApp();
            var form = app.Show(app.MainForm);
            app.NewProject();
            app.AddTcpDrive();
            app.Project.SetCurrentDriveId(1);
            var status = form.Controls.OfType<StatusStrip>().Single().Items[0];

            Assert.True(TestApp.Pump(() => status.Text == "设备连接已断开", 5000));
            Assert.Equal("设备连接已断开", Select(form, TreeType.DriveFault).Text);
            Menu(form, "设备", "连接设备");
            Assert.Contains("连接成功", app.Messages);
            Assert.Equal("当前设备：" + app.Project.GetDriveInfo(1).Name, status.Text);
            // Selecting another node first makes the next DriveFault selection a real change.
            // Setting SelectedNode to the node already selected raises no selection event, so the
            // fault view would not be rebuilt.
            Select(form, TreeType.Drive);
            Assert.Equal("无故障", Select(form, TreeType.DriveFault).Text);
        }

        /// <summary>
        /// Deleting the device rebuilds the tree, and the drive list that was shown must be removed
        /// and disposed, leaving the content panel empty.
        /// </summary>
        [Fact]
        public void RebuildingTheTreeEmptiesTheContentPanel()
        {
            using var app = new TestApp();
            var form = app.Show(app.MainForm);
            app.NewProject();
            app.AddTcpDrive();
            var driveList = Select(form, TreeType.Project);

            Menu(form, "设备", "删除设备");
            Assert.Null(Content(form));
            Assert.True(driveList.IsDisposed);
        }

        /// <summary>
        /// Six settings are seeded. Adding one through the dialog gives seven rows and the message
        /// "添加成功" (added). Editing its value to "en" keeps seven rows and keeps the remark saved
        /// outside the dialog. Deleting the focused row brings the count back to six.
        /// </summary>
        [Fact]
        public void SystemSettingsListAddEditAndDelete()
        {
            using var app = new TestApp();
            var page = app.Show(new SysConfigPageControl(Program.GetService<SqlSugar.ISqlSugarClient>()));
            var grid = TestApp.Find<GridControl>(page, "gridControl1");
            var view = (GridView)grid.MainView;
            // Reads the grid's data source on each call, so every check sees the list the page
            // holds after the last action rather than one kept from before.
            List<SYSCONFIG> Rows() => (List<SYSCONFIG>)grid.DataSource;
            Assert.Equal(6, Rows().Count);

            app.OnDialog<EditSysConfigForm>(dialog =>
            {
                TestApp.Find<TextBox>(dialog, "name_val").Text = "语言";
                TestApp.Find<TextBox>(dialog, "code_val").Text = "Language";
                TestApp.Find<TextBox>(dialog, "value").Text = "zh";
                TestApp.Find<SimpleButton>(dialog, "btn_submit").PerformClick();
                dialog.Close();
            });
            TestApp.Find<SimpleButton>(page, "btnAdd").PerformClick();
            var added = Rows().Single(r => r.code == "Language");
            Assert.Contains("添加成功", app.Messages);
            // The remark is set on the row and saved straight through the database client, not
            // through the page, so the edit below must leave it in place.
            added.remark = "界面语言";
            Program.GetService<SqlSugar.ISqlSugarClient>().Updateable(added).ExecuteCommand();

            // The edit and delete buttons act on the focused row. Focus is set by the row's index
            // in the list, which matches the grid's row handle only while the grid is neither
            // sorted nor grouped.
            view.FocusedRowHandle = Rows().IndexOf(added);
            app.OnDialog<EditSysConfigForm>(dialog =>
            {
                Assert.Equal("zh", TestApp.Find<TextBox>(dialog, "value").Text);
                TestApp.Find<TextBox>(dialog, "value").Text = "en";
                TestApp.Find<SimpleButton>(dialog, "btn_submit").PerformClick();
                dialog.Close();
            });
            TestApp.Find<SimpleButton>(page, "btnEdit").PerformClick();
            Assert.Equal("en", Rows().Single(r => r.code == "Language").value);
            Assert.Equal("界面语言", Rows().Single(r => r.code == "Language").remark);
            Assert.Equal(7, Rows().Count);

            view.FocusedRowHandle = Rows().FindIndex(r => r.code == "Language");
            TestApp.Find<SimpleButton>(page, "btnDelete").PerformClick();
            Assert.DoesNotContain(Rows(), r => r.code == "Language");
            Assert.Equal(6, Rows().Count);
        }
    }
}
