/*
 * Contract for objects holding an array of subsystem ids.
 */
namespace Common.Data.Input
{
    public interface IHasSubSystem
    {
        string[] SubSystemsId {get;set;}
    }
}
