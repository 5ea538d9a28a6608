/*
 * Exercises reading, showing, editing, comparing and exporting the parameters of a connected
 * simulated drive. Read runs a group refresh to its end and returns every progress report in
 * order, so tests can check how many codes were read and which error ended a read. ShowGroup puts
 * a group's ParameterListUserControl on screen. Edit drives that grid's in-place editor on the
 * setValue column and commits the value, which is what causes the write to the drive. Several
 * tests add or change FUNCODE and SYSCONFIG rows in the database before the project and drive are
 * created.
 */
using ConverterSetting.Core.DataBase;
using ConverterSetting.Core.Dto;
using ConverterSetting.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SqlSugar;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConverterSetting.Tests
{
    /// <summary>
    /// The parameter table: reading groups, editing in the grid and the multi-base editor,
    /// compare with defaults and the export
    /// </summary>
    public class ParameterTests
    {
        /// <summary>
        /// Blocks until the refresh ends, collecting each report through progress.Add. A fresh
        /// token source that is never cancelled is used unless one is passed in.
        /// </summary>
        private static List<FunCodeProgressInfo> Read(TestApp app, string group, bool readHidden = false, CancellationTokenSource tokenSource = null)
        {
            var progress = new List<FunCodeProgressInfo>();
            app.Project.GetDriveFunCode(1).RefreshFunCodeByGroup(group, tokenSource ?? new CancellationTokenSource(), readHidden, progress.Add).Wait();
            return progress;
        }

        /// <summary>
        /// Gives the displayed value of one code in a group's responses. Single throws if the code
        /// is missing from the group or listed twice.
        /// </summary>
        private static string SetValue(TestApp app, string group, string funCode)
        {
            return app.Project.GetDriveFunCode(1).GetFunCodeResponses(group).Single(p => p.funCode == funCode).setValue;
        }

        /// <summary>
        /// Register 3 at 6000 shows as "60", and register 1036 at 65486 shows as "-0.5": read as
        /// signed 16-bit, 65486 is -50, which the scale of 100 turns into -0.5. Register 0 at 1
        /// shows the matching drop-down text, and 1798 at 255 shows as hex "0xFF".
        /// </summary>
        [Fact]
        public void ReadingAGroupShowsScaledDropDownHexAndNumberValues()
        {
            using var app = new TestApp("0=1", "3=6000", "1798=255", "1036=65486");
            app.NewConnectedDrive();

            var progress = Read(app, "P00");
            Read(app, "P07");
            Read(app, "P04");

            // progress still holds the reports of the P00 read: two codes were read, and the last
            // report counts both as done.
            Assert.Equal(2, progress.Last().SumCount);
            Assert.Equal(progress.Last().SumCount, progress.Last().CurrentCount);
            Assert.Equal("1：无PG矢量控制模式1", SetValue(app, "P00", "P00.00"));
            Assert.Equal("60", SetValue(app, "P00", "P00.03"));
            Assert.Equal("0xFF", SetValue(app, "P07", "P07.06"));
            Assert.Equal("-0.5", SetValue(app, "P04", "P04.12"));
            var response = app.Project.GetDriveFunCode(1).GetFunCodeResponses("P00").First();
            Assert.Equal("1：运行时不可写", response.writeLevel);
            Assert.Equal("0：下拉显示", response.showLevel);
        }

        /// <summary>
        /// P00.18 keeps "0" although its register holds 2, because reading skips write-only codes.
        /// The hidden P02.63 is absent from the group's responses. A P02 read covers 5 codes, or 6
        /// with readHidden, and that read puts 7 from register 575 into P02.63.
        /// </summary>
        [Fact]
        public void ReadingSkipsWriteOnlyCodesAndReadsHiddenOnesOnlyWhenAsked()
        {
            using var app = new TestApp("18=2", "575=7");
            app.NewConnectedDrive();
            var funCodes = app.Project.GetDriveFunCode(1);

            Read(app, "P00");
            Assert.Equal("0", funCodes.GetFunCode("P00.18").currentValue);
            Assert.DoesNotContain(funCodes.GetFunCodeResponses("P02"), p => p.funCode == "P02.63");
            Assert.Equal(5, Read(app, "P02").Last().SumCount);
            Assert.False(funCodes.GetFunCode("P02.63").isRead);

            Assert.Equal(6, Read(app, "P02", true).Last().SumCount);
            Assert.Equal("7", funCodes.GetFunCode("P02.63").currentValue);
        }

        /// <summary>
        /// A read ends early in three ways. With no link, a single error report says 设备未连接. With a
        /// token cancelled beforehand, nothing is reported at all. With the simulator stopped, the
        /// last report is an error naming P02.01, which stays unread.
        /// </summary>
        [Fact]
        public void ReadingEndsWithAnErrorWhenNotConnectedOrAReadFailsAndStopsWhenCancelled()
        {
            using var app = new TestApp();
            app.NewProject();
            app.AddTcpDrive();

            var offline = Read(app, "P02").Single();
            Assert.True(offline.IsError);
            Assert.Equal("设备未连接", offline.ErrorMessage);

            var cancelled = new CancellationTokenSource();
            cancelled.Cancel();
            app.Connect();
            Assert.Empty(Read(app, "P02", false, cancelled));

            app.Drive.Stop();
            var failed = Read(app, "P02").Last();
            Assert.True(failed.IsError);
            Assert.StartsWith("P02.01 ", failed.ErrorMessage);
            Assert.False(app.Project.GetDriveFunCode(1).GetFunCode("P02.01").isRead);
        }

        /// <summary>
        /// A group whose only code is hidden gets no node in the tree, while a normal group's node
        /// name joins the code and the group name, as in "P07 人机界面组". The rows are inserted before
        /// the project exists, so the tree is built with them.
        /// </summary>
        [Fact]
        public void GroupsWithOnlyHiddenCodesStayOutOfTheTree()
        {
            using var app = new TestApp();
            var database = Program.GetService<ISqlSugarClient>();
            database.Insertable(new SYSCONFIG { name = "厂家组", code = "P99", groupCode = "FunCodeGroup", orderNo = "9" }).ExecuteCommand();
            database.Insertable(new FUNCODE { ethAddr = "39169", comAddr = "39169", funCode = "P99.01", name = "厂家参数", defaultVal = "0", scale = "1", writeLevel = "0", showLevel = "1", minVal = "0", maxVal = "1", hide = 1 }).ExecuteCommand();
            app.NewProject();
            app.AddTcpDrive();

            Assert.DoesNotContain(app.Tree, t => t.FunCode == "P99");
            Assert.Contains(app.Tree, t => t.FunCode == "P07" && t.Name == "P07 人机界面组");
        }

        /// <summary>
        /// Returns the grid's own row list, so values changed through the grid can be read from
        /// rows without reloading.
        /// </summary>
        private static (ParameterListUserControl control, GridView view, List<FunCodeResponse> rows) ShowGroup(TestApp app, string group)
        {
            var control = app.Show(new ParameterListUserControl(app.Project) { funcCodeGroup = group });
            var grid = TestApp.Find<GridControl>(control, "gridControl1");
            return (control, (GridView)grid.MainView, (List<FunCodeResponse>)grid.DataSource);
        }

        /// <summary>
        /// Focuses the code's row and the setValue column, opens the in-place editor, lets change
        /// act on it, then closes the editor. Closing posts the value, and posting triggers the
        /// write.
        /// </summary>
        private static void Edit(GridView view, List<FunCodeResponse> rows, string funCode, System.Action<BaseEdit> change)
        {
            view.FocusedRowHandle = rows.FindIndex(p => p.funCode == funCode);
            view.FocusedColumn = view.Columns["setValue"];
            view.ShowEditor();
            change(view.ActiveEditor);
            view.CloseEditor();
        }

        /// <summary>
        /// 12.5 on P02.05 is written as 125 to register 517, a scale of 10. With the link closed, a
        /// write of 20 fails, the register keeps 125 and the cell goes back to "12.5". After
        /// reconnecting, P02.01 writes 125 to 513, so the failed write left editing usable.
        /// </summary>
        [Fact]
        public void EditingAParameterWritesItTimesItsScaleAndRollsBackOffline()
        {
            using var app = new TestApp();
            app.NewConnectedDrive();
            var (_, view, rows) = ShowGroup(app, "P02");

            Edit(view, rows, "P02.05", editor => editor.EditValue = 12.5m);
            Assert.Equal(125, app.Register(517));

            app.Project.GetDriveModbus(1).Close();
            Edit(view, rows, "P02.05", editor => editor.EditValue = 20m);
            Assert.Equal(125, app.Register(517));
            Assert.Equal("12.5", rows.Single(p => p.funCode == "P02.05").setValue);

            app.Connect();
            Edit(view, rows, "P02.01", editor => editor.EditValue = 12.5m);
            Assert.Equal(125, app.Register(513));
        }

        [Fact]
        public void EditorsFollowTheCodesLevels()
        {
            using var app = new TestApp("1802=100");
            var database = Program.GetService<ISqlSugarClient>();
            // P00.00 becomes a two-entry drop-down with scale 0 before the drive is added, so its
            // editor lists exactly these two entries.
            var dropDown = database.Queryable<FUNCODE>().First(p => p.funCode == "P00.00");
            dropDown.details = "1：无PG矢量控制模式1\n2：空间电压矢量控制模式";
            dropDown.scale = "0";
            database.Updateable(dropDown).ExecuteCommand();
            app.NewConnectedDrive();
            var (_, view, rows) = ShowGroup(app, "P00");

            // Picking the second entry writes 2 and shows that entry's full text as the value.
            Edit(view, rows, "P00.00", editor => ((LookUpEdit)editor).ItemIndex = 1);
            Assert.Equal(2, app.Register(0));
            Assert.Equal("2：空间电压矢量控制模式", rows.Single(p => p.funCode == "P00.00").setValue);
            // P00.18 is skipped when reading but can still be written.
            Edit(view, rows, "P00.18", editor => editor.EditValue = 2m);
            Assert.Equal(2, app.Register(18));

            (_, view, rows) = ShowGroup(app, "P04");
            Edit(view, rows, "P04.12", editor => editor.EditValue = -0.3m);
            // -0.3 at a scale of 100 is -30. The register reads back unsigned, so it is cast to
            // short to compare as -30.
            Assert.Equal(-30, (short)app.Register(1036));

            (_, view, rows) = ShowGroup(app, "P07");
            // P07.10's editor is read-only, so the test only checks that flag.
            Edit(view, rows, "P07.10", editor => Assert.True(editor.Properties.ReadOnly));
            MultiBaseInputForm opened = null;
            // Keeps the multi-base form and closes it as soon as it opens, so the code it was
            // opened for can be checked after the editor's button is clicked.
            app.OnDialog<MultiBaseInputForm>(form => { opened = form; form.Close(); });
            Edit(view, rows, "P07.06", editor => editor.Controls.OfType<Button>().First().PerformClick());
            Assert.Equal("P07.06", opened.funCode);
        }

        [Fact]
        public void MultiBaseEditorConvertsBetweenBasesAndWritesTheValue()
        {
            using var app = new TestApp();
            // P07.07 is added to the table so the form can later be opened for a second code with
            // scale 0 and a range up to 65535.
            Program.GetService<ISqlSugarClient>().Insertable(new FUNCODE { ethAddr = "1799", comAddr = "1799", funCode = "P07.07", name = "LED停机显示参数选择", defaultVal = "0", scale = "0", writeLevel = "0", showLevel = "2", minVal = "0", maxVal = "65535" }).ExecuteCommand();
            app.NewConnectedDrive();
            var form = Program.GetService<MultiBaseInputForm>();
            form.funCode = "P07.06";
            app.Show(form);

            // For P07.06 the form shows the current value three ways: as 0x3FF, in binary and in
            // hex.
            Assert.Equal("0x3FF", TestApp.Find<TextEdit>(form, "textEdit3").Text);
            Assert.Equal("1111111111", TestApp.Find<TextEdit>(form, "textEdit1").Text);
            Assert.Equal("3FF", TestApp.Find<TextEdit>(form, "textEdit2").Text);
            // Each input updates the other two: decimal 26 gives binary 11010 and hex 1A, and hex
            // FF gives decimal 255 and binary 11111111.
            TestApp.Find<TextEdit>(form, "decimal_textEdit").Text = "26";
            Assert.Equal("11010", TestApp.Find<TextEdit>(form, "binary_textEdit").Text);
            Assert.Equal("1A", TestApp.Find<TextEdit>(form, "hex_textEdit").Text);
            TestApp.Find<TextEdit>(form, "hex_textEdit").Text = "FF";
            Assert.Equal("255", TestApp.Find<TextEdit>(form, "decimal_textEdit").Text);
            Assert.Equal("11111111", TestApp.Find<TextEdit>(form, "binary_textEdit").Text);

            // Submitting writes the decimal 255 to register 1798 and disposes the form.
            TestApp.Find<SimpleButton>(form, "simpleButton1").PerformClick();
            Assert.Equal(255, app.Register(1798));
            Assert.True(form.IsDisposed);

            form = Program.GetService<MultiBaseInputForm>();
            form.funCode = "P07.07";
            app.Show(form);
            // Hex 1F4 is 500, which is what register 1799 must receive.
            TestApp.Find<TextEdit>(form, "hex_textEdit").Text = "1F4";
            TestApp.Find<SimpleButton>(form, "simpleButton1").PerformClick();
            Assert.Equal(500, app.Register(1799));
        }

        /// <summary>
        /// Submitting with the initial input and then with 2 is refused twice with the range
        /// message. 1 passes the range check: with the simulator stopped it fails at the write
        /// ("参数写入失败："), and with the link closed it is refused with a request to reconnect first.
        /// Register 2085 stays 0 and the form stays open throughout.
        /// </summary>
        [Fact]
        public void MultiBaseEditorRefusesOutOfRangeValuesAndAnOfflineDrive()
        {
            using var app = new TestApp();
            app.NewConnectedDrive();
            var form = Program.GetService<MultiBaseInputForm>();
            form.funCode = "P08.37";
            app.Show(form);
            var input = TestApp.Find<TextEdit>(form, "decimal_textEdit");

            TestApp.Find<SimpleButton>(form, "simpleButton1").PerformClick();
            input.Text = "2";
            TestApp.Find<SimpleButton>(form, "simpleButton1").PerformClick();
            // Exactly two range messages are expected, one for each refused click.
            Assert.True(TestApp.Pump(() => app.Messages.Count(m => m == "该参数输入必须满足最大和最小值的区间。") == 2));
            app.Drive.Stop();
            input.Text = "1";
            TestApp.Find<SimpleButton>(form, "simpleButton1").PerformClick();
            Assert.True(TestApp.Pump(() => app.Messages.Any(m => m.StartsWith("参数写入失败："))));
            app.Project.GetDriveModbus(1).Close();
            input.Text = "1";
            TestApp.Find<SimpleButton>(form, "simpleButton1").PerformClick();
            Assert.True(TestApp.Pump(() => app.Messages.Contains("连接已断开，连接后再输入参数。")));
            Assert.Equal(0, app.Register(2085));
            Assert.False(form.IsDisposed);
        }

        /// <summary>
        /// Register 0 at 2 equals P00.00's default, so only P00.03, read as 60, is listed as
        /// differing.
        /// </summary>
        [Fact]
        public void CompareWithDefaultsListsTheCodesReadOtherThanTheirDefault()
        {
            using var app = new TestApp("0=2", "3=6000");
            app.NewConnectedDrive();
            Read(app, "P00");

            Assert.Equal(new[] { "P00.03" }, app.Project.GetCompareDefault().Select(p => p.funCode));
        }

        /// <summary>
        /// The export is a JSON object mapping each code to its current value. P00.03 carries the
        /// 60 that was read, and P02.01, never read, carries 0.4. All 16 entries are written,
        /// including codes that were never read.
        /// </summary>
        [Fact]
        public void ExportWritesEveryCodesCurrentValue()
        {
            using var app = new TestApp("3=6000");
            app.NewConnectedDrive();
            Read(app, "P00");
            var file = Path.Combine(app.Folder, "funcodes.json");

            app.Project.SaveDriveFunCode(1, file);

            var values = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file));
            Assert.Equal("60", values["P00.03"]);
            Assert.Equal("0.4", values["P02.01"]);
            Assert.Equal(16, values.Count);
        }
    }
}
