/*
 * Keeps the open project's drives in memory and saves them to, and loads them from, one indented
 * JSON file per project, while a database table keeps the recently opened projects. Each drive is
 * keyed by its station number and has a DriveInfo, a FunCodeService for its parameters, and a
 * Modbus service. A TCP Modbus service is keyed by (ip, port) and shared by every station on that
 * endpoint, while a COM service is keyed by ("", station), and driveModbusIpDic records which
 * endpoint each TCP station uses so a delete can tell whether the endpoint is still in use. Each
 * change to the drive set rebuilds the navigation tree and pushes it through ProjectTreeRefresh. A
 * background loop started by the constructor checks the current drive's link every 3 seconds until
 * Dispose cancels it.
 */
using ConverterSetting.Core.DataBase;
using ConverterSetting.Core.Dto;
using ConverterSetting.Entity;
using ConverterSetting.Helper;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DriveInfo = ConverterSetting.Core.Dto.DriveInfo;
using DriveType = ConverterSetting.Core.Dto.DriveType;

namespace ConverterSetting.Core
{
    /// <summary>
    /// Every method's driveId is the drive's station number, because each dictionary is keyed by
    /// station.
    /// </summary>
    public class ProjectService : IDisposable
    {
        private readonly NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Together with version this forms the prefix of both new project names and drive names;
        /// GetProjectTree declares a local variable of the same name that hides this field.
        /// </summary>
        private readonly string driveName = "DORSARIA";
        private readonly string version = "V1.00";

        /// <summary>
        /// key is driveId, value is drive function code
        /// </summary>
        public ConcurrentDictionary<int, FunCodeService> driveFunCodeDic = new ConcurrentDictionary<int, FunCodeService>();

        /// <summary>
        /// key is (ip, port) for TCP, ("", station) for COM
        /// </summary>
        private ConcurrentDictionary<(string, int), IModbusBaseService> driveModbusDic = new ConcurrentDictionary<(string, int), IModbusBaseService>();

        /// <summary>
        /// key is driveInfo.Station
        /// </summary>
        private ConcurrentDictionary<int, (string, int)> driveModbusIpDic = new ConcurrentDictionary<int, (string, int)>();


        /// <summary>
        /// Drives List
        /// </summary>
        private ConcurrentDictionary<int, DriveInfo> driveDic = new ConcurrentDictionary<int, DriveInfo>();

        /// <summary>
        /// Drive state polling cancellation
        /// </summary>
        private CancellationTokenSource driveStateTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectService()
        {
            // The polling loop starts at construction and does nothing while currentDriveId is
            // still 0, that is until a drive is created, opened or selected.
            UpdateDriveState();
        }


        /// <summary>
        /// Get the drive function code service
        /// </summary>
        /// <param name="driveId">driveId</param>
        /// <returns>function code service</returns>
        public FunCodeService GetDriveFunCode(int driveId)
        {
            // Returns null for an unknown id, since TryGetValue leaves the out value at its
            // default.
            driveFunCodeDic.TryGetValue(driveId, out var driveInstance);
            return driveInstance;
        }

        /// <summary>
        /// Get the drive's TCP connection
        /// </summary>
        /// <param name="driveId">driveId</param>
        /// <returns>TCP connection / RTU connection</returns>
        public IModbusBaseService GetDriveModbus(int driveId)
        {
            // The DriveInfo decides which key form to use, so an unknown driveId gives null before
            // any Modbus lookup.
            var driveInfo = GetDriveInfo(driveId);
            if (driveInfo is null)
            {
                return null;
            }
            // TCP drives are found by endpoint, so two stations at the same (ip, port) get the
            // same service instance.
            if (driveInfo != null && driveInfo.DriveType == DriveType.TCP)
            {
                (string, int) key = (driveInfo.Ip, driveInfo.Port);
                driveModbusDic.TryGetValue(key, out var driveModbus);
                return driveModbus;
            }
            else
            {
                // The empty string matches the string.Empty key that CreateComDrive stores.
                driveModbusDic.TryGetValue(("", driveInfo.Station), out var driveModbus);
                return driveModbus;
            }
        }

        /// <summary>
        /// Get the drive's information
        /// </summary>
        /// <param name="driveId">driveId</param>
        /// <returns>drive information</returns>
        public DriveInfo GetDriveInfo(int driveId)
        {
            driveDic.TryGetValue(driveId, out var driveInfo);
            return driveInfo;
        }

