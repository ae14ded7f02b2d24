using System.Linq;
using MelteRio.Data;

namespace StatUs.BL.LoadServices
{
    /// <summary>A load of the common data as the input windows see it: which building dimensions its calculation takes.</summary>
    public interface ILoadService
    {
        bool NeedsWidthFacade(CommonData cData);

        bool NeedsHeightUsed(CommonData cData);

        bool NeedsHeightBuilding(CommonData cData);
    }

    /// <summary>Whether a data set whose load needs a building dimension still lacks it (the building dimensions window asks for it).</summary>
    public static class LoadServiceMethods
    {
        public static bool NeedChangeWidthFacade(this ILoadService service, params CommonData[] cDatas) =>
            cDatas.Any(c => service.NeedsWidthFacade(c) && c.WidthFacade <= 0);

        public static bool NeedChangeHeightUsed(this ILoadService service, params CommonData[] cDatas) =>
            cDatas.Any(c => service.NeedsHeightUsed(c) && c.Height <= 0);

        public static bool NeedChangeHeightBuilding(this ILoadService service, params CommonData[] cDatas) =>
            cDatas.Any(c => service.NeedsHeightBuilding(c) && c.HeightBuilding <= 0);
    }
}
