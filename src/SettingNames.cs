namespace LFSPoints
{
    /// <summary>
    /// The names of the settings kept in the configuration file.
    /// </summary>
    public enum SettingNames
    {
        // Main window properties.
        Width,
        Height,
        Maximised,

        // File paths.
        ReplayPath,
        SavePath,
        ExportPath,
        PointsExportPath,
        RecentFiles,

        // View settings.
        ExportIndex,
        ResultExportIndex,
        AverageSpeedType,
        AverageSpeedSType
    }
}
