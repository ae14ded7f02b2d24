/*
 * Tests the Excel converter for a system's subsystem id lists. ToExcel writes the names of the ids
 * it knows. FromExcel splits a cell on the settings' array separator, trims each name and maps it
 * back to its id. GetValidationList gives "Нет", each name, and a combination. "Нет" reads as
 * null, a blank cell as an empty array, and an unknown name throws.
 */
using System;
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Export.Converters;
using MelteRio.Settings;
using Xunit;

namespace MelteRio.Tests.Data
{
    [Collection("Catalogue")]
    public class SubSystemConverterTests
    {
        private readonly SubSystemConverter converter = new SubSystemConverter();

        [Fact]
        public void SubSystemIdsGoToTheSheetAsNamesAndBack()
        {
            Dal.Init();
            var storage = Dal.DBStorage;
            var system = storage.SystemsDB.Single(s => s.Name == "АЛ-Фасад");
            var subSystem = storage.SubSystemsDB.First(s => s.SystemId == system.Id);

            // "unknown-id" matches no subsystem and is dropped, so the cell holds only the one
            // name.
            var cell = converter.ToExcel(storage, system.Id, new[] { subSystem.Id, "unknown-id" });
            Assert.Equal("Вертикальная", cell);

            var separator = Settings<SettingsExcel>.Instance.SeparatorInArray;
            // The name given twice, with spaces around it, yields the id twice: duplicates are
            // kept and the names are trimmed.
            Assert.Equal(new[] { subSystem.Id, subSystem.Id }, (string[])converter.FromExcel(storage, system.Id, "Вертикальная" + separator + " Вертикальная "));
            Assert.Equal(new[] { "Нет", "Вертикальная", "Вертикальная | Горизонтально-вертикальная", "Горизонтально-вертикальная" },
                converter.GetValidationList(storage, system.Id));
        }

        [Fact]
        public void NoneAndBlankCellsAreNoValueAndNoSubSystems()
        {
            // Null ids write "Нет"; "Нет" reads back as null, while a blank cell reads as an empty
            // array.
            Assert.Equal("Нет", converter.ToExcel(Dal.DBStorage, "AL-Fasad", null));
            Assert.Null(converter.FromExcel(Dal.DBStorage, "AL-Fasad", "Нет"));
            Assert.Empty((string[])converter.FromExcel(Dal.DBStorage, "AL-Fasad", " "));
        }

        [Fact]
        public void UnknownSubSystemNameIsAnError()
        {
            Dal.Init();
            // The thrown message begins with the fixed text followed by the unknown name.
            var error = Assert.Throws<Exception>(() => converter.FromExcel(Dal.DBStorage, "AL-Fasad", "Горизонтальная"));
            Assert.StartsWith("Не найдено семейство с названием: Горизонтальная", error.Message);
        }
    }
}
