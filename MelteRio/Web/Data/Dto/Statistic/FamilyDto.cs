/*
 * Plain data carrier for a family record with an integer Id, a SystemId and a Name, all publicly
 * settable.
 */
namespace MelteRio.Web.Data.Dto.Statistic
{
    public class FamilyDto
    {
        #region ----------------- Свойства  ----------------

        public int Id { get; set; }
        public int SystemId { get; set; }
        public string Name { get; set; }

        #endregion 

        #region ----------------- Конструктор ----------------

        public FamilyDto()
        {

        }

        #endregion

    }
}
