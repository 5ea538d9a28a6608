using ConverterSetting.Core.DataBase;
using ConverterSetting.Core.Dto;
using ConverterSetting.Entity;
using ConverterSetting.Helper;
using HslCommunication;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ConverterSetting.Core
{
    /// <summary>
    /// The function-code table of one drive: the FUNCODE rows with their current values, the code
    /// groups, and the reads of those codes and of the status words from the drive.
    /// </summary>
    public class FunCodeService
    {
        private readonly SqlSugarClient sqlSugarClient;
        private readonly IModbusBaseService modbusService;
        private readonly DriveModel driveModel;

        private List<FunCodeInfo> funCodes = new List<FunCodeInfo>();
        private List<FunCodeGroup> funCodeGroups = new List<FunCodeGroup>();

        /// <summary>
        /// funCodes hidden by the table (hide not 0 or showLevel HideDisplay)
        /// </summary>
        private HashSet<string> hiddenFunCodes = new HashSet<string>();

        /// <summary>
        /// 状态字1 and 状态字2 (0x2100, 0x2101)
        /// </summary>
        private readonly string driveStateAddress = 0x2100.ToString();

        public FunCodeService(SqlSugarClient sqlSugarClient, IModbusBaseService modbusService, DriveModel driveModel)
        {
            this.sqlSugarClient = sqlSugarClient;
            this.modbusService = modbusService;
            this.driveModel = driveModel;
        }

        /// <summary>
        /// Loads the codes and the groups from the database. It runs synchronously, so a caller may
        /// Wait() on it from the UI thread.
        /// </summary>
        public Task LoadData()
        {
            var rows = sqlSugarClient.Queryable<FUNCODE>().ToList();
            funCodes = rows.Select(p =>
            {
                var writeLevel = (WriteLevelEnums)Convert.ToInt32(p.writeLevel);
                var showLevel = (ShowLevelEnums)Convert.ToInt32(p.showLevel);
                return new FunCodeInfo
                {
                    groupNum = p.funCode.Split('.')[0],
                    funCode = p.funCode,
                    ethAddr = p.ethAddr,
                    comAddr = p.comAddr,
                    name = p.name,
                    defaultVal = p.defaultVal,
                    currentValue = p.defaultVal,
                    scale = Convert.ToInt32(p.scale),
                    writeLevel = writeLevel,
                    showLevel = showLevel,
                    writeLevelInfo = new OptionInfo { Name = GetDescription(writeLevel), Value = ((int)writeLevel).ToString() },
                    showLevelInfo = new OptionInfo { Name = GetDescription(showLevel), Value = ((int)showLevel).ToString() },
                    options = showLevel == ShowLevelEnums.DropDownDisplay ? GetOptions(p.details) : new List<OptionInfo>(),
                    minVal = p.minVal,
                    maxVal = p.maxVal,
                    unit = p.unit,
                    details = p.details,
                };
            }).OrderBy(p => p.funCode).ToList();
            hiddenFunCodes = new HashSet<string>(rows.Where(p => p.hide != 0 || Convert.ToInt32(p.showLevel) == (int)ShowLevelEnums.HideDisplay).Select(p => p.funCode));
            funCodeGroups = sqlSugarClient.Queryable<SYSCONFIG>().Where(p => p.groupCode == "FunCodeGroup").ToList()
                .OrderBy(p => Convert.ToInt32(p.orderNo))
                .Select(p => new FunCodeGroup { Key = p.code, Name = p.code, Description = p.name })
                .ToList();
            return Task.CompletedTask;
        }

        private static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>
        /// The groups that show at least one code
        /// </summary>
        public List<FunCodeGroup> GetOpenFunCodeGroups()
        {
            return funCodeGroups.Where(g => funCodes.Any(p => p.groupNum == g.Key && !hiddenFunCodes.Contains(p.funCode))).ToList();
        }

        public List<FunCodeInfo> GetFunCodes()
        {
            return funCodes;
        }

        public FunCodeInfo GetFunCode(string funCode)
        {
            return funCodes.FirstOrDefault(p => p.funCode == funCode);
        }

        public FunCodeInfo GetFunCodeByComAddr(string comAddr)
        {
            return funCodes.FirstOrDefault(p => p.comAddr == comAddr);
        }

        /// <summary>
        /// key is funCode, value is its current value
        /// </summary>
        public Dictionary<string, string> GetFunCodeValues()
        {
            return funCodes.ToDictionary(p => p.funCode, p => p.currentValue);
        }

        /// <summary>
        /// Puts back the values a project saved for this drive (key funCode); codes the table no
        /// longer holds are passed over
        /// </summary>
        public void SetFunCodeValues(Dictionary<string, string> funCodeValues)
        {
            foreach (var funCodeValue in funCodeValues ?? new Dictionary<string, string>())
            {
                var funCode = GetFunCode(funCodeValue.Key);
                if (funCode != null)
                {
                    funCode.currentValue = funCodeValue.Value;
                }
            }
        }

        public double GetMinValue(string funCode)
        {
            return double.Parse(GetFunCode(funCode).minVal);
        }

        public double GetMaxValue(string funCode)
        {
            return double.Parse(GetFunCode(funCode).maxVal);
        }

        /// <summary>
        /// details holds one choice a line, as "value：name" with a full-width colon
        /// </summary>
        public List<OptionInfo> GetOptions(string details)
        {
            return (details ?? "").Split('\n').Where(p => p.Contains("：")).Select(p => GetOption(p.Trim())).ToList();
        }

        /// <summary>
        /// "value：name" to its option
        /// </summary>
        public OptionInfo GetOption(string option)
        {
            var index = option.IndexOf('：');
            return new OptionInfo { Value = option.Substring(0, index), Name = option.Substring(index + 1) };
        }

        /// <summary>
        /// A value in the form the grid shows it: "value：name" for a drop-down, 0x and upper-case
        /// digits for hex, else the number.
        /// </summary>
        private string GetDisplayValue(FunCodeInfo funCode)
        {
            if (funCode.showLevel == ShowLevelEnums.DropDownDisplay)
            {
                var option = funCode.options.FirstOrDefault(p => p.Value == funCode.currentValue);
                return option is null ? funCode.currentValue : option.Value + "：" + option.Name;
            }
            if (funCode.showLevel == ShowLevelEnums.HexaDecimalDisplay)
            {
                return "0x" + int.Parse(funCode.currentValue).ToString("X");
            }
            return funCode.currentValue;
        }

        /// <summary>
        /// The group's shown codes, in funCode order
        /// </summary>
        public List<FunCodeResponse> GetFunCodeResponses(string group)
        {
            return funCodes.Where(p => p.groupNum == group && !hiddenFunCodes.Contains(p.funCode)).Select(p => new FunCodeResponse
            {
                funCode = p.funCode,
                ethAddr = p.ethAddr,
                comAddr = p.comAddr,
                name = p.name,
                defaultVal = p.defaultVal,
                setValue = GetDisplayValue(p),
                scale = p.scale.ToString(),
                writeLevel = p.writeLevelInfo.Value + "：" + p.writeLevelInfo.Name,
                showLevel = p.showLevelInfo.Value + "：" + p.showLevelInfo.Name,
                minVal = p.minVal,
                maxVal = p.maxVal,
                unit = p.unit,
                details = p.details,
                description = p.description,
            }).ToList();
        }

        /// <summary>
        /// Reads the group's codes from the drive, write-only codes left out, hidden ones only when
        /// readHidden is set. Progress is reported after each code; a lost link or a failed read
        /// ends the pass with an error progress.
        /// </summary>
        public Task RefreshFunCodeByGroup(string group, CancellationTokenSource tokenSource, bool readHidden, Action<FunCodeProgressInfo> progress)
        {
            var readCodes = funCodes.Where(p => p.groupNum == group && p.writeLevel != WriteLevelEnums.WritableAndUnreadable
                && (readHidden || !hiddenFunCodes.Contains(p.funCode))).ToList();
            return Task.Run(() =>
            {
                for (int i = 0; i < readCodes.Count && !tokenSource.IsCancellationRequested; i++)
                {
                    var funCode = readCodes[i];
                    if (!modbusService.Connected)
                    {
                        progress(new FunCodeProgressInfo { SumCount = readCodes.Count, CurrentCount = i, CurrentFunCode = funCode.funCode, IsError = true, ErrorMessage = "设备未连接" });
                        return;
                    }
                    OperateResult result;
                    double value;
                    if (funCode.scale < 0)
                    {
                        var signedResult = modbusService.ReadInt16(funCode.comAddr);
                        result = signedResult;
                        value = signedResult.Content;
                    }
                    else
                    {
                        var unsignedResult = modbusService.ReadUInt16(funCode.comAddr);
                        result = unsignedResult;
                        value = unsignedResult.Content;
                    }
                    if (!result.IsSuccess)
                    {
                        progress(new FunCodeProgressInfo { SumCount = readCodes.Count, CurrentCount = i, CurrentFunCode = funCode.funCode, IsError = true, ErrorMessage = funCode.funCode + " " + result.Message });
                        return;
                    }
                    funCode.currentValue = (value / Math.Max(1, Math.Abs(funCode.scale))).ToString();
                    funCode.isRead = true;
                    progress(new FunCodeProgressInfo { SumCount = readCodes.Count, CurrentCount = i + 1, CurrentFunCode = funCode.funCode });
                }
            });
        }

        /// <summary>
        /// The current value of the code whose funCode or comAddr is key, as the multi-base editor
        /// takes it: 0x and hex digits for a hex code, else the number; "" when there is none.
        /// </summary>
        public string GetCurrentValue(string key)
        {
            var funCode = funCodes.FirstOrDefault(p => p.funCode == key || p.comAddr == key);
            if (funCode is null)
            {
                return "";
            }
            return funCode.showLevel == ShowLevelEnums.HexaDecimalDisplay ? GetDisplayValue(funCode) : funCode.currentValue;
        }

        /// <summary>
        /// Reads status words 1 and 2 into the lamps' flags
        /// </summary>
        public OperateResult<DriveState> GetDriveState()
        {
            if (!modbusService.Connected)
            {
                return new OperateResult<DriveState> { IsSuccess = false, Message = "设备未连接" };
            }
            var result = modbusService.ReadUInt16(driveStateAddress, 2);
            if (!result.IsSuccess)
            {
                return new OperateResult<DriveState> { IsSuccess = false, Message = result.Message };
            }
            int status = result.Content[0];
            int status2 = result.Content[1];
            // 状态字2: bit 0 ready, bit 4 overload pre-alarm, bits 5-6 control source
            int controlSource = (status2 >> 5) & 3;
            return new OperateResult<DriveState>
            {
                IsSuccess = true,
                Content = new DriveState
                {
                    PositiveSpinRunning = status == 1,
                    ReversalRunning = status == 2,
                    FrequencyConverterDown = status == 3,
                    FrequencyConverterFault = status == 4,
                    FrequencyConverterPOFFStatus = status == 5,
                    NotReadyToRun = (status2 & 1) == 0,
                    OperationalReadines = (status2 & 1) == 1,
                    NoOverloadWarning = (status2 & 0x10) == 0,
                    OverloadWarning = (status2 & 0x10) != 0,
                    KeyboardControl = controlSource == 0,
                    TerminalControl = controlSource == 1,
                    CommunicationControl = controlSource == 2,
                }
            };
        }
    }
}
