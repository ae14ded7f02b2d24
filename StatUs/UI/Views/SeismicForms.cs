using MelteRio.Data;
using System.Windows.Forms;

namespace StatUs.UI.Views {
    /// <summary>
    /// Single place that chooses which seismic dialog opens; callers see only ISeismicForm.
    /// </summary>
    public static class SeismicForms {
        /// <summary>
        /// Сейсмическая нагрузка
        /// </summary>
        /// <param name="cData">Общие данные проекта</param>
        /// <param name="seismicData">Сейсмическая информация</param>
        /// <returns>Окно ввода параметров сейсмической нагрузки</returns>
        public static ISeismicForm Factory(CommonData cData, MelteRio.Data.SeismicData seismicData) {
            return new FrmSeismicSP14_13330_2018_2(seismicData);
        }
    }
}
