/*
 * Polls the current drive's status every two seconds and shows each of twelve status flags as a
 * green image when set and a grey image when not. Load attaches a Disposed handler, creates and
 * starts a 2000 ms WinForms timer, and calls GetDriveState once, so the first reading does not
 * wait for the first tick. Each tick calls GetDriveState again. GetDriveState asks projectService
 * for the current drive id, reads that drive's state, and then sets every image. If the read
 * fails, every image is set to grey. faultTimer is declared with the layout fields but is created
 * only in Load.
 */
using System;
using DevExpress.XtraEditors;
using ConverterSetting.Core;
using ConverterSetting.Core.Dto;
using System.Windows.Forms;
using ConverterSetting.Properties;

namespace ConverterSetting
{
    public partial class DriveStateUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        // 服务
        private readonly ProjectService projectService;

        /// <summary>
        /// The injected service is stored and used on every poll, so it must be non-null before the
        /// control's Load event fires.
        /// </summary>
        public DriveStateUserControl(ProjectService projectService)
        {
            // InitializeComponent also subscribes DriveStateUserControl_Load to Load, which is
            // where polling begins.
            InitializeComponent();
            this.projectService = projectService;
        }

        /// <summary>
        /// 窗体释放资源时进行如下操作：停止定时任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DriveStateUserControl_Disposed(object sender, EventArgs e)
        {
            // faultTimer is assigned only in Load, after this handler is attached. The null check
            // covers a timer that was never created.
            if (faultTimer != null)
            {
                // 停止定时器
                faultTimer.Stop();
            }
        }

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so GetDriveState can set the
        /// PictureBox images directly without marshalling.
        /// </summary>
        private void DriveStateUserControl_Load(object sender, EventArgs e)
        {
            // 注册事件
            this.Disposed += DriveStateUserControl_Disposed;

            //初始化定时器
            faultTimer = new Timer
            {
                Interval = 2000
            };
            // Tick is subscribed before Start, so the first tick, 2000 ms later, is handled.
            faultTimer.Tick += FaultTimer_Tick;
            //启动定时器
            faultTimer.Start();
            //获取设备状态
            GetDriveState();
        }

        private void FaultTimer_Tick(object sender, EventArgs e)
        {
            // Each tick performs a full re-read. A slow read blocks the UI thread for its whole
            // duration.
            GetDriveState();
        }
        /// <summary>
        /// Public, so callers can force an immediate refresh between ticks. Its only outputs are
        /// the twelve images; it returns nothing.
        /// </summary>
        public void GetDriveState()
        {
            // The drive id is fetched on every call, so a change of current drive shows up on the
            // next poll, at most about 2 s later.
            int driveId = projectService.GetCurrentDriveId();
            // The result carries IsSuccess and Content. Content is read only when IsSuccess is
            // true; otherwise every image is set to grey.
            var result = projectService.GetDriveFunCode(driveId).GetDriveState();
            //判断是否成功
            if (result.IsSuccess)
            {
                // Each flag maps on its own to one image. For example, PositiveSpinRunning true
                // and ReversalRunning false give a green PositiveSpinImg and a grey ReversalImg.
                // Paired flags are not checked against each other.
                DriveState driveState = result.Content;
                //正转运行中
                if (driveState.PositiveSpinRunning)
                {
                    // Images are swapped on every poll, even when the value has not changed, so
                    // each image always reflects the latest read.
                    PositiveSpinImg.Image = Resources.green;
                }
                else
                {
                    PositiveSpinImg.Image = Resources.grey;
                }
                //反转运行中
                if (driveState.ReversalRunning)
                {
                    ReversalImg.Image = Resources.green;
                }
                else
                {
                    ReversalImg.Image = Resources.grey;
                }
                //变频器停机中
                if (driveState.FrequencyConverterDown)
                {
                    FrequencyDownImg.Image = Resources.green;
                }
                else
                {
                    FrequencyDownImg.Image = Resources.grey;
                }
                //变频器故障中
                if (driveState.FrequencyConverterFault)
                {
                    FrequencyFaultImg.Image = Resources.green;
                }
                else
                {
                    FrequencyFaultImg.Image = Resources.grey;
                }
                //变频器POFF状态
                if (driveState.FrequencyConverterPOFFStatus)
                {
                    FrequencyPOFFImg.Image = Resources.green;
                }
                else
                {
                    FrequencyPOFFImg.Image = Resources.grey;
                }
                //运行准备未就绪
                if (driveState.NotReadyToRun)
                {
                    NotReadyToRunImg.Image = Resources.green;
                }
                else
                {
                    NotReadyToRunImg.Image = Resources.grey;
                }
                //运行准备就绪
                if (driveState.OperationalReadines)
                {
                    OperationalReadinesImg.Image = Resources.green;
                }
                else
                {
                    OperationalReadinesImg.Image = Resources.grey;
                }
                //未过载预报警
                if (driveState.NoOverloadWarning)
                {
                    NoOverloadWarningImg.Image = Resources.green;
                }
                else
                {
                    NoOverloadWarningImg.Image = Resources.grey;
                }
                //过载预报警
                if (driveState.OverloadWarning)
                {
                    OverloadWarningImg.Image = Resources.green;
                }
                else
                {
                    OverloadWarningImg.Image = Resources.grey;
                }
                //键盘控制
                if (driveState.KeyboardControl)
                {
                    KeyboardControlImg.Image = Resources.green;
                }
                else
                {
                    KeyboardControlImg.Image = Resources.grey;
                }
                //端子控制
                if (driveState.TerminalControl)
                {
                    TerminalControlImg.Image = Resources.green;
                }
                else
                {
                    TerminalControlImg.Image = Resources.grey;
                }
                //通讯控制
                if (driveState.CommunicationControl)
                {
                    CommunicationControlImg.Image = Resources.green;
                }
                else
                {
                    // Reaching this branch means the read succeeded. The failure branch greys the
                    // same twelve images in the same order, so a failed read never leaves a stale
                    // green image.
                    CommunicationControlImg.Image = Resources.grey;
                }
            }
            else {
                //正转运行中
                PositiveSpinImg.Image = Resources.grey;
                //反转运行中
                ReversalImg.Image = Resources.grey;
                //变频器停机中
                FrequencyDownImg.Image = Resources.grey;
                //变频器故障中
                FrequencyFaultImg.Image = Resources.grey;
                //变频器POFF状态
                FrequencyPOFFImg.Image = Resources.grey;
                //运行准备未就绪
                NotReadyToRunImg.Image = Resources.grey;
                //运行准备就绪
                OperationalReadinesImg.Image = Resources.grey;
                //未过载预报警
                NoOverloadWarningImg.Image = Resources.grey;
                //过载预报警
                OverloadWarningImg.Image = Resources.grey;
                //键盘控制
                KeyboardControlImg.Image = Resources.grey;
                //端子控制
                TerminalControlImg.Image = Resources.grey;
                //通讯控制
                CommunicationControlImg.Image = Resources.grey;
            }
        }

        private void groupControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
    }
}
