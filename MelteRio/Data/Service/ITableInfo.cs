/*
 * Describes a data table: its name, description, base, item and view types, image options,
 * category and default file path, plus delegates that read or write its list in a DBStorage.
 */
using System;
using System.Collections;
using Common.Data.Input;
using MelteRio.Data.Export.Converters;
using MelteRio.Data.Files;


namespace MelteRio.Data.Service {
    
    public interface ITableInfo {
        string Name { get; }
        string Description { get; }

        Type BaseType { get; }
        Type Type { get; }
        Type ViewType { get;  }
        bool HasImage { get; set; }
        TypeCategory Category { get; set; }
        bool HasMultiImage { get; }
        OffsetExcelConverter MultiLayerImageConverter { get; set; }
        string DefaultFilePath { get; set; }
        Func<DBStorage, IList> GetTable { get;  }
        Action<DBStorage, IList> SetTable { get;  }
    }
}
