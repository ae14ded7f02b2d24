/*
 * Plain data carrier for a system record with an integer Id and a Name, both publicly settable.
 */
namespace MelteRio.Web.Data.Dto.Statistic
{
    public class SystemDto
    {
        #region ----------------- Свойства  ----------------

        public int Id { get; set; }
        public string Name { get; set; }

        #endregion 

        #region ----------------- Конструктор ----------------
        public SystemDto()
        {

        }
        #endregion
    }
}
