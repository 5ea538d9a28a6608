/*
 * Starts the application: it installs a UI-thread exception handler, builds the services over a
 * SQLite database beside the executable, and runs the main form resolved from them. The provider
 * is kept in a static field, so GetService works only after BuildServices has run.
 */
using ConverterSetting.Core;
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using SqlSugar;
using System;
using System.IO;
using System.Windows.Forms;

namespace ConverterSetting
{
    public static class Program
    {
        private static IServiceProvider serviceProvider;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Exceptions thrown on the UI thread and not caught elsewhere become a message box
            // instead of ending the program.
            Application.ThreadException += (s, e) => XtraMessageBox.Show(e.Exception.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BuildServices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConverterSetting.db"));
            Application.Run(GetService<MainForm>());
        }

        /// <summary>
        /// Opens the database at databasePath, brings it up to ConverterSetting.sql and registers
        /// the program's services.
        /// </summary>
        public static IServiceProvider BuildServices(string databasePath)
        {
            var sqlSugarClient = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = "Data Source=" + databasePath,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true
            });
            // The script runs on every start, before any service is registered.
            sqlSugarClient.Ado.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConverterSetting.sql")));
            var services = new ServiceCollection();
            services.AddSingleton(sqlSugarClient);
            // Both registrations hand out the same client, whether asked for by class or by
            // interface.
            services.AddSingleton<ISqlSugarClient>(sqlSugarClient);
            services.AddSingleton<ProjectService>();
            // Transient, so each request gets a new form, while the singleton MainForm is made
            // once.
            services.AddTransient<MultiBaseInputForm>();
            services.AddSingleton<MainForm>();
            serviceProvider = services.BuildServiceProvider();
            return serviceProvider;
        }

        public static T GetService<T>()
        {
            return serviceProvider.GetRequiredService<T>();
        }
    }
}