        /// <summary>
        /// Set the current drive id
        /// </summary>
        /// <param name="driveId">driveId</param>
        public void SetCurrentDriveId(int driveId)
        {
            // The drive must already exist, since its DriveInfo and Modbus service are used at
            // once; the station is handed to the Modbus service, which for TCP may be shared by
            // several stations, before DriveChange listeners are told.
            this.currentDriveId = driveId;
            var driveInfo = GetDriveInfo(driveId);
            var modbusService = GetDriveModbus(driveId);
            modbusService.SetStation(driveInfo.Station);
            m_DriveChange.Invoke(this, driveId);
        }

        /// <summary>
        /// Get the current drive id
        /// </summary>
        /// <returns>current drive id</returns>
        public int GetCurrentDriveId()
        {
            return this.currentDriveId;
        }

        /// <summary>
        /// Get the drives
        /// </summary>
        /// <returns>drives</returns>
        public List<DriveInfo> GetDrives()
        {
            // Returns a snapshot copy, so callers may iterate it while drives are added or
            // removed; its order follows the dictionary's enumeration.
            return this.driveDic.Values.ToList();
        }

        /// <summary>
        /// Get all Modbus services
        /// </summary>
        /// <returns>Modbus services</returns>
        public List<IModbusBaseService> GetAllModbusService()
        {
            // A TCP service shared by several stations appears once here, since the list comes
            // from the endpoint-keyed dictionary.
            return this.driveModbusDic.Values.ToList();
        }

