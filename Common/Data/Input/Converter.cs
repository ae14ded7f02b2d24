/*
 * Extension methods that convert MaterialItem to MaterialAlloy and back by explicit casts, so the
 * results follow whatever conversion those types define.
 */
using System;

namespace Common.Data.Input
{
    public static class Converter
    {
        public static MaterialAlloy ToMaterialAlloy(this MaterialItem value)
        {
            return (MaterialAlloy)value;
        }

        public static MaterialItem ToMaterialItem(this MaterialAlloy value)
        {
            return (MaterialItem)value;
        }
    }
}
