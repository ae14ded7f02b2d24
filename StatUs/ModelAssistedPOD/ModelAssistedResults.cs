/*
 * Holds the outcome of a model-assisted run: per-model processor results, the data list, the
 * model-assisted values, a non-converged count and a completion flag.
 */
using STATUS.Processors;
using System.Collections.Generic;

namespace STATUS.ModelAssistedPOD
{
    public class ModelAssistedResults
    {
        public List<ProcessorResults> ModelResults;
        public ProcessorDataList DataList;
        public ModelAssistedValues ModelAssisted;
        public int NonConvergedResults = 0;
        public bool Completed = false;
    }
}
