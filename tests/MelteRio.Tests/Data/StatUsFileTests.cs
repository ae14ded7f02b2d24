/*
 * Round-trips a StatUsFile through BinarySerializer on a temporary file. NewFile loads the shipped
 * catalogue through Dal.Init, takes its "Вертикальная" subsystem, and builds a file with common
 * data, report data and empty schema lists around the given storage. After loading, the file name,
 * common data, report data and subsystem list come back. The items in the file's storage gain ids
 * and the storage's mode, and a file saved with no storage loads with an empty storage in CalcFile
 * mode.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Data.Input;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.UI;
using Xunit;

namespace MelteRio.Tests.Data
{
    /// <summary>
    /// The "Catalogue" collection puts this class together with the other tests that use Dal's
    /// shared catalogue, and xUnit does not run tests of one collection in parallel.
    /// </summary>
    [Collection("Catalogue")]
    public class StatUsFileTests
    {
        private static StatUsFile NewFile(string path, DBStorage storage)
        {
            Dal.Init();
            var subSystem = Dal.DBStorage.SubSystemsDB.Single(s => s.Name == "Вертикальная");
            var cData = new MelteRio.Data.CommonData { SubSystemDB = subSystem, Height = 12.5, StepVProfile = 0.6 };
            return new StatUsFile(path, new List<SubSystemDB> { subSystem }, cData, new ReportData { Responsibility = "КС-3" },
                new List<Schema>(), new List<TopSchema>(), new List<TopSchema>(), null, null, new VisibleControlState(), storage);
        }

        [Fact]
        public void ProjectFileSurvivesSaveAndLoad()
        {
            var path = Path.GetTempFileName();
            var storage = new DBStorage(true) { DBMode = DBMode.CalcFile };
            // The anchor is added without an id; the test checks that loading gives it one.
            storage.AnkersDB.Add(new Anker { WallText = "Газобетон D500", ForceMax = 0.8, Text = "анкер для газобетона" });
            BinarySerializer.Save(path, NewFile(path, storage));

            var file = BinarySerializer.Load<StatUsFile>(path);

            Assert.Equal(path, file.FileName);
            Assert.Equal(12.5, file.CommonData.Height);
            Assert.Equal("Вертикальная", file.CommonData.SubSystemDB.Name);
            Assert.Equal("КС-3", file.ReportData.Responsibility);
            Assert.Equal("Вертикальная", file.SubSystemDB.Single().Name);
            // Loading fills the file's own storage: its items get their ids and the storage's mode.
            var anker = file.DBStorage.AnkersDB.Single();
            Assert.Equal(DBMode.CalcFile, anker.DBMode);
            Assert.False(string.IsNullOrEmpty(anker.Id));
            File.Delete(path);
        }

        [Fact]
        public void FileWithoutStorageGetsAnEmptyCalculationStorage()
        {
            var path = Path.GetTempFileName();
            BinarySerializer.Save(path, NewFile(path, null));

            var file = BinarySerializer.Load<StatUsFile>(path);

            Assert.Equal(DBMode.CalcFile, file.DBStorage.DBMode);
            Assert.Empty(file.DBStorage.AnkersDB);
            File.Delete(path);
        }
    }
}
