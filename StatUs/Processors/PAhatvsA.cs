/*
 * Processor whose only addition is passing ProcessorTypes.AhatVsA to ProcessorWrapper's
 * constructor.
 */
namespace STATUS.Processors
{
    public class PAhatvsA : ProcessorWrapper
    {
        public PAhatvsA() : base(ProcessorTypes.AhatVsA) { }
    }
}
