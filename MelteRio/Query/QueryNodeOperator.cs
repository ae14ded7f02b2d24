/*
 * Chooses how a node joins its parts: all must hold, or any.
 */
namespace MelteRio.Query
{
    public enum QueryNodeOperator
    {
        And,
        Or
    }
}
