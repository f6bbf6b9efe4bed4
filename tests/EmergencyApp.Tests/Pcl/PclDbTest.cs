using System;
using System.IO;
using System.Reflection;
using EmergencyApp.PCL;

namespace EmergencyApp.Tests.Pcl
{
    /// <summary>
    /// Gives each test a fresh database in its own temp folder (DatabaseManager keeps one static
    /// connection, so it is closed and cleared around every test).
    /// </summary>
    public abstract class PclDbTest : IDisposable
    {
        static readonly FieldInfo Connection = typeof(DatabaseManager).GetField("database", BindingFlags.NonPublic | BindingFlags.Static);
        protected readonly string Folder = Directory.CreateTempSubdirectory("pcl-db").FullName;

        protected PclDbTest() => Reopen();

        protected void Reopen()
        {
            Close();
            new DatabaseManager(Folder);
        }

        static void Close()
        {
            DatabaseManager.GetDBConnection()?.Close();
            Connection.SetValue(null, null);
        }

        public void Dispose()
        {
            Close();
            Directory.Delete(Folder, true);
        }
    }
}
