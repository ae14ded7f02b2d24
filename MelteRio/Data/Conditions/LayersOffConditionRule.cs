/*
 * A string condition rule that is true when every layer of the source's multi-layer image whose
 * name matches the rule's operator and right value is switched off. A layer counts as on when its
 * own condition tree is true for the same source. Rules can therefore refer to other layers and
 * are evaluated recursively, and a per-thread set of layers under evaluation stops cycles.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.Data.Conditions;
using MelteRio.Services;

namespace MelteRio.Data.Conditions
{
    [Serializable]
    public class LayersOffConditionRule : StringConditionRule
    {
        public LayersOffConditionRule()
        {
            Name = "Слои выключены";
            OrderInView = 21;
            Descr = "Текущий слой будет включен если выключены все слои, имя которых соответствует условию";
        }

        /// <summary>
        /// Each thread gets its own set, created lazily because a ThreadStatic field initializer
        /// would run on only one thread; the finally block leaves the set empty between top-level
        /// evaluations.
        /// </summary>
        [ThreadStatic]
        private static HashSet<object> _layersInEvaluation;

        public override Func<Source, bool> Condition
        {
            get
            {
                return source =>
                {
                    var image = source.GetValue<Common.Data.Input.MultiLayerImage>();
                    foreach (var layer in image.Layers)
                    {
                        // A throwaway StringConditionRule compares the layer name with this rule's
                        // operator and right value, so name matching behaves like any other string
                        // rule.
                        var conditionRule = new StringConditionRule
                        {
                            LeftValue = s => layer.Name,
                            CurrentOperator = CurrentOperator,
                            RightValue = RightValue
                        };
                        if (conditionRule.Condition(source))
                        {
                            // A layer's own conditions are evaluated recursively; a layer already
                            // being evaluated on this thread is skipped so that cycles end.
                            if (_layersInEvaluation == null)
                                _layersInEvaluation = new HashSet<object>();
                            // A layer skipped here is treated as switched off, so it cannot make
                            // this rule false.
                            if (!_layersInEvaluation.Add(layer))
                                continue;
                            try
                            {
                                if (layer.Conditions.Condition(source))
                                {
                                    // A single matching layer that is on is enough to make the
                                    // whole rule false.
                                    return false;
                                }
                            }
                            finally
                            {
                                _layersInEvaluation.Remove(layer);
                            }
                        }
                    }
                    // The rule is also true when no layer name matches at all.
                    return true;
                };
            }
        }

        public override string ToString()
        {
            return $"Выключены слои, имя которых {CurrentOperator.ShortName().ToLower()} '{RightValue}'";
        }

        public override string ToolTipText
        {
            get { return $"Выключены все слои, имя которых {CurrentOperator.DisplayName().ToLower()} '{RightValue}'"; }
        }
    }
}
