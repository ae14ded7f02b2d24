namespace StatUs.FileConverter.Properties
{
    /// <summary> The converter's tables (XML), read from Resources.resx. </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("StatUs.FileConverter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary> Profile id changes between versions (ChangeValue[]). </summary>
        internal static string ProfileId => ResourceManager.GetString("ProfileId", Culture);

        /// <summary> Bracket id changes between versions (ChangeValue[]). </summary>
        internal static string BracketId => ResourceManager.GetString("BracketId", Culture);

        /// <summary> Extender id changes between versions (ChangeValue[]). </summary>
        internal static string ExtenderId => ResourceManager.GetString("ExtenderId", Culture);

        /// <summary> Renamed subsystems (OldSubSystem[]). </summary>
        internal static string SubSystems => ResourceManager.GetString("SubSystems", Culture);
    }
}
