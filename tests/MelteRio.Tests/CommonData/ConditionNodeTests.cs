/*
 * Tests the condition rules and nodes that decide whether an item matches, and the lookup of the
 * first catalogue image whose conditions hold. A nested Washer type and a WasherGroup that reads a
 * Washer from a Source serve as the item group. Each rule names a Washer property and compares it
 * with a right-hand value through an operator. SourceOf wraps one washer in a Source, which a rule
 * or node then evaluates. The cases cover the image lookup, Or and And nesting, a Source with no
 * washer, the tolerance of double equality, and an operator that a rule type rejects.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Common.Data.Conditions;
using Common.Data.Input;
using Xunit;

namespace MelteRio.Tests.CommonDataTests
{
    public class ConditionNodeTests
    {
        /// <summary>
        /// Its properties give one of each rule kind used below: string, double, int, bool and
        /// enum.
        /// </summary>
        public class Washer
        {
            public string Name { get; set; }
            public double Width { get; set; }
            public int Count { get; set; }
            public bool IsOnFullHeel { get; set; }
            public MaterialItem Material { get; set; }
        }

        /// <summary>Reads the washer from the Source, as the catalogue groups read their item from the schema.</summary>
        public class WasherGroup : IConditionRuleGroup
        {
            public string Name => "Test washer";
            public string Short => "Washer";
            public int OrderInView => 0;
            public Type ItemType => typeof(Washer);
            /// <summary>
            /// Every public Washer property is exposed, so a rule can name any of them through
            /// PropertyName.
            /// </summary>
            public PropertyInfo[] PropertyInfos => typeof(Washer).GetProperties();
            /// <summary>
            /// Rules reach their item here: the group asks the Source for its Washer value.
            /// </summary>
            public object GetItem(Source source) => source.GetValue<Washer>();
        }

        /// <summary>
        /// One shared instance is enough, since WasherGroup has no fields.
        /// </summary>
        static readonly WasherGroup group = new WasherGroup();

        /// <summary>
        /// Builds a Source holding only the given washer.
        /// </summary>
        static Source SourceOf(Washer washer)
        {
            var source = new Source();
            source.Add(washer);
            return source;
        }

        [Fact]
        public void CatalogueImageIsTheFirstWhoseConditionsHoldForTheItem()
        {
            // Both images have the same type and the id "W1". Only narrow carries a rule (Width <
            // 50), and it comes first in the list.
            var narrow = new MultiLayerImage { Name = "narrow", Type = nameof(Washer), Ids = { "W1" } };
            narrow.Conditions.Rules.Add(new DoubleConditionRuleByProperty
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.Width),
                CurrentOperator = ConditionRuleOperator.LessThan, RightValue = 50,
            });
            var any = new MultiLayerImage { Name = "any", Type = nameof(Washer), Ids = { "W1" } };
            var images = new List<MultiLayerImage> { narrow, any };

            // A width of 40 satisfies narrow's rule, so the first image wins. With 80 narrow fails
            // and the rule-less image is returned. The id "W2" matches neither image, so the
            // result is null.
            Assert.Same(narrow, images.GetItemImage<Washer>(null, "W1", SourceOf(new Washer { Width = 40 })));
            Assert.Same(any, images.GetItemImage<Washer>(null, "W1", SourceOf(new Washer { Width = 80 })));
            Assert.Null(images.GetItemImage<Washer>(null, "W2", SourceOf(new Washer { Width = 40 })));
        }

        [Fact]
        public void OrNodePassesOnAnyChildAndAndNodeFailsOnOneRule()
        {
            // Name starts with "Ш"  OR  (Count >= 2 AND Material = Нержавейка)
            var root = new ConditionNode { Operator = ConditionNodeOperator.Or };
            root.Rules.Add(new StringConditionRuleByProperty
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.Name),
                CurrentOperator = ConditionRuleOperator.StartsWith, RightValue = "Ш",
            });
            var both = new ConditionNode { Operator = ConditionNodeOperator.And };
            both.Rules.Add(new IntegerConditionRuleByProperty
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.Count),
                CurrentOperator = ConditionRuleOperator.GraterOrEqual, RightValue = "2",
            });
            // The enum rule is built with the MaterialItem type and compared with a text value:
            // Stainless is expected to equal "Нержавейка", and Aluminum not.
            both.Rules.Add(new EnumConditionRuleByProperty(typeof(MaterialItem))
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.Material),
                CurrentOperator = ConditionRuleOperator.Equals, RightValue = "Нержавейка",
            });
            // The And node is a child of the Or node, so root holds one rule and one child node.
            root.Nodes.Add(both);

            // The first washer passes on the name rule alone, although Count 0 fails the And node.
            // The second fails the name rule ("W") but passes both rules of the And node.
            Assert.True(root.Condition(SourceOf(new Washer { Name = "Шайба", Count = 0 })));
            Assert.True(root.Condition(SourceOf(new Washer { Name = "W", Count = 3, Material = MaterialItem.Stainless })));
            // the enum rule fails: the And node fails, and so does the Or node
            Assert.False(root.Condition(SourceOf(new Washer { Name = "W", Count = 3, Material = MaterialItem.Aluminum })));
            // An Or node with no rules or children evaluates false, while a node built without an
            // operator evaluates true when empty.
            Assert.False(new ConditionNode { Operator = ConditionNodeOperator.Or }.Condition(new Source()));
            Assert.True(new ConditionNode().Condition(new Source()));
        }

        [Fact]
        public void PropertyRulesReadAMissingItemAsEmpty()
        {
            var noWasher = new Source();
            // IsNegative inverts the Equals-YES test, so the rule reads "not on full heel".
            var notOnHeel = new BoolConditionRuleByProperty
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.IsOnFullHeel), IsNegative = true,
                CurrentOperator = ConditionRuleOperator.Equals, RightValue = BoolConditionRule.YES,
            };
            var nameContains = new StringConditionRuleByProperty
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.Name),
                CurrentOperator = ConditionRuleOperator.NotContains, RightValue = "x",
            };
            // With no washer in the Source both rules hold: the missing item is read as empty, so
            // the negated bool rule and NotContains "x" are both true.
            Assert.True(notOnHeel.Condition(noWasher));
            Assert.False(notOnHeel.Condition(SourceOf(new Washer { IsOnFullHeel = true })));
            Assert.True(nameContains.Condition(noWasher));
        }

        [Fact]
        public void DoubleEqualityAllowsATenThousandthAndAWrongOperatorThrows()
        {
            var width = new DoubleConditionRuleByProperty
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.Width),
                CurrentOperator = ConditionRuleOperator.Equals, RightValue = 1,
            };
            // Equality of doubles accepts 1.00005 as equal to 1 but not 1.0002.
            Assert.True(width.Condition(SourceOf(new Washer { Width = 1.00005 })));
            Assert.False(width.Condition(SourceOf(new Washer { Width = 1.0002 })));

            var onHeel = new BoolConditionRuleByProperty
            {
                ConditionRuleGroup = group, PropertyName = nameof(Washer.IsOnFullHeel),
                CurrentOperator = ConditionRuleOperator.LessThan,
            };
            // A bool rule with LessThan throws a plain Exception when it is evaluated, not when it
            // is built.
            Assert.Throws<Exception>(() => onHeel.Condition(SourceOf(new Washer())));
        }
    }
}
