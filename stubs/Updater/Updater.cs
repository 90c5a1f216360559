// Stands in for the auto-updater (outside code, not served by any registry) that Program.Main asks before
// opening the main window: Updater.UpdateUpdater(), UpdateProcessManager.StartProcess() and UpdateStatus.
// Its update server is not rebuilt, so no newer version is ever reported. Declared in the global namespace
// because Program.cs imports only System.*, GUIMagazzino and BusinessMagazzino.

/// <summary>Outcome of the version check.</summary>
public enum UpdateStatus
{
    NoNewVersionAvailable,
    NewVersionAvailable
}

/// <summary>Refreshes the updater program itself before the version check.</summary>
public static class Updater
{
    /// <summary>There is no update server to fetch a newer updater from, so the one in place stays.</summary>
    public static void UpdateUpdater()
    {
    }
}

/// <summary>Runs the version check against the update server.</summary>
public class UpdateProcessManager
{
    /// <summary>The update server is not rebuilt: it offers no version newer than the running one.</summary>
    public UpdateStatus StartProcess()
    {
        return UpdateStatus.NoNewVersionAvailable;
    }
}
