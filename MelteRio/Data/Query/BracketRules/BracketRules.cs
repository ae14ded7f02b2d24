using System;
using MelteRio.Data.Files;
using MelteRio.Query;

namespace MelteRio.Data.Query.BracketRules {
 [Serializable]
 public class BracketRivetCountRule : NumberConditionRule<Schema> {
  #region Overrides
  public override string Name {
   get {
    return "Количество заклёпок";
   }
  }
  public override Func<Schema, int, double> LeftValue {
   get {
    // Reads the rivet count of the bracket at pos; the int count is widened to double for the
    // numeric comparison.
    return delegate(Schema schema, int pos) { return schema.BracketRivetCount[pos]; };
   }
  }
  #endregion
 }

 [Serializable]
 public class BracketVProfileRule : StringConditionRule<Schema> {
  #region Overrides
  public override string Name {
   get {
    return "Название вертикального профиля";
   }
  }
  public override Func<Schema, int, string> LeftValue {
   get {
    // Yields null, not an exception, when VProfilesDB or the profile at pos is missing, so the
    // string condition sees null.
    return delegate(Schema schema, int pos) { return schema.VProfilesDB?[pos]?.Name; };
   }
  }
  #endregion
 }

 // Repeats kept out of the build: BracketWeightRule and BracketWindRule are built from MelteRio/Data/Conditions/BracketDB.
#if DATA_QUERY_REPEATS
 [Serializable]
 public class BracketWeightRule : BoolConditionRule<Schema> {
  #region Overrides
  public override string Name {
   get {
    return "Кронштейн является несущим";
   }
  }
  public override Func<Schema, int, bool> LeftValue {
   get {
    // True marks a load-bearing bracket at pos according to the beam calculation result.
    return delegate(Schema schema, int pos) { return schema.BeamResult.IsWeightBrackets[pos]; };
   }
  }
  #endregion
 }

 [Serializable]
 public class BracketWindRule : BoolConditionRule<Schema> {
  #region Overrides
  public override string Name {
   get {
    return "Кронштейн является опорным";
   }
  }
  /// <summary>
  /// Defined as the exact negation of the load-bearing flag, so every bracket matches exactly one
  /// of these two rules.
  /// </summary>
  public override Func<Schema, int, bool> LeftValue {
   get {
    return delegate(Schema schema, int pos) { return !schema.BeamResult.IsWeightBrackets[pos]; };
   }
  }
  #endregion
 }
#endif
}
