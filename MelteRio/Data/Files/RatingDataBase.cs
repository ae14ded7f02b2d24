/*
 * Scores how complete a system's database is, computing everything once in the constructor from a
 * DBStorage. It sets flags for rivets, extenders and bracket widths. It then computes fractions
 * for researched brackets, reduced profiles, vertical profiles with Hx, single and multi-layer
 * images, and user changes, and caps each fraction at 1. Score starts at 30 and adds weighted
 * parts up to at most 100. MomentVertPercent and HasBracketWidth are reported but do not enter
 * Score.
 */
using System;
using System.Linq;
using Common.Data.Input;
using MelteRio.Data.Service;
using MelteRio.Services;

namespace MelteRio.Data.Files
{
    [Serializable]
    public class RatingDataBase
    {
        public RatingDataBase(DBStorage storage)
        {
            // Null when storage has no systems.
            SystemName = storage.SystemsDB.FirstOrDefault()?.Name;

            //
            // Критерии
            //

            HasRivet = storage.SubSystemsDB.All(s => s.RivetFrame != null);

            HasExtender = storage.ExtendersDB.Any();

            HasBracketWidth = storage.BracketWidthsDB.Any();

            //
            // Кронштейны
            //

            BracketsCount = storage.BracketsDB.Count + storage.BracketWidthsDB.Count;

            // Research counts use StorageForModel.BracketsDB, while BracketsCount above uses
            // storage.BracketsDB and BracketWidthsDB.
            var bracketsWithMx = storage.StorageForModel.BracketsDB
                .Count(br => br.VType == VTypeBracket.G_hor_Form || br.NoWeight ||
                             MathMethods.No(br.MxMax, 0.0));
            var bracketsWithNy = storage.StorageForModel.BracketsDB
                .Count(br => br.VType == VTypeBracket.G_hor_Form ||
                             MathMethods.No(br.NyMax, 0.0));
            // Moment earns two points and axial force one, out of three per bracket. For example,
            // 10 brackets with 6 having Mx and 3 having Ny give (12 + 3) / 30 = 0.5.
            BracketResearchPercent = storage.StorageForModel.BracketsDB.Count == 0 ? 0.0 :
                                 (bracketsWithMx*2.0 + bracketsWithNy)/
                                 (storage.StorageForModel.BracketsDB.Count *3.0);

            //
            // Профили
            //
            ProfilesCount = storage.ProfilesDB.Count;

            // A profile counts as reduced when it is flagged IsReduced and any full value of A, Jx
            // or Wx exceeds its front or back value.
            var reducedProfilesCount = storage.ProfilesDB
                .Count(pr => pr.IsReduced && (
                        pr.AFull > pr.A || pr.AFull > pr.ABack ||
                        pr.JxFull > pr.Jx || pr.JxFull > pr.JxBack ||
                        pr.WxFull > pr.Wx || pr.WxFull > pr.WxBack));
            ReductionPercent = ProfilesCount == 0 ? 0.0 : (double) reducedProfilesCount/ProfilesCount;

            // Vertical profiles are those listed in at least one subsystem through SubSysIdAsVert.
            var profilesWithHxCount = storage.ProfilesDB
                .Count(pr => pr.SubSysIdAsVert != null
                    && pr.SubSysIdAsVert.Any()
                    && pr.Hx > 0.0);
            var allVertProfilesCount = storage.ProfilesDB
                .Count(pr => pr.SubSysIdAsVert != null
                             && pr.SubSysIdAsVert.Any());
            MomentVertPercent = (double)profilesWithHxCount / allVertProfilesCount;

            //
            // Изображения
            //

            var profilesWithImages = storage.ProfilesDB.Count(pr => storage.ItemImages.Any(i => i.Equals(nameof(ProfileDB), pr.Id)));
            // Image counts pass the type names through ItemImage's base-type map before comparing
            // keys.
            var insetsCount = storage.InsetsDB.Count;
            var insetsWithImages = storage.InsetsDB.Count(ins => storage.ItemImages.Any(i => i.Equals(nameof(InsetDB), ins.Id)));
            var bracketsWithImages = storage.StorageForModel.BracketsDB.Count(br => storage.ItemImages.Any(i => i.Equals(nameof(BracketDB), br.Id)));
            var extendersCount = storage.ExtendersDB.Count;
            var extendersWithImages = storage.ExtendersDB.Count(ext => storage.ItemImages.Any(i => i.Equals(nameof(ExtenderDB), ext.Id)));
            ImagePercent = (double)(bracketsWithImages + profilesWithImages + insetsWithImages + extendersWithImages) / (ProfilesCount + insetsCount + storage.BracketsDB.Count + extendersCount);

            // Multi-layer images match brackets by NoAnchoringFullName and profiles by Name, not
            // by Id.
            var bracketsWithMultiImages = storage.BracketsDB.Count(br => storage.MultiLayerItemImages
                .Any(i => i.Type == nameof(BracketDB) && i.Ids.Contains(br.NoAnchoringFullName)));
            var profilesWithMultiImages = storage.ProfilesDB.Count(pr => storage.MultiLayerItemImages
                .Any(i => i.Type == nameof(ProfileDB) && i.Ids.Contains(pr.Name)));

            MultiImagePercent = (double) (bracketsWithMultiImages + profilesWithMultiImages) / 
                (storage.BracketsDB.Count + ProfilesCount);

            //
            // Модификации
            //
            var nowChanged = 0;
            var allChanged = 0;

            // SubSystemDB, BracketDB, ProfileDB and BracketMxMax items weigh 10; items of every
            // other table weigh 1.
            var weights = new []
            {
                typeof(SubSystemDB), typeof(BracketDB), typeof(ProfileDB), typeof(BracketMxMax)
            }.ToDictionary(i => i, i => 10);
            // Each item of each table adds its weight to nowChanged if any of its changes has a
            // non-admin author, otherwise to allChanged. For example, 3 brackets with user
            // changes, 2 without, and 5 unchanged other items give 30 / (30 + 25) ≈ 0.55.
            foreach (var typeInfo in DataBaseService.Tables)
            {
                var itemWeight = weights.ContainsKey(typeInfo.Type) ? weights[typeInfo.Type] : 1;
                var systemItems = typeInfo.GetTable(storage).OfType<ItemDB>();
                foreach (var item in systemItems)
                {
                    // Все изменения
                    var type = typeInfo.Type.Name;
                    // Changes are matched by table type name and item Id. The descending date
                    // order makes FirstOrDefault below pick the latest user change.
                    var itemChanges = storage.ItemChanges
                        .Where(ch => ch.Type == type)
                        .Where(ch => ch.Id == item.Id)
                        .OrderByDescending(ch => ch.Date)
                        .ToArray();

                    // Максимум одно изменение от пользователя. Берём первое

                    var userChange = itemChanges.FirstOrDefault(ch => !ch.ByAdmin);
                    if (userChange != null)
                    {
                        nowChanged += itemWeight;
                    }
                    else
                    {
                        allChanged += itemWeight;
                    }
                }
            }
            ChangePercent = (double)nowChanged / (nowChanged + allChanged);
            ChangeCount = storage.ItemChanges.Count;
            // Uses the latest change date, or a fixed fallback when there are no changes.
            ChangeDate = storage.ItemChanges.Any() ? storage.ItemChanges.Max(ch => ch.Date) : new DateTime(2014, 1, 1);

            // Only an upper bound of 1 is applied to the fractions.
            if (BracketResearchPercent > 1) BracketResearchPercent = 1;
            if (ReductionPercent > 1) ReductionPercent = 1;
            if (MomentVertPercent > 1) MomentVertPercent = 1;
            if (ImagePercent > 1) ImagePercent = 1;
            if (MultiImagePercent > 1) MultiImagePercent = 1;
            if (ChangePercent > 1) ChangePercent = 1;

            //
            // Подсчёт
            //
            Score = 30;
            // HasRivet comes from All over subsystems, so a storage with no subsystems also gets
            // these 10 points.
            if (HasRivet) Score += 10;
            if (HasExtender) Score += 5;
            // Half of the profiles being reduced earns the full 10 points. Below that the points
            // scale linearly, so 0.2 gives 10 × 0.2 / 0.5 = 4.
            var okRatio = 0.5;
            if (ReductionPercent >= okRatio)
            {
                Score += 10;
            }
            else
            {
                Score += 10*ReductionPercent/okRatio;
            }

            Score += 15*BracketResearchPercent;
            Score += 20*ChangePercent;
            Score += 8*ImagePercent;
            Score += 2*MultiImagePercent;
        }

        public string SystemName { get; set; }
        public double Score { get; set; }

        // Критерии

        public bool HasRivet { get; set; }
        public bool HasExtender { get; set; }
        public bool HasBracketWidth { get; set; }
        public double BracketResearchPercent { get; set; }
        public int BracketsCount { get; set; }
        public double ReductionPercent { get; set; }
        public double MomentVertPercent { get; set; }
        public int ProfilesCount { get; set; }
        public double ImagePercent { get; set; }
        public double MultiImagePercent { get; set; }
        public double ChangePercent { get; set; }
        public int ChangeCount { get; set; }
        public DateTime ChangeDate { get; set; }

        /// <summary>
        /// Shows the system name with the score rounded to one decimal.
        /// </summary>
        public override string ToString()
            => $"{SystemName}: {MathMethods.Round(Score,1)}";
    }
}
