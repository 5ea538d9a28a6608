/*
 * Checks the life cycle of the project service: creating, opening and saving project files, adding
 * and deleting drives with their tree nodes and links, and the recent-project list. Each test
 * starts from a fresh TestApp whose Folder holds the project files. Where the file's contents
 * matter, the test reads it back with System.Text.Json. Drives on the same endpoint share a link,
 * so several tests check which link object a drive gets and when that link is closed.
 */
using ConverterSetting.Core.Dto;
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.Json;
using Xunit;

namespace ConverterSetting.Tests
{
    /// <summary>
    /// Projects, their drives and links, and the recent-project list
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// The file written on creation already holds the name and an empty drive list. The project
        /// becomes the only recent entry, and the tree is a single root node named after it.
        /// </summary>
        [Fact]
        public void NewProjectWritesItsFileAndJoinsTheRecentList()
        {
            using var app = new TestApp();
            app.NewProject("first");

            var saved = JsonSerializer.Deserialize<ProjectInfo>(File.ReadAllText(app.ProjectFile("first")));
            Assert.Equal("first", saved.ProjectName);
            Assert.Empty(saved.Drives);
            Assert.Equal(app.ProjectFile("first"), app.Project.GetRecentProject().Single().ProjectPath);
            Assert.Equal("first", app.Tree.Single().Name);
        }

        /// <summary>
        /// Opening the first project again restores drive 2 with its station, the P02.04 value set
        /// before the switch, drive 2 as current, and its tree node. A missing file throws a plain
        /// Exception, "项目文件不存在" (project file does not exist).
        /// </summary>
        [Fact]
        public void OpenProjectRebuildsDrivesAndTreeAndRefusesAMissingFile()
        {
            using var app = new TestApp();
            app.NewProject("first");
            app.AddTcpDrive(2);
            app.Project.GetDriveFunCode(2).GetFunCode("P02.04").currentValue = "380";
            app.NewProject("second");
            // A new project starts with no drives, so everything asserted after the open comes
            // from the opened file.
            Assert.Empty(app.Project.GetDrives());

            app.Project.OpenProject(app.ProjectFile("first"));

            Assert.Equal(2, app.Project.GetDrives().Single().Station);
            Assert.Equal("380", app.Project.GetDriveFunCode(2).GetFunCode("P02.04").currentValue);
            Assert.Equal(2, app.Project.GetCurrentDriveId());
            Assert.Contains(app.Tree, t => t.ImgIndex == TreeType.Drive && t.DriveId == 2);
            var error = Assert.Throws<Exception>(() => app.Project.OpenProject(app.ProjectFile("missing")));
            Assert.Equal("项目文件不存在", error.Message);
        }

        /// <summary>
        /// SaveProject writes each drive's current values into FunCodeValues, along with its port,
        /// which matches the simulator's. SaveProject(false, other) writes project.json into the
        /// other folder and puts that path first in the recent list.
        /// </summary>
        [Fact]
        public void SaveKeepsTheValuesAndSaveAsMovesTheFile()
        {
            using var app = new TestApp();
            app.NewProject();
            app.AddTcpDrive();
            app.Project.GetDriveFunCode(1).GetFunCode("P02.04").currentValue = "380";

            app.Project.SaveProject();
            var saved = JsonSerializer.Deserialize<ProjectInfo>(File.ReadAllText(app.ProjectFile()));
            Assert.Equal("380", saved.Drives.Single().FunCodeValues["P02.04"]);
            Assert.Equal(app.Drive.Port, saved.Drives.Single().Port);

            var other = Path.Combine(app.Folder, "other");
            app.Project.SaveProject(false, other);
            Assert.True(File.Exists(Path.Combine(other, "project.json")));
            Assert.Equal(Path.Combine(other, "project.json"), app.Project.GetRecentProject().First().ProjectPath);
        }

        /// <summary>
        /// AddTcpDrive before any project throws "请先创建项目". Drive 3 gets node id "3" under root "0"
        /// and the name DORSARIA-V1.00-3. Its parameter groups sit under node "301" in group order
        /// and its log node is "3007". Adding station 3 again throws that the device already
        /// exists.
        /// </summary>
        [Fact]
        public void AddTcpDriveGivesItsNodesAndRefusesDuplicatesAndAMissingProject()
        {
            using var app = new TestApp();
            var noProject = Assert.Throws<Exception>(() => app.AddTcpDrive());
            Assert.Equal("请先创建项目", noProject.Message);

            app.NewProject();
            app.AddTcpDrive(3);

            Assert.Contains(app.Tree, t => t.Id == "3" && t.ParentId == "0" && t.Name == "DORSARIA-V1.00-3");
            var groups = app.Tree.Where(t => t.ParentId == "301").Select(t => t.FunCode).ToList();
            Assert.Equal(new[] { "P00", "P02", "P04", "P06", "P07", "P08" }, groups);
            Assert.Contains(app.Tree, t => t.Id == "3007" && t.ImgIndex == TreeType.DriveLog);
            var duplicate = Assert.Throws<Exception>(() => app.AddTcpDrive(3));
            Assert.Equal("设备DORSARIA-V1.00-3已存在", duplicate.Message);
        }

