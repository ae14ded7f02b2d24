using ICC.UI;

namespace STATUS.Processors
{
    public class Processor : ISTATUSProcessor
    {

        /// <summary>
        /// Rows loaded for analysis; LoadData replaces its whole contents each call.
        /// </summary>
        public ProcessorDataList ProcessorData = new ProcessorDataList();

    }
}
