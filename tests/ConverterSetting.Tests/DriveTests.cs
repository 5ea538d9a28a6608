/*
 * Drives the drive-status view, the control panel and the project's drive services against a
 * simulated drive, and checks what they read from and write to its registers. Each test builds a
 * TestApp, often with strings such as "8448=1" that give a register and its starting value, then
 * connects one or more drives, shows a control, and clicks buttons or reads lamps. Clicks that
 * report through messages are waited for with TestApp.Pump. Register checks made right after a
 * click rely on the write having already happened. The serial tests add a second simulator on a
 * SerialLine, so the heartbeat can be seen from the drive's side.
 */
using ConverterSetting.Core.Dto;
using DevExpress.XtraEditors;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConverterSetting.Tests
{
    /// <summary>
    /// Status lamps, the control panel, the factory test and the link's heartbeat
    /// </summary>
    public class DriveTests
    {
        /// <summary>
        /// A lamp counts as lit only when the green channel of its image's pixel at (1,1) is
        /// exactly 167, so any other image, the grey one included, reads as off. A lamp with no
        /// image or with a non-Bitmap image throws.
        /// </summary>
        private static bool IsGreen(Control control, string lamp)
        {
            return ((Bitmap)TestApp.Find<PictureBox>(control, lamp).Image).GetPixel(1, 1).G == 167;
        }

        /// <summary>
        /// The four lamps named in the comment below must be lit and the eight listed grey ones
        /// must be off, so a status bit that lights the wrong lamp fails the test.
        /// </summary>
        [Fact]
        public void StatusLampsFollowTheStatusWords()
        {
            // forward running; ready, overload pre-alarm, communication control
            using var app = new TestApp("8448=1", "8449=81");
            app.NewConnectedDrive();

            var lamps = app.Show(new DriveStateUserControl(app.Project));

            var green = new[] { "PositiveSpinImg", "OperationalReadinesImg", "OverloadWarningImg", "CommunicationControlImg" };
            var grey = new[] { "ReversalImg", "FrequencyDownImg", "FrequencyFaultImg", "FrequencyPOFFImg", "NotReadyToRunImg", "NoOverloadWarningImg", "KeyboardControlImg", "TerminalControlImg" };
            Assert.All(green, lamp => Assert.True(IsGreen(lamps, lamp), lamp));
            Assert.All(grey, lamp => Assert.False(IsGreen(lamps, lamp), lamp));
        }

        /// <summary>
        /// Without a link, reading the state must fail with 设备未连接 ("device not connected") and must
        /// not open the link as a side effect. The same FunCode object then reads after Connect, so
        /// it needs no rebuilding once the link is up.
        /// </summary>
        [Fact]
        public void DriveStateReadsFaultTerminalAndNotReadyAndFailsOffline()
        {
            using var app = new TestApp("8448=4", "8449=32");
            app.NewProject();
            app.AddTcpDrive();
            var funCodes = app.Project.GetDriveFunCode(1);

            var offline = funCodes.GetDriveState();
            Assert.False(offline.IsSuccess);
            Assert.Equal("设备未连接", offline.Message);
            Assert.False(app.Project.GetDriveModbus(1).Connected);

            app.Connect();
            var state = funCodes.GetDriveState().Content;
            Assert.True(state.FrequencyConverterFault && state.TerminalControl && state.NotReadyToRun && state.NoOverloadWarning);
            Assert.False(state.FrequencyConverterDown || state.KeyboardControl || state.OperationalReadines);
        }

        /// <summary>
        /// PerformClick runs the button's click handler at once; handlers that report through a
        /// message are waited for with Pump where the test checks that message.
        /// </summary>
        private static void Click(Control panel, string button) => TestApp.Find<SimpleButton>(panel, button).PerformClick();

        /// <summary>
        /// A run before enabling is refused with "请先使能" (enable first) and leaves command register
        /// 8192 at 0. After enabling, 13312 holds 1 and each button writes its own command: forward
        /// 1, reverse 2, forward jog 3, jog release 8, reverse jog 4, decelerating stop 5.
        /// Cancelling the enable sets 13312 back to 0.
        /// </summary>
        [Fact]
        public void ControlPanelEnablesRunsJogsAndStops()
        {
            using var app = new TestApp("8448=3");
            app.NewConnectedDrive();
            var panel = app.Show(new MotorParameterTestControl(app.Project));

            Click(panel, "btn正转运行");
            Assert.True(TestApp.Pump(() => app.Messages.Contains("请先使能")));
            Assert.Equal(0, app.Register(8192));

            Click(panel, "btn使能");
            Assert.True(TestApp.Pump(() => app.Messages.Contains("使能成功")));
            Assert.Equal(1, app.Register(13312));
            Click(panel, "btn正转运行");
            Assert.Equal(1, app.Register(8192));
            Click(panel, "btn反转运行");
            Assert.Equal(2, app.Register(8192));
            // The jog buttons react to press and release rather than to a click, so their mouse
            // handlers are driven directly: pressing writes 3 and releasing writes 8.
            TestApp.Mouse(TestApp.Find<SimpleButton>(panel, "btn正转点动"), "OnMouseDown");
            Assert.Equal(3, app.Register(8192));
            TestApp.Mouse(TestApp.Find<SimpleButton>(panel, "btn正转点动"), "OnMouseUp");
            Assert.Equal(8, app.Register(8192));
            TestApp.Mouse(TestApp.Find<SimpleButton>(panel, "btn反转点动"), "OnMouseDown");
            Assert.Equal(4, app.Register(8192));
            Click(panel, "btn减速停止");
            Assert.Equal(5, app.Register(8192));

            Click(panel, "btn取消使能");
            Assert.True(TestApp.Pump(() => app.Messages.Contains("取消使能成功")));
            Assert.Equal(0, app.Register(13312));
        }

        /// <summary>
        /// Enable is refused first for lack of a link ("请先连接设备"), then, with 8448 preset to 2,
        /// because the drive is not stopped. Neither attempt writes 13312 or sets the link's
        /// EnableState.
        /// </summary>
        [Fact]
        public void ControlPanelRefusesEnableWhileRunningAndNeedsALink()
        {
            using var app = new TestApp("8448=2");
            app.NewProject();
            app.AddTcpDrive();
            app.Project.SetCurrentDriveId(1);
            var panel = app.Show(new MotorParameterTestControl(app.Project));

            Click(panel, "btn使能");
            Assert.True(TestApp.Pump(() => app.Messages.Contains("请先连接设备")));
            app.Connect();
            Click(panel, "btn使能");
            Assert.True(TestApp.Pump(() => app.Messages.Contains("请在停机状态下使能。")));
            Assert.Equal(0, app.Register(13312));
            Assert.False(app.Project.GetDriveModbus(1).EnableState);
        }

        /// <summary>
        /// Drives 1 and 2 share one TCP link, and only drive 2 is connected and current, so the run
        /// command must carry station 2: register 8192 becomes 1 at station 2 while station 1 keeps
        /// 0.
        /// </summary>
        [Fact]
        public void CommandsGoToTheCurrentDrivesStationOnASharedLink()
        {
            using var app = new TestApp("8448=3");
            app.NewProject();
            app.AddTcpDrive(1);
            app.AddTcpDrive(2);
            app.Connect(2);
            app.Project.SetCurrentDriveId(2);
            var panel = app.Show(new MotorParameterTestControl(app.Project));

            Click(panel, "btn使能");
            Assert.True(TestApp.Pump(() => app.Messages.Contains("使能成功")));
            Click(panel, "btn正转运行");

            Assert.Equal(1, app.Register(8192, 2));
            Assert.Equal(0, app.Register(8192, 1));
        }

        /// <summary>
        /// Starts the factory test and waits up to 15 s for "测试完成！" (test complete). The nine
        /// registers must then hold the listed values, each parameter already multiplied by its
        /// scale, and the progress label must read 9 / 9 with the ninth row marked successful.
        /// </summary>
        [Fact]
        public void FactoryTestWritesTheNineMotorParametersTimesTheirScale()
        {
            using var app = new TestApp();
            app.NewConnectedDrive();
            var panel = app.Show(new MotorParameterTestControl(app.Project));

            Click(panel, "btn开始测试");

            Assert.True(TestApp.Pump(() => app.Messages.Contains("测试完成！"), 15000));
            var written = new[] { 513, 514, 515, 516, 517, 2085, 2086, 1025, 1542 }.Select(a => (int)app.Register(a));
            Assert.Equal(new[] { 4, 5000, 1380, 400, 13, 1, 6800, 100, 3000 }, written);
            Assert.Equal("9 / 9 完成", TestApp.Find<LabelControl>(panel, "lblProgress").Text);
            Assert.Equal("✓ 成功", TestApp.Find<LabelControl>(panel, "lblStatus9").Text);
        }

        /// <summary>
        /// With nothing else on the link, heartbeat register 13056 must become 1 within 4 s, so the
        /// application writes it on its own.
        /// </summary>
        [Fact]
        public void HeartbeatIsWrittenWhileTheLinkIsIdle()
        {
            using var app = new TestApp();
            app.NewConnectedDrive();

            Assert.True(TestApp.Pump(() => app.Register(13056) == 1, 4000));
        }

        /// <summary>
        /// A COM drive on a simulated serial line is connected, closed and connected again, and the
        /// heartbeat must then reach the drive over the new link within 4 s.
        /// </summary>
        [Fact]
        public void ComDriveKeepsItsHeartbeatAfterAReconnect()
        {
            using var app = new TestApp();
            using var line = new SerialLine();
            using var drive = new DriveSimulator.Drive(0, 15001, line.DrivePath);
            drive.Start();
            app.NewProject();
            app.Project.CreateComDrive(line.AppPath, 9600, 8, StopBits.One, Parity.None, DriveModel.ModelOne, 1);
            app.Connect();
            app.Project.GetDriveModbus(1).Close();

            app.Connect();
            // Clearing the register after the reconnect means any 1 seen afterwards came from the
            // new link and not from the first connection.
            drive.SetRegister(1, 13056, 0);

            Assert.True(TestApp.Pump(() => drive.GetRegister(1, 13056) == 1, 4000));
        }
    }
}
