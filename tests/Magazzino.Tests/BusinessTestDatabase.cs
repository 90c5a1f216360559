using System;
using System.IO;
using BusinessMagazzino;
using SharedMagazzino;

namespace Magazzino.Tests
{
    /// <summary>
    /// For the business-layer tests (collection "Database"): MAGAZZINO is made once per server by the program's
    /// Global.CreaDb from 004_GUIMagazzino/Sequenza, then a Configuration.xml pointing at it is read by Common.Config
    /// and SingleTonInstance.BusinessManager is loaded on it, as FrmMain does.
    /// </summary>
    internal static class BusinessTestDatabase
    {
        public static BusinessManager Open(SqlServerFixture fixture)
        {
            Exception ex = fixture.CreateMagazzino(Path.Combine(fixture.RepositoryRoot, "004_GUIMagazzino"));
            if (ex != null) throw ex;
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "Configuration.xml", "<Configuration><AppData ConnectionString=\"" + fixture.ConnectionString("MAGAZZINO") +
                "\" /><Persistence><Grids /><Forms /></Persistence></Configuration>");
            Common.Config.Init(dir, "Configuration.xml");
            SingleTonInstance.NotifyLogNet.Init();
            SingleTonInstance.BusinessManager.SaveAndClose();
            SingleTonInstance.BusinessManager.Load();
            return SingleTonInstance.BusinessManager;
        }
    }
}
