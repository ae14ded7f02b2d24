using System.IO;
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using StatUs.UI.Services;
using Xunit;

namespace MelteRio.Tests.Services
{
    [Collection("Catalogue")]
    public class SystemDBManagerTests
    {
        [Fact]
        public void AddedSystemDatabaseReplacesTheSystemOfTheSameId()
        {
            Dal.Init();
            var system = Dal.DBStorage.SystemsDB.Single(s => s.Name == "АЛ-Фасад");
            var local = Path.Combine(Constants.SystemsDBDirectoryPath, system.Id + new DocumentInfoSystemDB().Ext);
            // A database file the user picked, e.g. one a colleague sent.
            var picked = Path.Combine(Path.GetTempPath(), "АЛ-Фасад от коллеги" + new DocumentInfoSystemDB().Ext);
            File.Copy(local, picked, true);
            var original = File.ReadAllBytes(local);

            var messages = Dialogs.Run(() => new SystemDBManager().AddSystemsDB(new[] { picked }));

            Assert.Equal("Добавлено систем в базе данных: 0\nЗаменено систем в базе данных: 1", Assert.Single(messages));
            // Stored under the system's id and marked as changed by the user (the error report packs such files).
            Assert.True(BinarySerializer.Load<DBStorage>(local).IsChangedByUser);
            Assert.Contains(Dal.DBStorage.SystemsDB, s => s.Id == system.Id);
            File.Delete(picked);
            File.WriteAllBytes(local, original);
            Dal.Reload();
        }
    }
}