        /// <summary>
        /// Save drive function code
        /// </summary>
        /// <param name="driveId">driveId</param>
        /// <param name="filePath">filePath</param>
        public void SaveDriveFunCode(int driveId, string filePath)
        {
            // An unknown drive writes nothing and creates no file.
            var funCode = GetDriveFunCode(driveId);
            if (funCode is null)
            {
                return;
            }
            var funCodeValues = funCode.GetFunCodeValues();
            string json = JsonSerializer.Serialize(funCodeValues, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(filePath, json, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Get the drive list
        /// </summary>
        /// <returns>drive list</returns>
        public List<DriveListInfo> GetDriveListInfo()
        {
            var drives = GetDrives();
            var driveInfos = new List<DriveListInfo>();
            foreach (var drive in drives)
            {
                // The label is the display text for online when the drive's Modbus service reports
                // Connected, and for offline otherwise.
                var connected = GetDriveModbus(drive.Station).Connected;
                driveInfos.Add(new DriveListInfo
                {
                    Id = drive.Station,
                    DriveType = drive.DriveType == DriveType.TCP ? "TCP/IP" : "COM",
                    Name = drive.Name,
                    Station = drive.Station,
                    ConnectionState = connected ? "在线" : "离线"
                });
            }
            return driveInfos;
        }

        /// <summary>
        /// Project file tree
        /// </summary>
        /// <returns>Project file tree</returns>
        public List<TreeMenu> GetProjectTree()
        {
            // The project root has Id "0" and names itself as its own parent; every drive node
            // hangs under it.
            List<TreeMenu> treeList = new List<TreeMenu>();
            treeList.Add(new TreeMenu
            {
                Id = "0",
                ParentId = "0",
                Name = this.projectName,
                ImgIndex = TreeType.Project,
            });
            var driveIds = driveDic.Keys;
            foreach (var driveId in driveIds)
            {
                // Child ids derive from the station. For station 3 the prefix is 300, the
                // function-code group is the integer sum 301 with children such as "301-<key>",
                // while the later pages join the prefix and a digit as text, so the control panel
                // gets "3002" and the drive log "3007".
                var prefix = driveId * 100;
                var driveName = driveDic[driveId].Name;
                treeList.Add(new TreeMenu
                {
                    Id = driveId.ToString(),
                    DriveId = driveId,
                    ParentId = "0",
                    Name = driveName,
                    ImgIndex = TreeType.Drive
                });
                var funCodeGroupId = prefix + 1;
                treeList.Add(new TreeMenu
                {
                    Id = funCodeGroupId.ToString(),
                    DriveId = driveId,
                    ParentId = driveId.ToString(),
                    Name = "功能码",
                    ImgIndex = TreeType.FunCodeGroup
                });
                // The indexer expects a function-code service for every drive in driveDic, which
                // holds because CreateTcpDrive and CreateComDrive add both entries together.
                var funCodeGroups = driveFunCodeDic[driveId].GetOpenFunCodeGroups();
                foreach (var funCodeGroup in funCodeGroups)
                {
                    // Only the groups returned by GetOpenFunCodeGroups become nodes, each named by
                    // its group name, a space and its description.
                    treeList.Add(new TreeMenu
                    {
                        Id = $"{funCodeGroupId}-{funCodeGroup.Key}",
                        FunCode = funCodeGroup.Key,
                        DriveId = driveId,
                        ParentId = funCodeGroupId.ToString(),
                        Name = funCodeGroup.Name + " " + funCodeGroup.Description,
                        ImgIndex = TreeType.FunCode
                    });
                }
                treeList.Add(new TreeMenu
                {
                    Id = prefix + "2",
                    DriveId = driveId,
                    ParentId = driveId.ToString(),
                    Name = "控制面板",
                    ImgIndex = TreeType.Control
                });
                treeList.Add(new TreeMenu
                {
                    Id = prefix + "3",
                    DriveId = driveId,
                    ParentId = driveId.ToString(),
                    Name = "比较默认值",
                    ImgIndex = TreeType.CompareDefault
                });
                treeList.Add(new TreeMenu
                {
                    Id = prefix + "4",
                    DriveId = driveId,
                    ParentId = driveId.ToString(),
                    Name = "设备故障状态",
                    ImgIndex = TreeType.DriveFault
                });
                treeList.Add(new TreeMenu
                {
                    Id = prefix + "5",
                    DriveId = driveId,
                    ParentId = driveId.ToString(),
                    Name = "设备状态",
                    ImgIndex = TreeType.DriveState
                });
                treeList.Add(new TreeMenu
                {
                    Id = prefix + "6",
                    DriveId = driveId,
                    ParentId = driveId.ToString(),
                    Name = "变频器参数设置",
                    ImgIndex = TreeType.FrequencyConverter
                });
                treeList.Add(new TreeMenu
                {
                    Id = prefix + "7",
                    DriveId = driveId,
                    ParentId = driveId.ToString(),
                    Name = "变频器日志",
                    ImgIndex = TreeType.DriveLog
                });
            }
            return treeList;
        }

        /// <summary>
        /// Drive list refresh
        /// </summary>
        public void ProjectRefresh()
        {
            // The whole tree is rebuilt on every refresh rather than patched.
            var treeList = GetProjectTree();
            m_ProjectTreeRefresh.Invoke(this, treeList);
        }

        /// <summary>
        /// Auto set project name
        /// </summary>
        /// <returns>projectName</returns>
        public string NewProjectName()
        {
            // The timestamp runs from year down to second as 14 digits, so two names made within
            // the same second are equal.
            return driveName + "-" + version + "-" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// Create a project
        /// </summary>
        /// <param name="projectName">Project Name</param>
        /// <param name="projectFolderPath">Project Path</param>
        public void CreateProject(string projectName, string projectFolderPath)
        {
            // The current project is saved first; with no project yet, SaveProject returns early
            // because projectFolderPath is empty.
            SaveProject();
            string projectFilePath = Path.Combine(projectFolderPath, projectName + ".json");
            this.projectFilePath = projectFilePath;
            this.projectName = projectName;
            this.projectFolderPath = projectFolderPath;
            this.projectId = Guid.NewGuid().ToString();
            // With newProject true the file is written with an empty drive list, so the drives
            // still in memory from the old project are not copied into the new file before the
            // dictionaries below are cleared.
            SaveProject(true);
            // The old project's links are closed before they are dropped.
            GetAllModbusService().ForEach(p => p.Close());
            // currentDriveId is not reset here, but with the dictionaries empty the polling loop
            // finds no service for it and does nothing.
            driveFunCodeDic.Clear();
            driveModbusDic.Clear();
            driveModbusIpDic.Clear();
            driveDic.Clear();
            ProjectRefresh();
            InsertRecentProject(projectFilePath, projectName);
        }

        /// <summary>
        /// Open a project
        /// </summary>
        /// <param name="projectFilePath">Project file path</param>
        public void OpenProject(string projectFilePath)
        {
            // Reading and deserializing come before any state is cleared, so a missing or
            // malformed file throws while the current project and its connections stay as they
            // were.
            if (!File.Exists(projectFilePath))
            {
                throw new Exception("项目文件不存在");
            }
            var json = File.ReadAllText(projectFilePath);
            ProjectInfo projectInfo = JsonSerializer.Deserialize<ProjectInfo>(json);
            GetAllModbusService().ForEach(p => p.Close());
            driveFunCodeDic.Clear();
            driveModbusDic.Clear();
            driveModbusIpDic.Clear();
            driveDic.Clear();
            var driveInfos = projectInfo.Drives;
            // The project file path is wrapped as a DirectoryInfo only to reach its Parent, the
            // folder that holds the file.
            var projectFolder = new DirectoryInfo(projectFilePath);
            this.projectFolderPath = projectFolder.Parent.FullName;
            this.projectId = projectInfo.ProjectId;
            this.projectName = projectInfo.ProjectName;
            this.projectFilePath = projectFilePath;

            // Each CreateXxxDrive call checks projectFilePath, which is set just above, and
            // restores the saved parameter values into the new drive's FunCodeService.
            foreach (var driveInfo in driveInfos)
            {
                var funCodeValues = driveInfo.FunCodeValues;
                if (driveInfo.DriveType == DriveType.COM)
                {
                    CreateComDrive(driveInfo.PortName, driveInfo.BaudRate, driveInfo.DataBits, driveInfo.StopBits, driveInfo.Parity, driveInfo.DriveModel, driveInfo.Station, funCodeValues);
                }
                else
                {
                    CreateTcpDrive(driveInfo.Ip, driveInfo.Port, driveInfo.DriveModel, driveInfo.Station, funCodeValues);
                }
            }
            // Each create call makes its own station current, so after the loop the last drive is
            // current; this resets it to the first drive in the file, and with no drives the
            // previous id is kept.
            if (driveInfos.Any())
            {
                this.currentDriveId = driveInfos.FirstOrDefault().Station;
            }
            // InsertRecentProject adds a row only if none exists for this name and path;
            // UpdateRecentProjectTime then stamps the row with the current time so it sorts first
            // in GetRecentProject.
            InsertRecentProject(this.projectFilePath, projectName);
            ProjectRefresh();
            UpdateRecentProjectTime(projectName);
        }

        /// <summary>
        /// Save the project
        /// </summary>
        /// <param name="newProject">New project, Save configuration to local project file</param>
        public void SaveProject(bool newProject = false, string newProjectFolderPath = "")
        {
            // An empty folder path means no project has been created or opened, so there is
            // nothing to save.
            if (string.IsNullOrEmpty(projectFolderPath))
            {
                return;
            }
            ProjectInfo projectInfo = new ProjectInfo
            {
                ProjectId = this.projectId,
                ProjectName = this.projectName,
                Drives = new List<DriveInfo>()
            };
            // Each drive's live parameter values are copied into its stored DriveInfo before
            // serializing, so the DriveInfo objects in driveDic are updated too.
            if (!newProject)
            {
                List<DriveInfo> drivesValue = driveDic.Values.ToList();
                foreach (var driveInfo in drivesValue)
                {
                    var driveService = GetDriveFunCode(driveInfo.Station);
                    driveInfo.FunCodeValues = driveService.GetFunCodeValues();
                }
                projectInfo = new ProjectInfo
                {
                    ProjectId = projectId,
                    ProjectName = this.projectName,
                    Drives = drivesValue
                };
            }
            // Save-as: the file keeps the name projectName.json but moves to the new folder, and
            // that new path is recorded as a recent project.
            if (!string.IsNullOrEmpty(newProjectFolderPath))
            {
                this.projectFolderPath = newProjectFolderPath;
                this.projectFilePath = Path.Combine(projectFolderPath, projectName + ".json");
                InsertRecentProject(this.projectFilePath, projectName);
            }
            //如果项目文件不存在 需要创建一下目录
            string json = JsonSerializer.Serialize(projectInfo, new JsonSerializerOptions { WriteIndented = true });
            if (!Directory.Exists(projectFolderPath))
            {
                Directory.CreateDirectory(projectFolderPath);
            }
            // Any existing file at this path is overwritten.
            File.WriteAllText(projectFilePath, json);
        }

        /// <summary>
        /// Create a drive for TCP
        /// </summary>
        /// <param name="ip">ip</param>
        /// <param name="port">port</param>
        /// <param name="station">Drive device number</param>
        /// <param name="funCodeValues">Parameterized data</param>
        public void CreateTcpDrive(string ip, int port, DriveModel driveModel, int station = 1, Dictionary<string, string> funCodeValues = null)
        {
            // A drive can only be added once a project file path exists.
            if (string.IsNullOrEmpty(projectFilePath))
            {
                throw new Exception("请先创建项目");
            }

            // Drive names end with the station, e.g. station 2 gives "DORSARIA-V1.00-2".
            var driveNameValue = this.driveName + "-" + this.version + "-" + station;
            //check if has drive
            if (driveDic.ContainsKey(station))
            {
                throw new Exception("设备" + driveNameValue + "已存在");
            }

            //create a new instance
            var sqlSugarClient = Program.GetService<SqlSugar.SqlSugarClient>();
            // Reuses the Modbus service already registered for this (ip, port), or registers a new
            // one.
            var modbus = CheckAndAddService(ip, port);

            FunCodeService funCodeService = new FunCodeService(sqlSugarClient, modbus, driveModel);
            DriveInfo driveInfo = new DriveInfo
            {
                Station = station,
                Name = driveNameValue,
                Ip = ip,
                Port = port,
                DriveType = DriveType.TCP,
                DriveModel = driveModel
            };
            // LoadData is waited on synchronously, so SetFunCodeValues applies the saved values
            // (null for a brand-new drive) only after the definitions are loaded.
            funCodeService.LoadData().Wait();
            funCodeService.SetFunCodeValues(funCodeValues);
            // After the ContainsKey check above, AddOrUpdate replaces an entry only if another
            // thread added the same station in between.
            driveDic.AddOrUpdate(station, driveInfo, (o, p) => { return driveInfo; });
            driveFunCodeDic.AddOrUpdate(station, funCodeService, (o, p) => { return funCodeService; });
            // Recording the endpoint lets DeleteDrive see whether other stations still use it;
            // only TCP drives are recorded here.
            driveModbusIpDic.TryAdd(station, (ip, port));
            // The new drive becomes current without SetCurrentDriveId, so DriveChange is not
            // raised and the Modbus station is not set here.
            this.currentDriveId = station;
            ProjectRefresh();
        }

        /// <summary>
        /// Get-or-create for the shared TCP service of one endpoint; a second drive at the same
        /// (ip, port) receives the instance made for the first.
        /// </summary>
        public IModbusBaseService CheckAndAddService(string ip, int port)
        {
            driveModbusDic.TryGetValue((ip, port), out IModbusBaseService service);
            if (service is null)
            {
                service = new ModbusTcpService();
                driveModbusDic.TryAdd((ip, port), service);
            }
            return service;
        }

        /// <summary>
        /// Create a drive for COM
        /// </summary>
        /// <param name="portName">portName</param>
        /// <param name="baudRate">baudRate</param>
        /// <param name="dataBits">dataBits</param>
        /// <param name="stopBits">stopBits</param>
        /// <param name="parity">parity</param>
        /// <param name="station">Drive device number</param>
        /// <param name="funCodeValues">Parameterized data</param>
        public void CreateComDrive(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity, DriveModel driveModel, int station = 1, Dictionary<string, string> funCodeValues = null)
        {
            if (string.IsNullOrEmpty(projectFilePath))
            {
                throw new Exception("请先创建项目");
            }
            var driveNameValue = $"{driveName}-{version}-{station}";
            //check if has drive
            if (driveDic.ContainsKey(station))
            {
                throw new Exception("设备" + driveNameValue + "已存在");
            }
            //create a new instance
            var sqlSugarClient = Program.GetService<SqlSugar.SqlSugarClient>();
            // Each COM drive gets its own RTU service keyed by its station, even when two drives
            // name the same port.
            var modbus = new ModbusRtuService();
            FunCodeService funCodeService = new FunCodeService(sqlSugarClient, modbus, driveModel);

            DriveInfo driveInfo = new DriveInfo()
            {
                Station = station,
                Name = driveNameValue,
                PortName = portName,
                BaudRate = baudRate,
                DataBits = dataBits,
                StopBits = stopBits,
                Parity = parity,
                DriveType = DriveType.COM,
                DriveModel = driveModel
            };
            funCodeService.LoadData().Wait();
            funCodeService.SetFunCodeValues(funCodeValues);
            driveDic.AddOrUpdate(station, driveInfo, (o, p) => { return driveInfo; });
            driveFunCodeDic.AddOrUpdate(station, funCodeService, (o, p) => { return funCodeService; });
            // The key matches the form GetDriveModbus looks up for non-TCP drives; COM drives get
            // no driveModbusIpDic entry.
            driveModbusDic.AddOrUpdate((string.Empty, station), modbus, (o, p) => { return modbus; });
            this.currentDriveId = station;
            ProjectRefresh();
        }

        /// <summary>
        /// Delete a drive
        /// </summary>
        /// <param name="driveId">driveId</param>
        public void DeleteDrive(int driveId)
        {
            // Both lookups happen before anything is removed, and the drive must exist because
            // driveInfo is used without a null check.
            var service = GetDriveModbus(driveId);
            var driveInfo = this.GetDriveInfo(driveId);
            driveFunCodeDic.TryRemove(driveId, out _);

            // The shared TCP connection is closed and removed only when no remaining drive still
            // uses the same (ip, port).
            driveModbusIpDic.TryRemove(driveInfo.Station, out _);
            var ipInfoCurrent = (driveInfo.Ip, driveInfo.Port);
            bool endpointStillUsed = false;
            foreach (var ipKey in driveModbusIpDic.Keys)
            {
                var ipInfoValue = driveModbusIpDic[ipKey];
                if (ipInfoCurrent == ipInfoValue)
                {
                    endpointStillUsed = true;
                }
            }
            if (!endpointStillUsed)
            {
                //Close opened
                service?.Close();
                // The removal key uses the same form under which the service was stored: the
                // endpoint for TCP, ("", station) otherwise.
                driveModbusDic.TryRemove(driveInfo.DriveType == DriveType.TCP ? ipInfoCurrent : (string.Empty, driveInfo.Station), out _);
            }
            driveDic.TryRemove(driveId, out _);
            ProjectRefresh();
            // When drives remain, the first in enumeration order becomes current through
            // SetCurrentDriveId, which raises DriveChange; when none remain, currentDriveId keeps
            // the deleted id.
            if (this.driveDic.Count > 0)
            {
                this.SetCurrentDriveId(this.driveDic.First().Key);
            }
        }

        public void InsertRecentProject(string projectFilePath, string projectName)
        {
            var sqlSugarClient = Program.GetService<SqlSugar.SqlSugarClient>();
            // The most recent row with the same name and path is looked up, and a new row is added
            // only when none exists, so reopening a project does not duplicate it.
            var recentProjectTemp = sqlSugarClient.Queryable<RecentProject>().OrderByDescending(p => p.CreateTime).First(p => p.ProjectName == projectName && p.ProjectPath == projectFilePath);
            if (recentProjectTemp is null)
            {
                RecentProject recentProject = new RecentProject
                {
                    CreateTime = DateTime.Now,
                    ProjectName = projectName,
                    ProjectPath = projectFilePath
                };
                sqlSugarClient.Insertable(recentProject).ExecuteCommand();
            }
        }

        public List<RecentProject> GetRecentProject()
        {
            var sqlSugarClient = Program.GetService<SqlSugar.SqlSugarClient>();
            // Only the ten rows with the latest CreateTime are returned, newest first.
            return sqlSugarClient.Queryable<RecentProject>().OrderByDescending(x => x.CreateTime).Take(10).ToList();
        }

        public void UpdateRecentProjectTime(string projectName)
        {
            var sqlSugarClient = Program.GetService<SqlSugar.SqlSugarClient>();
            // The match uses the projectFilePath field, not a parameter, so this must run after
            // the project's path has been set.
            var recentProjectTemp = sqlSugarClient.Queryable<RecentProject>().OrderByDescending(p => p.CreateTime).First(p => p.ProjectName == projectName && p.ProjectPath == projectFilePath);
            if (recentProjectTemp != null)
            {
                recentProjectTemp.CreateTime = DateTime.Now;
                sqlSugarClient.Updateable(recentProjectTemp).ExecuteCommand();
            }
        }

        public void DeleteAllRecentProject()
        {
            var sqlSugarClient = Program.GetService<SqlSugar.SqlSugarClient>();
            // Raw SQL clears the whole recent-project table.
            sqlSugarClient.Ado.ExecuteCommand(@"delete from RecentProject");
        }

        public RecentProject GetFirstRecentProject()
        {
            var sqlSugarClient = Program.GetService<SqlSugar.SqlSugarClient>();
            // Returns the row with the latest CreateTime.
            return sqlSugarClient.Queryable<RecentProject>().OrderByDescending(p => p.CreateTime).First();
        }

        private string projectId { get; set; }
        /// <summary>
        /// Used as the project tree's root node name and as the file name stem when saving.
        /// </summary>
        public string projectName { get; set; }
        /// <summary>
        /// Project save folder path
        /// </summary>
        private string projectFolderPath { get; set; }
        /// <summary>
        /// Project file path
        /// </summary>
        private string projectFilePath { get; set; }

        /// <summary>
        /// Current drive id
        /// </summary>
        private int currentDriveId { get; set; }

        /// <summary>
        /// Drive enable
        /// </summary>
        private bool driveEnable { get; set; }

        /// <summary>
        /// Drive list refresh event
        /// </summary>
        private EventHandler<List<TreeMenu>> m_ProjectTreeRefresh;

        /// <summary>
        /// Current drive change event
        /// </summary>
        private EventHandler<int> m_DriveChange;

        /// <summary>
        /// Drive list refresh event
        /// </summary>
        public event EventHandler<List<TreeMenu>> ProjectTreeRefresh
        {
            add
            {
                m_ProjectTreeRefresh += value;
            }

            remove
            {
                m_ProjectTreeRefresh -= value;
            }
        }

        /// <summary>
        /// Current drive change event
        /// </summary>
        public event EventHandler<int> DriveChange
        {
            add
            {
                m_DriveChange += value;
            }

            remove
            {
                m_DriveChange -= value;
            }
        }


        /// <summary>
        /// Compares each parameter of the current drive with its default as numbers, so "1.0" and
        /// "1" count as equal and are left out; with no current function-code service the list is
        /// empty.
        /// </summary>
        public List<FunCodeInfo> GetCompareDefault()
        {
            List<FunCodeInfo> resultList = new List<FunCodeInfo>();
            var funCodeService = GetDriveFunCode(currentDriveId);
            if (funCodeService is null)
            {
                return resultList;
            }
            resultList = funCodeService.GetFunCodes().Where(p =>
            {
                return double.Parse(p.defaultVal) != double.Parse(p.currentValue);
            }).ToList();
            return resultList;
        }

        /// <summary>
        /// The polling loop raises this with IsSuccess false while the current drive's Modbus link
        /// is down.
        /// </summary>
        public event EventHandler<HslCommunication.OperateResult<FAULT>> driveFaultEvent;

        /// <summary>
        /// Updated Drive Information
        /// </summary>
        public void UpdateDriveState()
        {
            // The token passed to StartNew only prevents a start; the loop itself checks
            // IsCancellationRequested each pass, so after Dispose it ends at the next check, up to
            // 3 seconds later.
            Task.Factory.StartNew(async () =>
            {
                while (!driveStateTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        if (currentDriveId != 0)
                        {
                            var driveService = GetDriveFunCode(currentDriveId);
                            var modbus = GetDriveModbus(currentDriveId);
                            if (driveService != null && modbus != null)
                            {
                                // Nothing is raised while the link is connected, so listeners see
                                // only the disconnected state.
                                if (!modbus.Connected)
                                {
                                    driveFaultEvent.Invoke(this, new HslCommunication.OperateResult<FAULT>() { IsSuccess = false });
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and the loop goes on; the delay in finally also spaces
                        // out passes that failed.
                        _log.Error(ex, ex.Message);
                    }
                    finally
                    {
                        await Task.Delay(3000);
                    }
                }
            }, driveStateTokenSource.Token);
        }


        #region IDisposable Support
        public void Dispose()
        {
            // Only the polling loop is stopped by this.
            driveStateTokenSource.Cancel();
        }
        #endregion
    }
}
