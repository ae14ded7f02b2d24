// Stand-in for the soft licence libraries sytarexSoftLicense and iccSoftLicense, one vendor library under two
// names (the program assigns the one to the other's type). The licence server can't be had: it always
// refuses. Registration and activation fail, the activation level is always None, and deactivation has
// nothing to deactivate.
namespace sytarexSoftLicense
{
    public class SoftLicense
    {
        public enum ActivationLevels { None, Trial, Full }

        public SoftLicense(string productCode, string licenseKey)
        {
            ProductCode = productCode;
            LicenseKey = licenseKey;
            ProductName = productCode;
        }

        public string ProductCode { get; }
        public string LicenseKey { get; }
        public string ProductName { get; set; }
        public bool AllowTrial { get; set; }

        /// <summary>Registers a machine (key id) with the licence server: refused.</summary>
        public bool Register(string keyId) => false;

        /// <summary>The activation level the licence server grants: none.</summary>
        public ActivationLevels Active(bool showDialog) => ActivationLevels.None;

        /// <summary>Gives the activation back to the server: there is none, so false.</summary>
        public bool DeActivate() => false;
    }
}

namespace iccSoftLicense
{
    /// <summary>The same licence under the toolkit's other name.</summary>
    public class SoftLicense : sytarexSoftLicense.SoftLicense
    {
        public SoftLicense(string productCode, string licenseKey) : base(productCode, licenseKey) { }
    }
}
