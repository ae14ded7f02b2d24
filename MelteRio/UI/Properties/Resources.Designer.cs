namespace MelteRio.UI.Properties {
    // The 012 UI files read their resources as MelteRio.UI.Properties.Resources. The first commit had no such
    // class; it reads the entries of StatUs.UI.Properties.Resources (StatUs/UI/Properties/Resources.resx), which
    // holds every name either namespace reads.
    internal class Resources : global::StatUs.UI.Properties.Resources {
    }
}
