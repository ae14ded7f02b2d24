/*
 * Processor whose only addition is passing ProcessorTypes.Probit to ProcessorWrapper's
 * constructor.
 */
namespace STATUS.Processors
{
    public class PProbit : ProcessorWrapper
    {
        public PProbit() : base(ProcessorTypes.Probit) { }
    }
}
