/*
 * Immutable record of one computed formula value, with its stack trace, key, clause and the ice,
 * seismic, FEM and plus flags. IsPlus defaults to null. Example: Clause "3.1", Key "k", StackTrace
 * "s" give Info "(k)s" and ToString "3.1_(k)s".
 */
namespace MelteRio.Data.Report {
    public class AlreadyFormula {
        public AlreadyFormula(double value, string stackTrace, string key, string clause,
                              Ice isIce, Seismic isSeismic, Fem isFem, Plus isPlus = null) {
            Value = value;
            StackTrace = stackTrace;
            Key = key;
            Clause = clause;
            IsIce = isIce;
            IsSeismic = isSeismic;
            IsFem = isFem;
            IsPlus = isPlus;
        }

        public double Value { get; }
        public string StackTrace { get; }
        public string Key { get; }
        public string Info => "(" + Key + ")" + StackTrace;
        public string Clause { get; }
        public Plus IsPlus { get; }
        public Ice IsIce { get; }
        public Seismic IsSeismic { get; }
        public Fem IsFem { get; }

        public override string ToString() => Clause + "_" + Info;

    }
}