        /// <summary>
        /// A drive on a simulated serial line answers over Modbus RTU at station 4. The status read
        /// succeeds and shows reverse running, from register 8448 preset to 2. A write of 380 to
        /// register 516 reaches the simulator's station 4.
        /// </summary>
        [Fact]
        public void ComDriveConnectsOverRtu()
        {
            using var app = new TestApp();
            using var line = new SerialLine();
            using var drive = new DriveSimulator.Drive(0, 15001, line.DrivePath);
            drive.Preset(8448, 2);
            drive.Start();
            app.NewProject();

            app.Project.CreateComDrive(line.AppPath, 9600, 8, StopBits.One, Parity.None, DriveModel.ModelOne, 4);
            app.Connect(4);

            var state = app.Project.GetDriveFunCode(4).GetDriveState();
            Assert.True(state.IsSuccess, state.Message);
            Assert.True(state.Content.ReversalRunning);
            Assert.True(app.Project.GetDriveModbus(4).Write("516", (ushort)380).IsSuccess);
            Assert.Equal(380, drive.GetRegister(4, 516));
        }

        /// <summary>
        /// Drives 1 and 2 share one link. Deleting drive 1 must keep that same link object open for
        /// drive 2 and make drive 2 current. Deleting drive 2, the last drive using the link,
        /// closes it.
        /// </summary>
        [Fact]
        public void DeleteDriveKeepsTheLinkOfADriveOnTheSameEndpoint()
        {
            using var app = new TestApp();
            app.NewProject();
            app.AddTcpDrive(1);
            app.AddTcpDrive(2);
            app.Connect(1);
            var link = app.Project.GetDriveModbus(2);

            app.Project.DeleteDrive(1);

            Assert.DoesNotContain(app.Tree, t => t.ImgIndex == TreeType.Drive && t.DriveId == 1);
            Assert.Same(link, app.Project.GetDriveModbus(2));
            Assert.True(link.Connected);
            Assert.Equal(2, app.Project.GetCurrentDriveId());

            app.Project.DeleteDrive(2);
            Assert.False(link.Connected);
        }

        /// <summary>
        /// Creating a new project closes the old project's link. The later delete of drive 1 must
        /// close its link, which requires that old drive 2 on the same endpoint no longer counts as
        /// a user of it. Opening the old project likewise closes the new project's link.
        /// </summary>
        [Fact]
        public void NewOrOpenedProjectClosesTheOldLinksAndForgetsTheirEndpoints()
        {
            using var app = new TestApp();
            app.NewProject("old");
            app.AddTcpDrive(2);
            app.Connect(2);
            var oldLink = app.Project.GetDriveModbus(2);
            app.NewProject("new");
            Assert.False(oldLink.Connected);
            app.AddTcpDrive(1);
            app.Connect(1);
            var link = app.Project.GetDriveModbus(1);

            app.Project.DeleteDrive(1);
            Assert.False(link.Connected);

            app.AddTcpDrive(1);
            app.Connect(1);
            link = app.Project.GetDriveModbus(1);
            app.Project.OpenProject(app.ProjectFile("old"));
            Assert.False(link.Connected);
        }

        /// <summary>
        /// The drive list shows 离线 (offline) until Connect, then 在线 (online) with type TCP/IP, and
        /// 离线 again once the link is closed.
        /// </summary>
        [Fact]
        public void DriveListShowsOnlineAfterConnectAndOfflineAfterClose()
        {
            using var app = new TestApp();
            app.NewProject();
            app.AddTcpDrive();
            Assert.Equal("离线", app.Project.GetDriveListInfo().Single().ConnectionState);

            app.Connect();
            var row = app.Project.GetDriveListInfo().Single();
            Assert.Equal("在线", row.ConnectionState);
            Assert.Equal("TCP/IP", row.DriveType);

            app.Project.GetDriveModbus(1).Close();
            Assert.Equal("离线", app.Project.GetDriveListInfo().Single().ConnectionState);
        }

        /// <summary>
        /// Twelve new projects leave ten in the list, p11 down to p2, newest first. Opening p5
        /// moves it to the front, and clearing empties the list, so the first entry becomes null.
        /// </summary>
        [Fact]
        public void RecentProjectsAreTheTenNewestNewestFirstUntilCleared()
        {
            using var app = new TestApp();
            for (int i = 0; i < 12; i++)
            {
                app.NewProject("p" + i);
            }

            var recent = app.Project.GetRecentProject().Select(p => p.ProjectName).ToList();
            // Enumerable.Range(2, 10) gives 2 to 11, which is reversed to 11 down to 2.
            Assert.Equal(Enumerable.Range(2, 10).Reverse().Select(i => "p" + i), recent);
            app.Project.OpenProject(app.ProjectFile("p5"));
            Assert.Equal("p5", app.Project.GetFirstRecentProject().ProjectName);

            app.Project.DeleteAllRecentProject();
            Assert.Empty(app.Project.GetRecentProject());
            Assert.Null(app.Project.GetFirstRecentProject());
        }
    }
}
