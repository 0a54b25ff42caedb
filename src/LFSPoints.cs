/*
 * Starts the points calculator. It hooks crash logging, then either loads and checks the saved
 * settings or sets defaults and creates the default folders when no config file exists. It then
 * loads the track, car and optional team data and runs the main form, passing an optional import
 * file from the command line. A failure while loading shows a message and exits with code 1. On
 * normal exit the settings and teams are saved, each in its own try so one failure does not stop
 * the other. Exceptions nobody catches are written to a log file beside the executable before the
 * process ends.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Threading;

namespace LFSPoints
{
    public static class Program
    {
        // Useful properties that are used throughout the application.
        public static string Name
        {
            get
            {
                // Used as the caption of every message box. It takes the assembly title when one
                // is set and not empty, otherwise it uses the executable's file name without its
                // extension.
                object[] attrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attrs.Length > 0)
                {
                    AssemblyTitleAttribute titleAttr = (AssemblyTitleAttribute)attrs[0];
                    if (titleAttr.Title != String.Empty)
                    {
                        return titleAttr.Title;
                    }
                }
                // CodeBase is a URI rather than a plain path, but its last segment is still the
                // file name, so stripping the extension yields the executable's name.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        /// <summary>
        /// Comes from the assembly's version metadata, not from any settings file.
        /// </summary>
        public static Version Version { get { return Assembly.GetExecutingAssembly().GetName().Version; } }

        // These settings refer to different files and directories.
        public static readonly string SettingsFile = Path.Combine(Application.StartupPath, @"Data\Config.xml");
        public static readonly string LogFile = Path.Combine(Application.StartupPath, "Log.txt");
        public static readonly string TracksFile = Path.Combine(Application.StartupPath, @"Data\Tracks.xml");
        public static readonly string CarsFile = Path.Combine(Application.StartupPath, @"Data\Cars.xml");
        public static readonly string TeamsFile = Path.Combine(Application.StartupPath, @"Data\Teams.xml");
        public static readonly string XslFile = Path.Combine(Application.StartupPath, @"Data\LFSPoints.xsl");
        /// <summary>
        /// Used by the default-settings and directory-creation steps, so the Saves, Exports and
        /// Point Allocations folders sit beside the executable.
        /// </summary>
        public static readonly string StartupPath = Application.StartupPath;


        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and
        /// clipboard access.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Register the events used for error logging.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);
            // ThreadException covers exceptions raised inside the UI message loop, while
            // UnhandledException covers every other thread. Both are registered before anything
            // loads, so failures outside the startup try are logged too.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);

            // Initialise the point calculator.
            try
            {
                // Load the settings for the application, show an error and kill the process if something goes wrong.
                // As far as possible try to handle the erors, as this will leave the applciation in an unknown state.
                if (File.Exists(SettingsFile))
                {
                    Settings.Load(SettingsFile);
                    // The values read are discarded, so what matters here is any exception the
                    // getters raise for a missing or malformed entry, which the catch below turns
                    // into a startup error.
                    ValidateConfig();
                }
                else
                {
                    // Defaults live only in memory until the exit handler writes them out, which
                    // is what creates the config file on a first run.
                    SetSettingDefaults();
                    CreateDefaultDirectories();
                }

                // Load the tracks and the cars.
                Tracks.TrackManager.Load(TracksFile);
                Cars.CarManager.Load(CarsFile);
                // The teams file is optional on load, but it is saved unconditionally at exit, so
                // it appears after the first clean shutdown.
                if (File.Exists(TeamsFile)) Championships.TeamManager.Load(TeamsFile);
            }
            catch (Exception ex)
            {
                ShowError("Startup error: {0}", ex.Message);
                // Exits before the exit handler is registered, so a failed startup never
                // overwrites the existing config or teams files with partial data.
                Environment.Exit(1);
            }

            // Retrieve the command line argument, if present. Ignore it otherwise.
            string importFile = null;
            if (args != null && args.Length > 0)
            {
                // Only the first argument is considered. A missing file is reported, but the
                // application still starts, with no import.
                if (File.Exists(args[0])) importFile = args[0];
                else ShowError("Invalid command line argument, the file '{0}' does not exist.", args[0]);
            }

            // Run the application.
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
            // ApplicationExit is hooked only once loading has succeeded. Visual styles and text
            // rendering must be set before any form is created, which is why they come before
            // MainForm is constructed.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Forms.MainForm(importFile));
        }

        private static void SetSettingDefaults()
        {
            // Get the desktop path.
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Set the main window properties.
            Settings.Set(SettingNames.Width, 800);
            Settings.Set(SettingNames.Height, 600);
            Settings.Set(SettingNames.Maximised, false);

            // Set the file paths.
            Settings.Set(SettingNames.ReplayPath, desktop);
            // These three folders must match the ones made in CreateDefaultDirectories, which runs
            // only in this same first-run branch.
            Settings.Set(SettingNames.SavePath, Path.Combine(StartupPath, "Saves"));
            Settings.Set(SettingNames.ExportPath, Path.Combine(StartupPath, "Exports"));
            Settings.Set(SettingNames.PointsExportPath, Path.Combine(StartupPath, "Point Allocations"));

            // Set the view defaults.
            Settings.Set(SettingNames.ExportIndex, 0);
            // All four view indexes start at zero on a first run.
            Settings.Set(SettingNames.ResultExportIndex, 0);
            Settings.Set(SettingNames.AverageSpeedType, 0);
            Settings.Set(SettingNames.AverageSpeedSType, 0);
        }

        private static void ValidateConfig()
        {
            // Main window properties.
            Settings.GetInt32(SettingNames.Width);
            Settings.GetInt32(SettingNames.Height);
            Settings.GetBool(SettingNames.Maximised);

            // File paths.
            Settings.GetString(SettingNames.ReplayPath);
            Settings.GetString(SettingNames.SavePath);
            Settings.GetString(SettingNames.ExportPath);
            Settings.GetString(SettingNames.PointsExportPath);

            // View settings.
            Settings.GetInt32(SettingNames.ExportIndex);
            Settings.GetInt32(SettingNames.ResultExportIndex);
            Settings.GetInt32(SettingNames.AverageSpeedType);
            Settings.GetInt32(SettingNames.AverageSpeedSType);
        }

        private static void CreateDefaultDirectories()
        {
            // A failure here is only reported. Startup continues, and the paths stay set even if a
            // folder could not be made.
            try
            {
                if (!Directory.Exists(Path.Combine(StartupPath, "Saves"))) Directory.CreateDirectory(Path.Combine(StartupPath, "Saves"));
                if (!Directory.Exists(Path.Combine(StartupPath, "Exports"))) Directory.CreateDirectory(Path.Combine(StartupPath, "Exports"));
                if (!Directory.Exists(Path.Combine(StartupPath, "Point Allocations"))) Directory.CreateDirectory(Path.Combine(StartupPath, "Point Allocations"));
            }
            catch (Exception ex)
            {
                ShowError("Error creating default directories: {0}", ex.Message);
            }
        }
        
        // This is called when the application exits. It attempts to save the configuration file, if it cannot
        // then show an error box and continue with the shutdown.
        private static void OnApplicationExit(object sender, EventArgs e)
        {
            try
            {
                // Writes both the values loaded at startup and any changed while running.
                Settings.Save(SettingsFile);
            }
            catch (Exception ex)
            {
                ShowError(@"An error occured writing to the file '{0}', any changes made to the configutation will not be saved: {1}", SettingsFile, ex.Message);
            }

            try
            {
                // Runs even when the settings save failed, because each save has its own try.
                Championships.TeamManager.Save(TeamsFile);
            }
            catch (Exception ex)
            {
                ShowError(@"An error occured writing to the file '{0}', the teams could not be saved: {1}", TeamsFile, ex.Message);
            }
        }

        // These events simply catch any unhandled exceptions and present a message to the user that logs the details
        // to a text file might help a developer fix whatever caused the crash.
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ManageUnhandledException((Exception)e.ExceptionObject);
        }
        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ManageUnhandledException(e.Exception);
        }
        private static void ManageUnhandledException(Exception ex)
        {
            // Opening with this constructor overwrites the file, so only the most recent crash is
            // kept.
            using (StreamWriter writer = new StreamWriter(LogFile))
            {
                writer.WriteLine("Message: {0}", ex.Message);
                writer.WriteLine();

                writer.WriteLine("Source: {0}", ex.Source);
                writer.WriteLine();

                writer.WriteLine("TargetSite: {0}", ex.TargetSite);
                writer.WriteLine();

                writer.WriteLine("InnerException: {0}", ex.InnerException);
                writer.WriteLine();

                writer.WriteLine("StackTrack: {0}", ex.StackTrace);
            }
            ShowError("An unhandled exception occurred and the application has been shut down. Please check the log file '{0}' for debug information.", LogFile);
            // Ends the process immediately with code 1, so the exit handler does not run and
            // unsaved settings and teams are lost.
            Environment.Exit(1);
        }

        // Some static methods to make displaying boxes simpler.
        public static DialogResult ShowInfo(string message, params string[] args) { return MessageBox.Show(string.Format(message, args), Name, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        /// <summary>
        /// Messages go through string.Format, so literal braces in a message must be doubled, and
        /// every placeholder needs a matching argument.
        /// </summary>
        public static DialogResult ShowError(string message, params string[] args) { return MessageBox.Show(string.Format(message, args), Name, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        public static DialogResult ShowYesNo(string message, params string[] args) { return MessageBox.Show(string.Format(message, args), Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question); }
        public static DialogResult ShowYesNoCancel(string message, params string[] args) { return MessageBox.Show(string.Format(message, args), Name, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); }
    }
}
