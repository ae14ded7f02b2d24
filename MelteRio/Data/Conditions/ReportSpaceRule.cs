/*
 * A condition rule that chooses where in the Word report an image goes, by matching a ReportSpace
 * value. The rule stores an enum value but shows and accepts its display names through RightValue
 * and AvailableValues. Condition compares the stored value with the ReportSpace carried by the
 * source. The static helpers check whether any layer of an image targets a given space, or turn a
 * display name back into an enum value.
 */
using System;
using System.Xml.Serialization;
using Common.Data.Conditions;
using MelteRio.Services;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Data.Conditions
{
    [Serializable]
    public class ReportSpaceRule : ConditionRule
    {
        public ReportSpaceRule()
        {
            Name = "Место в отчёте";
            Descr = "Выберите место в отчёте Word куда будет вставляться картинка";
            OrderInView = 10;
            // New rules default to BracketStart, a space that ShowImageInReportSpace accepts for
            // every image.
            rightValue = ReportSpace.BracketStart;
        }

        /// <summary>
        /// Holds the display names of every ReportSpace except Any, sorted by Order(); the static
        /// constructor fills it once.
        /// </summary>
        private static readonly object[] availableValues;
        public override object[] AvailableValues
        {
            get { return availableValues; }
        }

        public override ConditionRuleOperator[] AvailableOperators
        {
            get { return new ConditionRuleOperator[]
            {
                ConditionRuleOperator.Contains 
            }; }
        }

        private ReportSpace rightValue;

        public override object RightValue
        {
            get { return rightValue.DisplayName(); }
            set
            {
                // A value that matches no display name, or is not a string, leaves the stored
                // space unchanged.
                var values = Enum.GetValues(typeof(ReportSpace));
                foreach (ReportSpace v in values)
                {
                    if (v.DisplayName().Equals(value))
                    {
                        rightValue = v;
                        return;
                    }
                }
            }
        }

        public override Func<Source, bool> Condition
        {
            get
            {
                return source =>
                {
                    var space = source.GetValue<ReportSpace>();
                    // Any in the source matches every rule, whatever the operator.
                    if(space == ReportSpace.Any)
                        return true;
                    // HasFlag is true when every bit of the source space is set in the stored
                    // value, so a stored combination of spaces matches each of its parts.
                    if (CurrentOperator == ConditionRuleOperator.Contains)
                        return rightValue.HasFlag(space);
                    // NotContains is evaluated even though AvailableOperators offers only
                    // Contains; any other operator throws.
                    if (CurrentOperator == ConditionRuleOperator.NotContains)
                        return !rightValue.HasFlag(space);
                    throw new Exception($"Invalid operator: {CurrentOperator}");
                };
            }
        }

        static ReportSpaceRule()
        {
            AllValues = new List<ReportSpace>();
            var displayNameToOrder = new Dictionary<string, int>();
            foreach (ReportSpace space in Enum.GetValues(typeof(ReportSpace)))
            {
                if(space == ReportSpace.Any)
                    continue;
                // Add throws on a repeated key, so two members with the same display name would
                // make this type fail to initialize.
                displayNameToOrder.Add(space.DisplayName(), space.Order());
                AllValues.Add(space);
            }
            var arr =
                displayNameToOrder.OrderBy(item => item.Value).Select(item => item.Key).ToArray();
            availableValues = arr;
        }

        /// <summary>
        /// Holds the same members as availableValues except Any, kept as enum values in
        /// Enum.GetValues order rather than sorted by Order().
        /// </summary>
        public static List<ReportSpace> AllValues { get; }

        public static bool ShowImageInReportSpace(Common.Data.Input.MultiLayerImage image, Source source)
        {
            var space = source.GetValue<ReportSpace>();
            // BracketStart and Any show every image without looking at its layers.
            if(space == ReportSpace.BracketStart || space == ReportSpace.Any)
                return true;
            foreach (var imageLayer in image.Layers)
            {
                // Otherwise the image is shown only if some layer's condition tree holds a
                // ReportSpaceRule set to exactly this space. This uses plain equality, not
                // Condition's flag test.
                if (LookForSpace(imageLayer.Conditions, space))
                    return true;
            }
            return false;
        }

        public static ReportSpace ReportSpaceFromObject(object obj)
        {
            var values = Enum.GetValues(typeof (ReportSpace));
            foreach (ReportSpace v in values)
            {
                if (v.DisplayName().Equals(obj))
                {
                    return v;
                }
            }
            // A value that matches no display name yields the enum's zero value.
            return default(ReportSpace);
        }

        /// <summary>
        /// Searches depth-first: first the rules of this node, then each child node in turn.
        /// </summary>
        private static bool LookForSpace(ConditionNode node, ReportSpace space)
        {
            foreach (var item in node.Rules)
            {
                var rule = item as ReportSpaceRule;
                if(rule != null)
                {
                    if(rule.rightValue == space)
                        return true;
                }
            }
            foreach (var item in node.Nodes)
            {
                if(LookForSpace(item, space))
                    return true;
            }
            return false;
        }
    }
}
