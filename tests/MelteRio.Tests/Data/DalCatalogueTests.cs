/*
 * Checks that Dal.Init fills the shared static storage from the shipped catalogue and that
 * Dal.Init(true) migrates a user profile database saved at Constants.UserDBFilePath. The first
 * test reads the loaded systems, subsystems, profiles, brackets, anchors, rivets and alloys, and
 * the copied system file. The second test writes a user file, runs the migration, then deletes the
 * file and calls Dal.Init() again so later tests see the shipped catalogue only.
 */
using System.IO;
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using Xunit;

namespace MelteRio.Tests.Data
{
    /// <summary>
    /// Dal state is static and the tests write fixed paths, so xUnit's shared collection keeps
    /// these tests from running in parallel with other classes in it.
    /// </summary>
    [Collection("Catalogue")]
    public class DalCatalogueTests
    {
        [Fact]
        public void InitLoadsTheShippedCatalogue()
        {
            Dal.Init();

            var storage = Dal.DBStorage;
            var system = storage.SystemsDB.Single(s => s.Name == "АЛ-Фасад");
            Assert.Equal(new[] { "Вертикальная", "Горизонтально-вертикальная" }, storage.SubSystemsDB.Where(s => s.SystemId == system.Id).Select(s => s.Name));
            var subSystem = storage.SubSystemsDB.First(s => s.SystemId == system.Id);
            Assert.Equal("4,0х8 Al/St", subSystem.RivetFrame.Name);
            Assert.Equal(2, storage.ProfilesDB.Count(p => p.SubSysIdAsVert.Contains(subSystem.Id)));
            var horizontal = storage.SubSystemsDB.Last(s => s.SystemId == system.Id);
            Assert.Equal(HProfilesMode.HP1, horizontal.HasHProfile);
            Assert.Contains(storage.ProfilesDB, p => p.Name == "П 40х20х1,8" && p.SubSysIdAsHor.Contains(horizontal.Id));
            // Brackets reach the model through the storage filled for it.
            Assert.Contains(storage.StorageForModel.BracketsDB, b => b.Name == "КР-150" && b.SubSystemsId.Contains(subSystem.Id));
            Assert.Contains(storage.StorageForModel.BracketsDB, b => b.Name == "КТ-150" && b.HType == HTypeBracket.T_Form);
            Assert.Contains(storage.AnkersDB, a => a.WallText == "Бетон B15" && a.ForceMax == 2.5);
            Assert.Contains(storage.RivetsDB, r => r.Name == "4,8х10 A2/A2");
            Assert.Contains(storage.AlloysDB, a => a.Name == "АД31 Т1" && a.E == 70000);
            Assert.Equal(new[] { 1, 1.25, 1.1 }, Dal.IntermediateDB.Select(t => t.Value));

            // The shipped system database is copied to the local folder Reload reads.
            Assert.True(File.Exists(Path.Combine(Constants.SystemsDBDirectoryPath, system.Id + new DocumentInfoSystemDB().Ext)));
        }

        [Fact]
        public void MigratedUserProfilesTakeTheirMaterialFromTheModulus()
        {
            Dal.Init();
            var subSystem = Dal.DBStorage.SubSystemsDB.First(s => s.Name == "Вертикальная");
            var user = new DBStorage(true) { DBMode = Common.Data.Input.DBMode.User };
            user.ProfilesDB.Add(new ProfileDB { Name = "Steel", E = 210000, SubSysIdAsVert = new[] { subSystem.Id } });
            user.ProfilesDB.Add(new ProfileDB { Name = "Alu", E = 70000, SubSysIdAsVert = new[] { subSystem.Id } });
            // The user file must exist before Init(true), which rewrites it and is then read back.
            BinarySerializer.Save(Constants.UserDBFilePath, user);
            try
            {
                Dal.Init(true);

                var migrated = BinarySerializer.Load<DBStorage>(Constants.UserDBFilePath).ProfilesDB;
                // Each profile takes the SystemId of the subsystem listed in its SubSysIdAsVert.
                Assert.All(migrated, p => Assert.Equal(subSystem.SystemId, p.SystemId));
                // Material follows E in the order added: 210000 gives GalvanizedOrStainless, 70000
                // gives Aluminum.
                Assert.Equal(new[] { Common.Data.Input.MaterialItem.GalvanizedOrStainless, Common.Data.Input.MaterialItem.Aluminum }, migrated.Select(p => p.Material).ToArray());
            }
            finally
            {
                // The finally block runs even when an assert fails, so the user file never
                // outlives this test and the catalogue is reloaded.
                File.Delete(Constants.UserDBFilePath);
                Dal.Init();
            }
        }
    }
}
