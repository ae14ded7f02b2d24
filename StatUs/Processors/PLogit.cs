/*
 * Processor whose only addition is passing ProcessorTypes.Logit to ProcessorWrapper's constructor.
 */
namespace STATUS.Processors
{
    public class PLogit : ProcessorWrapper
    {
        public PLogit() : base(ProcessorTypes.Logit) { }
    }
}
