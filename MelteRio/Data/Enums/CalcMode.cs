/*
 * Eight calculation modes, numbered 0 to 7 in declaration order.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    public enum CalcMode {
        Standard,   Mini, 
        Optimizer,  Optimizing, 
        MaxVStep,   MaxHStep, 
        Editor,     TopEditor,
    }
}
