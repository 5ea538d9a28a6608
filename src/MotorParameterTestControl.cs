/*
 * Writes a fixed list of nine motor parameters to the currently selected drive over Modbus, one at
 * a time, and shows each write's progress on its own card, plus a progress bar and counter. It
 * also sends enable, disable, run, jog and stop commands to the same drive. Every action first
 * looks up the drive through ProjectService and refuses to run unless its Modbus connection
 * reports Connected. The five control arrays are index-aligned with parameterConfigs, so entry i
 * in each array belongs to parameter i. The constructor must call InitializeComponent before
 * building those arrays, and must build them before SetupCards uses them.
 */
using ConverterSetting.Core;
using ConverterSetting.Core.DataBase;
using ConverterSetting.Helper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using HslCommunication;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ConverterSetting
{
    public partial class MotorParameterTestControl : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly ProjectService projectService;
        /// <summary>
        /// Set for the whole run of the factory test. Because the click handler is async void, the
        /// UI stays responsive during its awaits, and this flag stops a second run from starting on
        /// top of the first.
        /// </summary>
        private bool isTesting = false;
        /// <summary>
        /// These arrays are filled by InitializeStatusArrays. Each holds the nine designer controls
        /// in card order, so parameterConfigs may hold at most nine entries before indexing fails.
        /// </summary>
        private PictureBox[] statusPictures;
        private LabelControl[] statusLabels;
        private LabelControl[] paramLabels;
        private LabelControl[] addressLabels;
        private LabelControl[] valueLabels;

        // 颜色定义
        readonly Color ColorPrimary = Color.FromArgb(22, 148, 116);
        readonly Color ColorSuccess = Color.FromArgb(40, 167, 69);
        readonly Color ColorWarning = Color.FromArgb(255, 193, 7);
        readonly Color ColorDanger = Color.FromArgb(220, 53, 69);
        readonly Color ColorPurple = Color.FromArgb(111, 66, 193);
        readonly Color ColorGray = Color.LightGray;
        readonly Color ColorTextDark = Color.FromArgb(60, 60, 60);
        readonly Color ColorTextMuted = Color.FromArgb(100, 100, 100);

        // 参数列表
        private readonly List<ParameterConfig> parameterConfigs = new List<ParameterConfig>
        {
            new ParameterConfig { Name = "异步电机1额定功率", Address = "513", Value = 0.4 },
            new ParameterConfig { Name = "异步电机1额定频率", Address = "514", Value = 50 },
            new ParameterConfig { Name = "异步电机1额定转速", Address = "515", Value = 1380 },
            new ParameterConfig { Name = "异步电机1额定电压", Address = "516", Value = 400 },
            new ParameterConfig { Name = "异步电机1额定电流", Address = "517", Value = 1.3 },
            new ParameterConfig { Name = "能耗制动使能", Address = "2085", Value = 1 },
            new ParameterConfig { Name = "能耗制动阀值电压", Address = "2086", Value = 680 },
            new ParameterConfig { Name = "电机1转矩提升", Address = "1025", Value = 10 },
            new ParameterConfig { Name = "电机1转矩提升", Address = "1542", Value = 3000 },
        };

        public MotorParameterTestControl(ProjectService projectService)
        {
            InitializeComponent();
            this.projectService = projectService;
            InitializeStatusArrays();
            SetupCards();
        }

        private void InitializeStatusArrays()
        {
            statusPictures = new PictureBox[] { picStatus1, picStatus2, picStatus3, picStatus4, picStatus5, picStatus6, picStatus7, picStatus8, picStatus9 };
            statusLabels = new LabelControl[] { lblStatus1, lblStatus2, lblStatus3, lblStatus4, lblStatus5, lblStatus6, lblStatus7, lblStatus8, lblStatus9 };
            paramLabels = new LabelControl[] { lblParam1, lblParam2, lblParam3, lblParam4, lblParam5, lblParam6, lblParam7, lblParam8, lblParam9 };
            addressLabels = new LabelControl[] { lblAddress1, lblAddress2, lblAddress3, lblAddress4, lblAddress5, lblAddress6, lblAddress7, lblAddress8, lblAddress9 };
            valueLabels = new LabelControl[] { lblValue1, lblValue2, lblValue3, lblValue4, lblValue5, lblValue6, lblValue7, lblValue8, lblValue9 };
        }

        private void SetupCards()
        {
            // Loops over parameterConfigs rather than over the arrays, so the card texts set in
            // the designer are overwritten with whatever the list holds.
            for (int i = 0; i < parameterConfigs.Count; i++)
            {
                var config = parameterConfigs[i];
                paramLabels[i].Text = config.Name;
                addressLabels[i].Text = $"地址: {config.Address}";
                valueLabels[i].Text = $"值: {config.Value}";
            }
        }

        private void MotorParameterTestControl_Load(object sender, EventArgs e)
        {
            ResetAllStatus();
            // With Maximum equal to the parameter count, UpdateProgress(9) fills the bar exactly
            // after the ninth write.
            progressBarControl1.Properties.Maximum = parameterConfigs.Count;
            progressBarControl1.EditValue = 0;
        }

        private void ResetAllStatus()
        {
            for (int i = 0; i < statusPictures.Length; i++)
            {
                statusPictures[i].BackColor = ColorGray;
                statusLabels[i].Text = "待写入";
                // Both ForeColor and Appearance.ForeColor are set, here and in the test loop, so
                // the status text colour changes whichever property the label reads.
                statusLabels[i].ForeColor = ColorTextMuted;
                statusLabels[i].Appearance.ForeColor = ColorTextMuted;
            }
            progressBarControl1.EditValue = 0;
            lblProgress.Text = $"0 / {parameterConfigs.Count} 完成";
        }

        private void UpdateProgress(int completed)
        {
            progressBarControl1.EditValue = completed;
            lblProgress.Text = $"{completed} / {parameterConfigs.Count} 完成";
        }

        /// <summary>
        /// Writes each parameter in list order and paints its card yellow while writing, then green
        /// or red. A failed write does not stop the loop, and the counter still counts it, so "9 /
        /// 9 完成" means nine attempts, not nine successes. An exception ends the loop early and
        /// leaves the current card showing "写入中...". The finally block restores the button in every
        /// case.
        /// </summary>
        private async void btn开始测试_Click(object sender, EventArgs e)
        {
            if (isTesting)
            {
                XtraMessageBox.Show("测试正在进行中...", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var driveId = projectService.GetCurrentDriveId();
            var modbusService = projectService.GetDriveModbus(driveId);
            if (modbusService == null || !modbusService.Connected)
            {
                XtraMessageBox.Show("请先连接设备", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            isTesting = true;
            btn开始测试.Enabled = false;
            btn开始测试.Text = "⏳ 写入中...";
            btn开始测试.Appearance.BackColor = ColorWarning;
            btn开始测试.Appearance.ForeColor = Color.Black;
            ResetAllStatus();

            try
            {
                var funCodeService = projectService.GetDriveFunCode(driveId);
                int completed = 0;

                for (int i = 0; i < parameterConfigs.Count; i++)
                {
                    var config = parameterConfigs[i];

                    statusLabels[i].Text = "写入中...";
                    statusLabels[i].ForeColor = ColorWarning;
                    statusLabels[i].Appearance.ForeColor = ColorWarning;
                    statusPictures[i].BackColor = ColorWarning;
                    // The await hands control back to the message loop, so the yellow "writing"
                    // state is painted before the synchronous Write call runs.
                    await Task.Delay(300);

                    FunCodeInfo paramInfo = funCodeService.GetFunCodeByComAddr(config.Address);
                    // If the address has no function-code entry, the scale stays 1.
                    var scale = 1;
                    if (paramInfo != null)
                    {
                        scale = paramInfo.scale;
                    }
                    // The ushort cast truncates any fractional part. With scale 1, the value 0.4
                    // is written as 0. With scale 10, it becomes 4.
                    var comdata = (ushort)(config.Value * scale);
                    var result = modbusService.Write(config.Address, comdata);

                    if (result.IsSuccess)
                    {
                        statusLabels[i].Text = "✓ 成功";
                        statusLabels[i].ForeColor = ColorSuccess;
                        statusLabels[i].Appearance.ForeColor = ColorSuccess;
                        statusPictures[i].BackColor = ColorSuccess;
                    }
                    else
                    {
                        statusLabels[i].Text = "✗ 失败";
                        statusLabels[i].ForeColor = ColorDanger;
                        statusLabels[i].Appearance.ForeColor = ColorDanger;
                        statusPictures[i].BackColor = ColorDanger;
                    }

                    UpdateProgress(++completed);
                    await Task.Delay(200);
                }

                XtraMessageBox.Show("测试完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"测试异常: {ex.Message}", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                isTesting = false;
                btn开始测试.Enabled = true;
                btn开始测试.Text = "▶ 出厂测试";
                btn开始测试.Appearance.BackColor = ColorPrimary;
                btn开始测试.Appearance.ForeColor = Color.White;
            }
        }

        #region 控制面板按钮事件

        /// <summary>
        /// Enabling is refused while the drive state reports forward or reverse running. On
        /// success, the button is restyled as enabled. Nothing here updates
        /// modbusService.EnableState, which PerformAction checks.
        /// </summary>
        private async void btn使能_Click(object sender, EventArgs e)
        {
            var driveId = projectService.GetCurrentDriveId();
            var modbusService = projectService.GetDriveModbus(driveId);
            if (modbusService == null || !modbusService.Connected)
            {
                XtraMessageBox.Show("请先连接设备", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The drive state comes from the function-code service, not from modbusService.
            var result_read = projectService.GetDriveFunCode(driveId).GetDriveState();
            if (result_read.Content.PositiveSpinRunning || result_read.Content.ReversalRunning)
            {
                XtraMessageBox.Show("请在停机状态下使能。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 正常操作：延迟100ms后再执行
            await Task.Delay(100);
            OperateResult result = await modbusService.Enable();
            if (!result.IsSuccess)
            {
                XtraMessageBox.Show($"操作失败: {result.Message}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                btn使能.Appearance.BackColor = ColorPrimary;
                btn使能.Appearance.ForeColor = Color.White;
                btn使能.Text = "⚡ 已使能";
                XtraMessageBox.Show("使能成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Unlike enabling, disabling is sent without any running-state check. On success it
        /// restores the enable button's default colours and text.
        /// </summary>
        private async void btn取消使能_Click(object sender, EventArgs e)
        {
            var driveId = projectService.GetCurrentDriveId();
            var modbusService = projectService.GetDriveModbus(driveId);
            if (modbusService == null || !modbusService.Connected)
            {
                XtraMessageBox.Show("请先连接设备", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            await Task.Delay(100);
            OperateResult result = await modbusService.Disable();
            if (!result.IsSuccess)
            {
                XtraMessageBox.Show($"操作失败: {result.Message}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                btn使能.Appearance.BackColor = Color.FromArgb(240, 244, 247);
                btn使能.Appearance.ForeColor = ColorTextDark;
                btn使能.Text = "⚡ 使能";
                XtraMessageBox.Show("取消使能成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Every run, jog and stop button goes through this method. It requires a connected drive
        /// whose EnableState is true, and it writes the given MotorOperationMode value as a single
        /// 16-bit register.
        /// </summary>
        private void PerformAction(int operationMode)
        {
            var driveId = projectService.GetCurrentDriveId();
            var modbusService = projectService.GetDriveModbus(driveId);
            if (modbusService == null || !modbusService.Connected)
            {
                XtraMessageBox.Show("请先连接设备", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!modbusService.EnableState)
            {
                XtraMessageBox.Show("请先使能", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Every run mode is written as a single value to the same address, 8192. The MotorOperationMode
            // value chosen is the command itself.
            var comAddr = ((int)MotorOperationMode.Address).ToString();
            // Convert.ToInt16 throws OverflowException for a mode value outside the short range.
            // It is not caught here.
            var result = modbusService.Write(comAddr, Convert.ToInt16(operationMode));
            if (!result.IsSuccess)
            {
                XtraMessageBox.Show($"操作失败: {result.Message}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn正转运行_Click(object sender, EventArgs e)
        {
            PerformAction((int)MotorOperationMode.PositiveDirectionRun);
        }

        /// <summary>
        /// Jogging lasts only while the button is held. MouseDown sends the jog command and MouseUp
        /// sends JogStop. If the drive is not enabled, both events show a message box.
        /// </summary>
        private void btn正转点动_MouseDown(object sender, MouseEventArgs e)
        {
            PerformAction((int)MotorOperationMode.PositiveDirectionJog);
        }

        private void btn正转点动_MouseUp(object sender, MouseEventArgs e)
        {
            PerformAction((int)MotorOperationMode.JogStop);
        }

        private void btn反转运行_Click(object sender, EventArgs e)
        {
            PerformAction((int)MotorOperationMode.ReverseDirectionRun);
        }

        private void btn反转点动_MouseDown(object sender, MouseEventArgs e)
        {
            PerformAction((int)MotorOperationMode.ReverseDirectionJog);
        }

        /// <summary>
        /// Forward and reverse jog both end with the same JogStop value.
        /// </summary>
        private void btn反转点动_MouseUp(object sender, MouseEventArgs e)
        {
            PerformAction((int)MotorOperationMode.JogStop);
        }

        /// <summary>
        /// This is the only button that sends the general Stop mode. Runs started by the forward or
        /// reverse buttons need it, because jog release only sends JogStop.
        /// </summary>
        private void btn减速停止_Click(object sender, EventArgs e)
        {
            PerformAction((int)MotorOperationMode.Stop);
        }

        #endregion
    }
}
