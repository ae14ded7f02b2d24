/*
 * Passes for an image when at least one of its layers has a name that matches the inherited
 * operator and right value, and that layer's own conditions also pass. Each name is tested by a
 * temporary StringConditionRule, and the layer's condition tree is then evaluated, which can come
 * back into this rule. A per-thread set of layers being evaluated breaks such cycles. ToString and
 * ToolTipText show the rule as Russian text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.Data.Conditions;
using MelteRio.Services;

namespace MelteRio.Data.Conditions
{
    [Serializable]
    public class LayerOnConditionRule : StringConditionRule
    {
        public LayerOnConditionRule()
        {
            Name = "Слой включен";
            OrderInView = 20;
            Descr = "Текущий слой будет включен если включен хотя бы один слой, имя которого соответствует условию";
        }

        /// <summary>
        /// Each thread starts with null here, which is why the set is created on first use inside
        /// Condition.
        /// </summary>
        [ThreadStatic]
        private static HashSet<object> _layersInEvaluation;

        /// <summary>
        /// True as soon as one layer has a matching name and its own conditions pass; false if
        /// there are none. This mirrors LayersOffConditionRule.
        /// </summary>
        public override Func<Source, bool> Condition
        {
            get
            {
                return source =>
                {
                    var image = source.GetValue<Common.Data.Input.MultiLayerImage>();
                    foreach (var layer in image.Layers)
                    {
                        // The lambda captures this iteration's layer, so the name it compares
                        // belongs to the current layer.
                        var conditionRule = new StringConditionRule
                        {
                            LeftValue = s => layer.Name,
                            CurrentOperator = CurrentOperator,
                            RightValue = RightValue
                        };
                        if (conditionRule.Condition(source))
                        {
                            // Only matching layers are evaluated, and the first visible one ends
                            // the search; a layer already being evaluated on this thread is
                            // skipped so that cycles end.
                            if (_layersInEvaluation == null)
                                _layersInEvaluation = new HashSet<object>();
                            // Add returns false for a layer already on the stack. For example, if
                            // layer A's conditions hold this rule matching A, the inner pass skips
                            // A.
                            if (!_layersInEvaluation.Add(layer))
                                continue;
                            try
                            {
                                if (layer.Conditions.Condition(source))
                                {
                                    return true;
                                }
                            }
                            finally
                            {
                                // The layer is removed even when evaluation throws, so later
                                // unrelated evaluations can test it again.
                                _layersInEvaluation.Remove(layer);
                            }
                        }
                    }
                    return false;
                };
            }
        }

        public override string ToString()
        {
            // Uses the short operator name, while the tooltip uses the full display name.
            return $"Включен слой, имя которого {CurrentOperator.ShortName().ToLower()} '{RightValue}'";
        }

        public override string ToolTipText
        {
            get { return $"Включен хотя бы один слой, имя которого {CurrentOperator.DisplayName().ToLower()} '{RightValue}'"; }
        }
    }
}
