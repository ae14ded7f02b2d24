/*
 * Describes one beam element for the FEM calculation and groups a chain of elements into spans.
 * FemGraph stores position X, length L, distributed load, end fixity, stiffness and end results.
 * Its getters round the stored values, while its setters keep them unrounded. ToSpans walks a list
 * in order and starts a new span at each element with Fixed1 set.
 */
using System;
using System.Collections.Generic;

namespace MelteRio.FEM
{
    [Serializable]
    public class FemGraph
    {
        const int DECIMAL_PLACES = 5;

        /// <summary>
        /// Reads round to 5 decimals. Example: setting 0.1234567 reads back as 0.12346.
        /// </summary>
        public double X
        {
            get => Math.Round(_x, DECIMAL_PLACES);
            set => _x = value;
        }

        public double L { get; set; }

        /// <summary>
        /// Adds L to the already rounded X, then rounds again. Example: X set to 0.1234567 with L
        /// 0.2 gives 0.32346.
        /// </summary>
        public double End => Math.Round(X + L, DECIMAL_PLACES);

        public double DistLoad { get; set; }

        /// <summary>
        /// Заделка в начальном сечении
        /// </summary>
        public bool Fixed1 { get; set; }

        /// <summary>
        /// Заделка в конечном сечении
        /// </summary>
        public bool Fixed2 { get; set; }

        public double E { get; set; }

        public double Jx { get; set; }

        //Внутренние обозначения усилий


        public double F1
        {
            // F1 and F2 round to 3 decimals, unlike the other results.
            get => Math.Round(_f1, 3);
            set => _f1 = value;
        }
        
        public double F2
        {
            get => Math.Round(_f2, 3);
            set => _f2 = value;
        }
        
        public double Moment1
        {
            get => Math.Round(_moment1, DECIMAL_PLACES);
            set => _moment1 = value;
        }
        
        public double Moment2
        {
            get => Math.Round(_moment2, DECIMAL_PLACES);
            set => _moment2 = value;
        }
        
        public double R1
        {
            get => Math.Round(_r1, DECIMAL_PLACES);
            set => _r1 = value;
        }
        
        public double R2
        {
            get => Math.Round(_r2, DECIMAL_PLACES);
            set => _r2 = value;
        }
        
        public double Force1
        {
            get => Math.Round(_force1, DECIMAL_PLACES);
            set => _force1 = value;
        }
        
        public double Force2
        {
            get => Math.Round(_force2, DECIMAL_PLACES);
            set => _force2 = value;
        }
        
        public double Deflect1
        {
            // Deflections keep 7 decimals, two more than the other values.
            get => Math.Round(_deflect1, DECIMAL_PLACES + 2);
            set => _deflect1 = value;
        }
        
        public double Deflect2
        {
            get => Math.Round(_deflect2, DECIMAL_PLACES + 2);
            set => _deflect2 = value;
        }

        double _x, _f1, _f2, _moment1, _moment2, _r1, _r2, _force1, _force2, _deflect1, _deflect2;

        public override string ToString()
        {
            return $"X:{X:F3} End:{End:F3} Jx:{Jx} M:{Moment1:F4}|{Moment2:F4}{(Fixed1 ? " Fixed1" : "")}{(Fixed2 ? " Fixed2" : "")}";
        }
    }

    public static class FemGraphMethods
    {
        /// <summary>
        /// Numbering starts at 0 and is raised before a Fixed1 element is added, so leading
        /// elements without Fixed1 fall into span 0. Example: Fixed1 flags T,F,T,F give {1:[g0,g1],
        /// 2:[g2,g3]}, and flags F,T give {0:[g0], 1:[g1]}. Element order inside each span is kept.
        /// </summary>
        public static Dictionary<int, List<FemGraph>> ToSpans(this List<FemGraph> graphs)
        {
            var spans = new Dictionary<int, List<FemGraph>>();
            int spanNumber = 0;
            foreach (var graph in graphs)
            {
                if (graph.Fixed1) spanNumber++;
                if (!spans.ContainsKey(spanNumber)) spans.Add(spanNumber, new List<FemGraph>());
                spans[spanNumber].Add(graph);
            }

            return spans;
        }
    }
}
