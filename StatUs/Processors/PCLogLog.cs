/*
 * Processor whose only addition is passing ProcessorTypes.CLogLog to ProcessorWrapper's
 * constructor.
 */
namespace STATUS.Processors
{
    public class PCLogLog : ProcessorWrapper
    {
        public PCLogLog() : base(ProcessorTypes.CLogLog) { }
    }
}
