using MelteRio.Data;
using MelteRio.Data.Input;
using MelteRio.Services;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Материалы схемы: набор сплавов подсистемы (AlloyFrameSetDB, выбранный в окне расчёта) даёт сплав каждому
    /// профилю, вставке, кронштейну и удлинителю схемы
    /// </summary>
    public sealed partial class SchemaCalculator
    {
        /// <summary>
        /// Сплав каталога (AlloysDB) с именем, которое набор схемы даёт элементу, ставит элементу расчётные
        /// сопротивления и модуль упругости (IHasAlloy.SetAlloy); без набора элементы считаются как в каталоге
        /// </summary>
        private static void SetAlloys(Schema schema)
        {
            var set = schema.CommonData.SubSystemDB?.AlloyFrameSetDB;
            if (set == null) return;
            bool isSetRByThicknessMax = schema.CommonData.SettingsCalculation.IsSetRByThicknessMax;

            void Set<T>(IEnumerable<T> items, AlloySetType type) where T : Common.Data.Input.ItemDB, IHasAlloy
            {
                foreach (var item in (items ?? Enumerable.Empty<T>()).Where(i => i != null))
                {
                    string name = set.GetAlloyName(type, item.Id);
                    var alloy = Dal.DBStorage.AlloysDB.FirstOrDefault(a => a.Name == name);
                    if (alloy != null) item.SetAlloy(alloy, isSetRByThicknessMax);
                }
            }

            Set(schema.VProfilesDB, AlloySetType.Profiles);
            Set(schema.HProfilesDB, AlloySetType.Profiles);
            Set(schema.InsetsDB, AlloySetType.Insets);
            Set(schema.BracketsDB, AlloySetType.Brackets);
            Set(schema.ExtendersDB, AlloySetType.Extenders);
        }

        /// <summary>
        /// Редактор и оптимизатор ставят в схему элементы каталога: схема получает их копии (как в конструкторе
        /// схемы), чтобы сплав набора не менял каталог
        /// </summary>
        private static void OwnItems(Schema schema)
        {
            if (schema.CommonData.SubSystemDB?.AlloyFrameSetDB == null) return;
            var items = BinarySerializer.DeepCopy(new object[] { schema.VProfilesDB, schema.HProfilesDB, schema.InsetsDB, schema.BracketsDB, schema.ExtendersDB });
            schema.VProfilesDB = (ProfileDB[])items[0];
            schema.HProfilesDB = (ProfileDB[])items[1];
            schema.InsetsDB = (InsetDB[])items[2];
            schema.BracketsDB = (BracketDB[])items[3];
            schema.ExtendersDB = (ExtenderDB[])items[4];
        }
    }
}
