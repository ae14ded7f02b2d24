/*
 * Link from a system id, which can be set, to a read-only bracket id.
 */
namespace Common.Data.Input
{
    public interface ILinkBracket
    {
        string SystemId { get; set; }
        string BracketId { get; }
    }
}
