/*
 * Keeps FEM graphs and coefficients for load combinations and hands them out per load result. Add
 * appends an entry for one set of wind, ice and seismic categories. Lookups match an entry when
 * each of its categories Contains the load result's category, and the first matching entry in
 * insertion order is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;

namespace MelteRio.FEM
{
    [Serializable]
    public class FemStore
    {
        [Serializable]
        public class FemStoreItem
        {
            public FemStoreItem(Wind isWind, Ice isIce, Seismic isSeismic, Coefs coefs, List<FemGraph> graphs)
            {
                IsWind = isWind;
                IsIce = isIce;
                IsSeismic = isSeismic;
                Coefs = coefs;
                Graphs = graphs;
            }

            public Wind IsWind { get; }
            public Ice IsIce { get; }
            public Seismic IsSeismic { get; }

            public Coefs Coefs { get; }

            public List<FemGraph> Graphs { get; }

            /// <summary>
            /// All three categories must match through Contains; Coefs and Graphs are not compared.
            /// </summary>
            public bool Equals(ILoadResult loadRes)
            {
                var result = IsWind.Contains(loadRes.IsWind) && IsIce.Contains(loadRes.IsIce) && IsSeismic.Contains(loadRes.IsSeismic);
                return result;
            }

            public override string ToString()
            {
                //Возвращает значения категорий IsWind/IsIce/IsSeismic, используемые при расчёте
                return $"IsWind:{IsWind}|Ice:{IsIce}|Seismic:{IsSeismic}";
            }
        }

        private readonly List<FemStoreItem> items = new List<FemStoreItem>();

        public void Add(Wind isWind, Ice isIce, Seismic isSeismic, Coefs coefs, List<FemGraph> graphs)
        {
            var added = new FemStoreItem(isWind, isIce, isSeismic, coefs, graphs);
            items.Add(added);
        }

        public Coefs GetCoefs(ILoadResult loadRes, BeamDB beamDB)
        {
            var item = items.FirstOrDefault(i => i.Equals(loadRes));
            // Without a match, this returns a new Coefs built from beamDB instead of null.
            return item?.Coefs ?? new Coefs(beamDB);
        }

        public Coefs[] GetCoefsList()
        {
            return items.Select(i => i.Coefs).ToArray();
        }

        public List<FemGraph> GetGraphs(ILoadResult loadRes)
        {
            var item = items.FirstOrDefault(i => i.Equals(loadRes));
            // Returns an empty list rather than null when nothing matches.
            return item?.Graphs ?? new List<FemGraph>();
        }

        public List<FemGraph>[] GetGraphsList(ILoadResult[] loadRess)
        {
            // Results follow store order, not the order of loadRess. Each entry appears once even
            // if it matches several loads, and unmatched loads add nothing.
            var matches = items.Where(item => loadRess.Any(item.Equals));
            var result = matches.Select(item => item.Graphs).ToArray();
            return result;
        }
    }
}
