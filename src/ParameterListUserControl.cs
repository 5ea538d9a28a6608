/*
 * Shows the parameters of one group (funcCodeGroup) for the current drive in a grid, writes edited
 * "setValue" cells to the drive over modbus, and refreshes the shown values in the background.
 * Load binds the grid, attaches the grid handlers, starts a 100 ms progress timer and a loop that
 * calls RefreshFuncCodeGroup every 3 s while no editor is open. CustomRowCellEditForEditing picks
 * an editor for each row and sets isEdit; HiddenEditor clears it, and CellValueChanged performs
 * the write. funcCodeGroup must be set before Load, and Dispose cancels the timer and both token
 * sources.
 */
using ConverterSetting.Core;
using ConverterSetting.Core.DataBase;
using ConverterSetting.Core.Dto;
using ConverterSetting.Helper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ConverterSetting;

public partial class ParameterListUserControl : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// Every handler asks it for the current drive id and that drive's services on each call, so
    /// any of them may get null back.
    /// </summary>
    private readonly ProjectService projectService;

    /// <summary>
    /// Set when a hexadecimal row's button editor is built. The button handler reads it to know
    /// which parameter it is editing.
    /// </summary>
    private string nowEditFunCode;

    /// <summary>
    /// 关注页签名称
    /// </summary>
    public string funcCodeGroup;

    /// <summary>
    /// A new source is created for each refresh and handed to RefreshFunCodeByGroup; Dispose
    /// cancels only the latest one.
    /// </summary>
    private CancellationTokenSource readFunCodeTokenSource;

    /// <summary>
    /// Ends the background refresh loop started by updateDataTask.
    /// </summary>
    private CancellationTokenSource updateDataTokenSource;

    /// <summary>
    /// Written by the progress callback and read by ProgressTimer_Tick. Each refresh resets it to
    /// null, so the label and bar stay unchanged until the first report arrives.
    /// </summary>
    private FunCodeProgressInfo readFunCodeProgress;

    /// <summary>
    /// 更新进度条定时器
    /// </summary>
    private System.Windows.Forms.Timer progressTimer;

    /// <summary>
    /// 更新表格数组定时器
    /// </summary>
    private System.Windows.Forms.Timer updateDataTimer;

    /// <summary>
    /// Holds the text of a value being put back after a failed or offline write; empty means no
    /// restore is pending.
    /// </summary>
    private string oldSetValue = "";

    /// <summary>
    /// True from the time a setValue editor is requested until it is hidden. While it is true, the
    /// background loop skips refreshes, so refreshed values do not land on a row that is being
    /// edited.
    /// </summary>
    private bool isEdit;

    /// <summary>
    /// The grid handlers are attached in Load rather than here, so they only take effect once the
    /// control is loaded.
    /// </summary>
    public ParameterListUserControl(ProjectService projectService)
    {
        InitializeComponent();
        this.projectService = projectService;
        this.Disposed += ParameterListUserControl_Disposed;
    }


    /// <summary>
    /// 修改值事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        // Attached in Load, so it fires for changes made by the user and also for SetRowCellValue
        // calls made here. The row's funCode is looked up in the current drive's parameter list,
        // the new value is scaled, and it is written to the register at comAddr.
        var rowHandle = e.RowHandle;
        var funCode = gridView1.GetRowCellValue(rowHandle, "funCode").ToString();
        var setValue = gridView1.GetRowCellValue(rowHandle, "setValue")?.ToString();
        int id = projectService.GetCurrentDriveId();
        var modbusService = projectService.GetDriveModbus(id);
        var funCodeService = projectService.GetDriveFunCode(id);
        if (modbusService == null || funCodeService == null)
        {
            XtraMessageBox.Show("未找到当前设备连接通道。", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        var funCodeInfo = funCodeService.GetFunCode(funCode);
        if (funCodeInfo == null)
        {
            XtraMessageBox.Show("未找到当前参数。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Read-only parameters are neither written nor marked as edited.
        if (funCodeInfo.writeLevel == WriteLevelEnums.ReadOnly)
            return;
        // When a write fails or the drive is offline, the old value is put back with
        // SetRowCellValue, and that raises this event again. oldSetValue then holds the restored
        // text, so this check stops the restore from being written to the drive a second time;
        // it is cleared there, so a later edit to the same text is written.
        if (setValue == oldSetValue)//如果修改的值未发生更改，则直接跳出
        {
            oldSetValue = "";
            return;
        }
        //进行modbus设置
        var regAddr = funCodeInfo.comAddr;
        var scale = funCodeInfo.scale;
        // The register address is passed to Write as its decimal integer text.
        var readCode = $"{Convert.ToInt32(regAddr)}";
        // With the drive offline, the old value is put back and nothing is written; isEdit on the
        // parameter stays unchanged.
        if (!modbusService.Connected)
        {
            oldSetValue = e.OldValue.ToString();
            gridView1.SetRowCellValue(rowHandle, "setValue", e.OldValue);
            return;
        }
        // A value is written only when the active editor is a look-up or a spin editor. Under
        // other editors the write is skipped, but the parameter is still marked edited.
        if (gridView1.ActiveEditor is DevExpress.XtraEditors.LookUpEdit || gridView1.ActiveEditor is DevExpress.XtraEditors.SpinEdit)
        {
            // Both words start at 0 and only one is filled, by editor type. A look-up fills both
            // words, so it is written whatever the sign of scale.
            ushort writeValue = 0;
            Int16 writeValue2 = 0;
            if (gridView1.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                // For a drop-down the chosen option's value ("value：name") is written as it is,
                // whatever the scale.
                writeValue = Convert.ToUInt16(funCodeService.GetOption(setValue).Value);
                writeValue2 = (short)writeValue;
            }
            else if (gridView1.ActiveEditor is DevExpress.XtraEditors.SpinEdit)
            {
                DevExpress.XtraEditors.SpinEdit spinEdit = (DevExpress.XtraEditors.SpinEdit)gridView1.ActiveEditor;
                if (scale > 0)//如果该参数存在小数位，直接翻位处理
                {
                    // The cast truncates toward zero. With scale 10, a value of 5.67 gives 56.7,
                    // which is sent as 56.
                    writeValue = (ushort)(Convert.ToDouble(spinEdit.EditValue) * Math.Abs(scale));
                }
                else
                {
                    // A negative scale is sent as a signed 16-bit word, using the absolute scale,
                    // and a scale of zero as the value itself. With scale -10, -3.2 becomes -32.
                    // Convert.ToInt16 rounds and throws if the value is outside -32768..32767.
                    writeValue2 = Convert.ToInt16(Convert.ToDouble(spinEdit.EditValue) * Math.Max(1, Math.Abs(scale)));
                }
            }

            // A positive scale sends writeValue; zero or negative sends writeValue2.
            if (scale > 0)
            {
                // Write reports its outcome through IsSuccess. On failure the cell is put back,
                // and oldSetValue makes the event that this raises return early.
                var result = modbusService.Write(readCode, writeValue);
                if (!result.IsSuccess)
                {
                    //校验未通过还原值
                    oldSetValue = e.OldValue.ToString();
                    gridView1.SetRowCellValue(rowHandle, "setValue", e.OldValue);
                }
                else
                {
                    oldSetValue = "";
                }
            }
            else
            {
                var result = modbusService.Write(readCode, writeValue2);
                if (!result.IsSuccess)
                {
                    //校验未通过还原值
                    oldSetValue = e.OldValue.ToString();
                    gridView1.SetRowCellValue(rowHandle, "setValue", e.OldValue);
                }
                else
                {
                    oldSetValue = "";
                }
            }
        }
        // Reached after every connected, non-read-only change whose text differs from oldSetValue,
        // including failed writes.
        funCodeInfo.isEdit = true;
    }

    /// <summary>
    /// Colours only setValue cells, and re-resolves the services for every cell it paints. The text
    /// is orange when the drive is offline or the parameter has not been read, and green otherwise.
    /// It then turns light grey on a dark background when the value differs from defaultVal.
    /// </summary>
    private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
        int id = projectService.GetCurrentDriveId();
        var funCodeService = projectService.GetDriveFunCode(id);
        if (funCodeService == null)
        {
            return;
        }
        GridView view = sender as GridView;
        if (e.Column.FieldName == "setValue")
        {
            string funCode = view.GetRowCellValue(e.RowHandle, "funCode").ToString();
            string setValue = view.GetRowCellValue(e.RowHandle, "setValue").ToString();
            FunCodeInfo funCodeInfo = funCodeService.GetFunCode(funCode);
            if (funCodeInfo != null)
            {
                var modbusService = projectService.GetDriveModbus(id);
                // When no modbus service is found, only isRead decides the colour.
                if ((modbusService != null && !modbusService.Connected) || !funCodeInfo.isRead)
                {
                    e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff8352");
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00bb8b");
                }
                // Drop-down values look like "value：name" with a full-width colon. A value without
                // that colon falls through to the later branches.
                if (funCodeInfo.showLevel == ShowLevelEnums.DropDownDisplay && setValue.Contains("："))
                {
                    var value = funCodeService.GetOption(setValue).Value;
                    if (value != funCodeInfo.defaultVal)
                    {
                        e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#bcc7d8");
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#61687e");
                    }
                }
                else if (funCodeInfo.showLevel == ShowLevelEnums.HexaDecimalDisplay)
                {
                    // The default is read as a decimal integer and formatted as upper-case hex, so
                    // "255" becomes "0xFF". The comparison is exact text, so "0xff" counts as
                    // different.
                    var value = "0x" + int.Parse(funCodeInfo.defaultVal).ToString("X");
                    if (setValue != value)
                    {
                        e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#bcc7d8");
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#61687e");
                    }
                }
                else
                {
                    // Both sides are parsed as numbers, so "5" and "5.0" count as equal.
                    if (double.Parse(setValue) != double.Parse(funCodeInfo.defaultVal))
                    {
                        e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#bcc7d8");
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#61687e");
                    }
                }
            }
        }
    }

    /// <summary>
    /// isEdit is set for any cell, before any checks. Only the focused row's setValue cell gets an
    /// editor chosen here. The row's showLevel and writeLevel are compared as display text such as
    /// "0：下拉显示"; when no item is assigned, the column's shared spin editor is used.
    /// </summary>
    private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        isEdit = true;
        GridView view = sender as GridView;
        if (e.Column.FieldName == "setValue" && e.RowHandle == view.FocusedRowHandle)
        {
            var funCode = view.GetRowCellValue(e.RowHandle, "funCode").ToString();
            var showLevel = view.GetRowCellValue(e.RowHandle, "showLevel").ToString();
            var writeLevel = view.GetRowCellValue(e.RowHandle, "writeLevel").ToString();
            int id = projectService.GetCurrentDriveId();
            var funCodeService = projectService.GetDriveFunCode(id);
            if (funCodeService == null)
            {
                return;
            }
            var modbusService = projectService.GetDriveModbus(id);
            if (modbusService == null)
            {
                return;
            }
            var funCodeInfo = funCodeService.GetFunCode(funCode);
            if (funCodeInfo == null)
            {
                return;
            }
            // The column's shared editor is made read-only below for some rows only.
            e.Column.ColumnEdit.ReadOnly = false;
            // The shared editor is locked and returned before any per-row editor is built.
            if (writeLevel.Contains("只读"))//只读无法编辑
            {
                e.Column.ColumnEdit.ReadOnly = true;
                return;
            }
            // A new look-up is built on each request. If the parameter has no options, no item is
            // assigned and the shared spin editor stays in use.
            if (showLevel == "0：下拉显示")
            {
                RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                var configDatas = GetDynamicDataSource(funCode);
                if (configDatas.Any())
                {
                    repositoryItemLookUpEdit.DataSource = configDatas;
                    repositoryItemLookUpEdit.DisplayMember = "ValueMember";
                    repositoryItemLookUpEdit.ValueMember = "DisplayMember";
                    repositoryItemLookUpEdit.ShowHeader = false;
                    repositoryItemLookUpEdit.ShowFooter = false;
                    e.RepositoryItem = repositoryItemLookUpEdit;
                    view.FocusedColumn = e.Column;
                }
            }
            else if (showLevel == "1：十进制显示" || writeLevel == "3：可写不可读")
            {
                RepositoryItemSpinEdit repositoryItemSpinEdit = new RepositoryItemSpinEdit();
                decimal maxValue = Convert.ToDecimal(funCodeService.GetMaxValue(funCodeInfo.funCode));
                decimal minValue = Convert.ToDecimal(funCodeService.GetMinValue(funCodeInfo.funCode));
                repositoryItemSpinEdit.MaxValue = maxValue;
                repositoryItemSpinEdit.MinValue = minValue;
                e.RepositoryItem = repositoryItemSpinEdit;
            }
            else if (showLevel == "2：十六进制显示")
            {
                // The text box is hidden, so only the button is shown. Its click opens the input
                // dialog for the parameter remembered in nowEditFunCode.
                RepositoryItemButtonEdit buttonEdit = new RepositoryItemButtonEdit();
                buttonEdit.ButtonClick += buttonEdit_ButtonClick;
                nowEditFunCode = funCode;
                buttonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                buttonEdit.Buttons[0].Caption = ".........";
                buttonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                // A column 159 wide gives 47.7, which Convert.ToInt32 rounds to 48.
                buttonEdit.Buttons[0].Width = Convert.ToInt32(e.Column.Width * 0.3);
                e.RepositoryItem = buttonEdit;
            }
            else
            {
                e.Column.ColumnEdit.ReadOnly = true;//其他情况不可编辑
            }
        }
    }


    /// <summary>
    /// Only button index 0, the single button configured, opens the dialog. The parameter code is
    /// set before the modal ShowDialog call.
    /// </summary>
    private void buttonEdit_ButtonClick(Object s, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs args)
    {
        if (args.Button.Index == 0)
        {
            MultiBaseInputForm multiBaseInputForm = Program.GetService<MultiBaseInputForm>();
            multiBaseInputForm.funCode = nowEditFunCode;
            multiBaseInputForm.ShowDialog();
        }
    }

    /// <summary>
    /// Builds look-up rows from the options listed in the parameter's details. Each row's text is
    /// "value：name", so option 1 named Run gives "1：Run". A missing service or parameter yields an
    /// empty list.
    /// </summary>
    private List<ConfigData> GetDynamicDataSource(string funCode)
    {
        var configDatas = new List<ConfigData>();
        int id = projectService.GetCurrentDriveId();
        var funCodeService = projectService.GetDriveFunCode(id);
        if (funCodeService == null)
        {
            return configDatas;
        }
        var funCodeInfo = funCodeService.GetFunCode(funCode);
        if (funCodeInfo == null)
        {
            return configDatas;
        }
        var options = funCodeService.GetOptions(funCodeInfo.details);
        foreach (var o in options)
        {
            configDatas.Add(new ConfigData(o.Value + "：" + o.Name, o.Value));
        }
        return configDatas;
    }

    /// <summary>
    /// Returns one unit of the last decimal place shown by the value's text. For 1.50 there are two
    /// digits after the point, which gives "0.01"; a value with no point gives 1. decimal.ToString
    /// uses the current culture, so the search for '.' depends on that culture's separator.
    /// </summary>
    private decimal transGetIncrement(decimal param)
    {
        if (param.ToString().Contains('.'))
        {
            if (param.ToString().Split('.').Length < 2)
            {
                return 0.1m;
            }
            int count = param.ToString().Split('.')[1].Length;
            string sum = "0.";
            for (int i = 1; i < count; i++)
            {
                sum += "0";
            }
            sum += "1";
            return decimal.Parse(sum);
        }
        return 1m;
    }

    /// <summary>
    /// If no service is found, the grid stays unbound, and no handlers, timer or loop are started.
    /// RefreshFuncCodeGroup later casts DataSource to List&lt;FunCodeResponse&gt;, so the data
    /// bound here must be that list.
    /// </summary>
    private void ParameterListUserControl_Load(object sender, EventArgs e)
    {
        int id = projectService.GetCurrentDriveId();
        var funCodeService = projectService.GetDriveFunCode(id);
        if (funCodeService == null)
        {
            return;
        }
        var funCodes = funCodeService.GetFunCodeResponses(funcCodeGroup);
        gridControl1.DataSource = funCodes;
        gridControl1.Dock = DockStyle.Fill;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsFind.AlwaysVisible = false;
        gridView1.RowCellStyle += GridView1_RowCellStyle;
        gridView1.CellValueChanged += GridView1_CellValueChanged;
        gridView1.MouseDown += gridView1_MouseDown;
        //更新进度条
        progressTimer = new System.Windows.Forms.Timer();
        progressTimer.Interval = 100;
        progressTimer.Start();
        progressTimer.Tick += ProgressTimer_Tick;

        // Starts the periodic refresh only after the grid is bound and the handlers are attached.
        updateDataTask();
    }


    /// <summary>
    /// StartNew with an async lambda returns as soon as the lambda first awaits; the loop then
    /// continues on pool threads. Cancellation is only checked at the top of each pass, so the loop
    /// stops after the current sleep.
    /// </summary>
    private void updateDataTask()
    {
        updateDataTokenSource = new System.Threading.CancellationTokenSource();
        Task.Factory.StartNew(async () =>
        {
            while (!updateDataTokenSource.IsCancellationRequested)
            {
                try
                {
                    if (!isEdit)
                    {
                        await RefreshFuncCodeGroup();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs even after a swallowed exception, keeping passes at least 3 s apart
                    // plus the time each refresh takes.
                    System.Threading.Thread.Sleep(3000);
                }
            }
        }, updateDataTokenSource.Token);
    }

    /// <summary>
    /// 更新进度条
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ProgressTimer_Tick(object sender, EventArgs e)
    {
        // Runs on the UI thread every 100 ms. It shows the parameter being read and the count, or
        // a completion text once CurrentCount reaches SumCount, and it leaves the display
        // unchanged while there is no progress or after an error.
        try
        {
            if (readFunCodeProgress == null || readFunCodeProgress.IsError)
                return;
            if (readFunCodeProgress.CurrentCount == readFunCodeProgress.SumCount)
            {
                if (readFunCodeProgress != null && labelControl3 != null)
                    labelControl3.Text = $"正在处理：读取完成！！！ ({readFunCodeProgress.CurrentCount}/{readFunCodeProgress.SumCount})";
            }
            else
            {
                labelControl3.Text = $"正在处理：{readFunCodeProgress.CurrentFunCode} ({readFunCodeProgress.CurrentCount}/{readFunCodeProgress.SumCount})";
            }
            if (readFunCodeProgress != null)
                progressBarControl1.Position = readFunCodeProgress.GetProgress();
        }
        catch (Exception)
        {
            //ignore error control was close
        }
    }

    /// <summary>
    /// Passed to RefreshFunCodeByGroup as its progress callback. It stores each report for the
    /// timer and updates the controls itself only on error or at 100 %.
    /// </summary>
    private void FunCodeService_ReadFunCodeProgressEvent(FunCodeProgressInfo e)
    {
        readFunCodeProgress = e;
        if (e.IsError)//错误处理
        {
            try
            {
                // The error display is posted only when a handle exists and the call comes from
                // another thread.
                if (IsHandleCreated && progressBarControl1.InvokeRequired)
                    BeginInvoke(new System.Action(() =>
                    {
                        progressBarControl1.Position = 0;
                        progressBarControl1.Visible = false;
                        labelControl1.Visible = true;
                        labelControl1.Text = "错误提示：" + e.ErrorMessage;
                    }));
            }
            catch (Exception)
            {
                //ignore error control was close
            }
            return;
        }
        if (e.GetProgress() == 100)//读取完成
        {
            try
            {
                // Invoke blocks the reporting thread until the UI thread has hidden the bar and
                // labels.
                if (IsHandleCreated)
                    Invoke(new System.Action(() =>
                    {
                        labelControl3.Text = "";
                        progressBarControl1.Position = 0;
                        progressBarControl1.Visible = false;
                        labelControl3.Visible = false;
                        labelControl1.Visible = false;
                    }));
            }
            catch (Exception)
            {
                //ignore error control was close
            }
        }
    }

    /// <summary>
    /// A single left click in a cell only focuses it, and a double click opens the editor. Marking
    /// the event handled stops the grid's own click handling; other buttons and clicks outside
    /// cells pass through.
    /// </summary>
    private void gridView1_MouseDown(object sender, MouseEventArgs e)
    {
        //让单元格单击显示编辑框
        GridView view = sender as GridView;
        GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
        if (hitInfo.InRowCell && e.Button == MouseButtons.Left)
        {
            if (e.Clicks == 1)
            {//单击显示编辑
                view.FocusedColumn = hitInfo.Column;
                view.FocusedRowHandle = hitInfo.RowHandle;
            }
            else if (e.Clicks == 2)
            {//双击进入编辑模式
                view.ShowEditor();
            }
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
    }

    /// <summary>
    /// A manual refresh down the same path as the loop; it does not check isEdit.
    /// </summary>
    private async void simpleButton2_Click_1(object sender, EventArgs e)
    {
        await RefreshFuncCodeGroup();
    }



    /// <summary>
    /// 读取当前组所有功能码
    /// </summary>
    /// <returns></returns>
    public async Task RefreshFuncCodeGroup()
    {
        // An empty group does nothing. Every control update is posted with BeginInvoke, so the
        // method can run on the loop's pool thread.
        if (!string.IsNullOrEmpty(funcCodeGroup))
        {
            //刷新进度
            readFunCodeProgress = null;
            BeginInvoke(new System.Action(() =>
            {
                if (IsHandleCreated)
                {
                    progressBarControl1.Visible = true;
                    labelControl3.Visible = true;
                    labelControl3.Text = "";
                    progressBarControl1.Position = 0;
                }
            }));

            // The previous source is replaced without being cancelled.
            readFunCodeTokenSource = new CancellationTokenSource();
            int id = projectService.GetCurrentDriveId();
            var funCodeService = projectService.GetDriveFunCode(id);
            if (funCodeService == null)
            {
                return;
            }
            await funCodeService.RefreshFunCodeByGroup(funcCodeGroup, readFunCodeTokenSource, false, FunCodeService_ReadFunCodeProgressEvent);
            // Only setValue is copied into the objects already bound, matched by funCode. Rows
            // keep their identity, and rows with no match keep their old value; RefreshDataSource
            // then repaints the grid.
            var funCodes = funCodeService.GetFunCodeResponses(funcCodeGroup);
            BeginInvoke(new System.Action(() =>
            {
                if (IsHandleCreated)
                {
                    foreach (var funCode in (gridControl1.DataSource as List<FunCodeResponse>))
                    {
                        var newFunCode = funCodes.FirstOrDefault(f => f.funCode == funCode.funCode);
                        if (newFunCode != null)
                        {
                            funCode.setValue = newFunCode.setValue;
                        }
                    }
                    gridControl1.RefreshDataSource();
                }
            }));
        }
    }
    private void simpleButton4_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Stops the timer and cancels the latest read and the loop; the loop exits at its next check.
    /// </summary>
    private void ParameterListUserControl_Disposed(object sender, EventArgs e)
    {
        progressTimer?.Stop();
        readFunCodeTokenSource?.Cancel();
        updateDataTokenSource?.Cancel();
    }

    private void gridView1_HiddenEditor(object sender, EventArgs e)
    {
        // The background loop resumes refreshing on its next pass.
        isEdit = false;//编辑框消失后允许自动更新任务读取
    }
}
