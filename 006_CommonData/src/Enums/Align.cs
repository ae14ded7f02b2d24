/*
 * Two-way alignment choice, Left or Right, stored as 0 and 1.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Enums
{
    public enum Align
    {
        Left, Right
    }
}
