/*
 * Read-only console data with an Id: a Text, A, Wx, Jx, Wy and Jy values for console 1 and console
 * 2, one E, and thickness and R values per console.
 */
namespace Common.Data.Input {
    public interface IConsoleDB : IHasId {
        string Text { get;}
        double A1 { get;}
        double Wx1 { get;}
        double Jx1 { get;}
        double Wy1 { get;}
        double Jy1 { get;}
        double A2 { get;}
        double Wx2 { get;}
        double Jx2 { get;}
        double Wy2 { get;}
        double Jy2 { get;}
        double E { get;}
        double ThicknessConsole1 { get;}
        double ThicknessConsole2 { get;}
        double R1 { get;}
        double R2 { get;}
    }
}
