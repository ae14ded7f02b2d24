using System;

namespace StatUs.FileConverter.Data
{
    /// <summary> One row of an id change table: the id PrevValue of files up to Version became Value. </summary>
    [Serializable]
    public class ChangeValue
    {
        public string Version { get; set; }
        public string PrevValue { get; set; }
        public string Value { get; set; }
    }

    /// <summary> Which id change table a list of ids is converted by. </summary>
    public enum IdType
    {
        Profiles,
        Brackets,
        Extenders,
    }

    /// <summary> One row of the table of renamed subsystems: old id and name, the new ones and the system it belongs to. </summary>
    [Serializable]
    public class OldSubSystem
    {
        public string OldId { get; set; }
        public string NewId { get; set; }
        public string OldName { get; set; }
        public string NewName { get; set; }
        public string SystemId { get; set; }
        public string NewAlloyFrameSetId { get; set; }
    }
}
