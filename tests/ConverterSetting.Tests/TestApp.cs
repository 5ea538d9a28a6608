using ConverterSetting.Core;
using ConverterSetting.Core.Dto;
using DriveSimulator;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConverterSetting.Tests
{
    /// <summary>
    /// The program as Main joins it, on a fresh database in a folder of its own, with the main
    /// window subscribed to ProjectService, and a drive stand-in on loopback.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ConverterSettingTests", Guid.NewGuid().ToString("N"));
        public readonly IServiceProvider Services;
        public readonly ProjectService Project;
        public readonly MainForm MainForm;
        public List<TreeMenu> Tree = new List<TreeMenu>();
        public Drive Drive;

        /// <summary>
        /// Texts of the message boxes that opened, each closed at once
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        private readonly SynchronizationContext previousContext = SynchronizationContext.Current;
        private readonly List<Form> forms = new List<Form>();
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly List<Func<Form, bool>> dialogActions = new List<Func<Form, bool>>();

        public TestApp(params string[] presets)
        {
            Directory.CreateDirectory(Folder);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Services = Program.BuildServices(Path.Combine(Folder, "ConverterSetting.db"));
            Project = Program.GetService<ProjectService>();
            MainForm = Program.GetService<MainForm>();
            Project.ProjectTreeRefresh += (s, tree) => Tree = tree;
            Drive = new Drive(0, 15000);
            foreach (var preset in presets)
            {
                var parts = preset.Split('=');
                Drive.Preset(int.Parse(parts[0]), (ushort)int.Parse(parts[1]));
            }
            Drive.Start();
            dialogTimer.Tick += WatchDialogs;
            dialogTimer.Start();
        }

        public string ProjectFile(string name = "project") => Path.Combine(Folder, name + ".json");

        public void NewProject(string name = "project") => Project.CreateProject(name, Folder);

        public void AddTcpDrive(int station = 1) => Project.CreateTcpDrive("127.0.0.1", Drive.Port, DriveModel.ModelOne, station);

        public void Connect(int station = 1)
        {
            var result = Project.GetDriveModbus(station).Open(Project.GetDriveInfo(station));
            Assert.True(result.IsSuccess, result.Message);
        }

        /// <summary>
        /// A new project with a connected TCP drive at station 1, the current drive
        /// </summary>
        public void NewConnectedDrive()
        {
            NewProject();
            AddTcpDrive();
            Connect();
            Project.SetCurrentDriveId(1);
        }

        public ushort Register(int address, byte station = 1) => Drive.GetRegister(station, address);

        /// <summary>
        /// Shows a control in a form of its own, so that its Load runs
        /// </summary>
        public T Show<T>(T control) where T : Control
        {
            var form = control as Form;
            if (form is null)
            {
                control.Dock = DockStyle.Fill;
                form = new Form { Width = 1300, Height = 800, Controls = { control } };
            }
            forms.Add(form);
            form.Show();
            Pump(() => form.IsHandleCreated, 2000);
            return control;
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up
        /// </summary>
        public static bool Pump(Func<bool> until, int milliseconds = 8000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>
        /// Once a dialog of type T opens, the action runs on it
        /// </summary>
        public void OnDialog<T>(Action<T> action) where T : Form
        {
            dialogActions.Add(form =>
            {
                if (form is T dialog)
                {
                    // posted, so that a message box the action opens is closed by the next tick
                    dialog.BeginInvoke(action, dialog);
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Notes and closes every message box, and hands the other dialogs to their actions
        /// </summary>
        private void WatchDialogs(object sender, EventArgs e)
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form).ToString());
                    form.Close();
                }
                else
                {
                    dialogActions.RemoveAll(action => action(form));
                }
            }
        }

        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// Raises a control's mouse event as a press of the left button would
        /// </summary>
        public static void Mouse(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        public void Dispose()
        {
            dialogTimer.Dispose();
            foreach (var form in forms)
            {
                form.Dispose();
            }
            foreach (var modbus in Project.GetAllModbusService())
            {
                modbus.Close();
            }
            Drive.Dispose();
            (Services as IDisposable).Dispose();
            Application.DoEvents();
            Directory.Delete(Folder, true);
            SynchronizationContext.SetSynchronizationContext(previousContext);
        }
    }

    /// <summary>
    /// A serial line between the program and the drive: a socat pair of ptys
    /// </summary>
    public sealed class SerialLine : IDisposable
    {
        public readonly string DrivePath = Path.Combine(Path.GetTempPath(), "ttyDrive" + Guid.NewGuid().ToString("N"));
        public readonly string AppPath = Path.Combine(Path.GetTempPath(), "ttyApp" + Guid.NewGuid().ToString("N"));
        private readonly System.Diagnostics.Process socat;

        public SerialLine()
        {
            socat = System.Diagnostics.Process.Start("socat", $"pty,raw,echo=0,link={DrivePath} pty,raw,echo=0,link={AppPath}");
            Assert.True(TestApp.Pump(() => File.Exists(DrivePath) && File.Exists(AppPath), 5000), "socat made no ptys");
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
        }
    }
}
