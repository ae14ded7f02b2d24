/*
 * Processor whose only addition is passing ProcessorTypes.LogLog to ProcessorWrapper's
 * constructor.
 */
namespace STATUS.Processors
{
    public class PLogLog : ProcessorWrapper
    {
        public PLogLog() : base(ProcessorTypes.LogLog) { }
    }
}
