/*
 * Ten undo/redo commands, each changing one property of a shared Data.ReportData object. The
 * constructor takes the target object and the new value and records the property's current value.
 * Execute assigns the new value, and UnExecute writes the recorded value back. Because the old
 * value is read in the constructor, each command must be created before the property changes,
 * while the object still holds the state to return to. Every command reports the
 * CommandCategories.ReportData category and returns a fixed Russian label from Name.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.ReportData
{
    /// <summary>
    /// Undo assigns the DescriptionSystem value captured at construction, so any change other code
    /// makes to that property between Execute and UnExecute is overwritten.
    /// </summary>
    public class DescriptionSystemCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public DescriptionSystemCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            // Read once, before the new value is stored, so repeated Execute and UnExecute calls
            // always switch between the same two strings.
            prevValue = reportData.DescriptionSystem;
            this.value = value;
        }

        public void Execute()
        {
            reportData.DescriptionSystem = value;
        }

        public void UnExecute()
        {
            reportData.DescriptionSystem = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            // Name is a fixed label; every command in this group reports the same ReportData
            // category, so only Name tells them apart.
            get { return "Описание системы"; }
        }
    }

    /// <summary>
    /// Nothing here filters out no-op changes: if value equals the current CityYear, both Execute
    /// and UnExecute leave the property as it was.
    /// </summary>
    public class CityYearCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public CityYearCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.CityYear;
            this.value = value;
        }

        public void Execute()
        {
            reportData.CityYear = value;
        }

        public void UnExecute()
        {
            reportData.CityYear = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Город и год выполнения"; }
        }
    }

    /// <summary>
    /// Stores the two Image references, not copies of the pictures, so neither image may be
    /// disposed while this command can still be undone or redone; a null logo is stored and
    /// reassigned as is.
    /// </summary>
    public class LogoCompanyCmd : ICommand
    {
        Data.ReportData reportData;
        readonly System.Drawing.Image value;
        readonly System.Drawing.Image prevValue;

        public LogoCompanyCmd(Data.ReportData reportData, System.Drawing.Image value)
        {
            this.reportData = reportData;
            prevValue = reportData.LogoCompany;
            this.value = value;
        }

        public void Execute()
        {
            reportData.LogoCompany = value;
        }

        public void UnExecute()
        {
            reportData.LogoCompany = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Логотип организации"; }
        }
    }

    /// <summary>
    /// Works on ReportData.Responsibility; its Name label refers to the building's responsibility
    /// class.
    /// </summary>
    public class ResponsibilityNameCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public ResponsibilityNameCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.Responsibility;
            this.value = value;
        }

        public void Execute()
        {
            reportData.Responsibility = value;
        }

        public void UnExecute()
        {
            reportData.Responsibility = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Наименование класса ответственности здания"; }
        }
    }

    /// <summary>
    /// A null string is captured and restored like any other value; DistrictBuilding is not
    /// validated here.
    /// </summary>
    public class DistrictBuildingCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public DistrictBuildingCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.DistrictBuilding;
            this.value = value;
        }

        public void Execute()
        {
            reportData.DistrictBuilding = value;
        }

        public void UnExecute()
        {
            reportData.DistrictBuilding = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Район строительства"; }
        }
    }

    public class CompanyCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public CompanyCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.Company;
            this.value = value;
        }

        public void Execute()
        {
            reportData.Company = value;
        }

        /// <summary>
        /// Does not check that Execute ran first; on a fresh command it reassigns the Company value
        /// captured at construction.
        /// </summary>
        public void UnExecute()
        {
            reportData.Company = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Название организации"; }
        }
    }

    public class PostAuthorCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public PostAuthorCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.PostAuthor;
            this.value = value;
        }

        /// <summary>
        /// Also serves as redo after UnExecute; each call assigns the same stored string, so two
        /// calls in a row change nothing further.
        /// </summary>
        public void Execute()
        {
            reportData.PostAuthor = value;
        }

        public void UnExecute()
        {
            reportData.PostAuthor = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Должность исполнителя"; }
        }
    }

    /// <summary>
    /// Changing both the author's post and name takes two commands, PostAuthorCmd and this one,
    /// each undone on its own.
    /// </summary>
    public class AuthorNameCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public AuthorNameCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.AuthorName;
            this.value = value;
        }

        public void Execute()
        {
            reportData.AuthorName = value;
        }

        public void UnExecute()
        {
            reportData.AuthorName = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "ФИО исполнителя"; }
        }
    }
    
    public class SystemNameCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public SystemNameCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            // If the name changes again before this command is undone, undo still returns to the
            // name seen here, not to the intermediate one.
            prevValue = reportData.SystemName;
            this.value = value;
        }

        public void Execute()
        {
            reportData.SystemName = value;
        }

        public void UnExecute()
        {
            reportData.SystemName = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Название системы"; }
        }
    }

    /// <summary>
    /// Same contract as the other commands here: build it before ObjectName changes, then Execute,
    /// then UnExecute to revert.
    /// </summary>
    public class ObjectNameCmd : ICommand
    {
        Data.ReportData reportData;
        readonly string value;
        readonly string prevValue;

        public ObjectNameCmd(Data.ReportData reportData, string value)
        {
            this.reportData = reportData;
            prevValue = reportData.ObjectName;
            this.value = value;
        }

        public void Execute()
        {
            reportData.ObjectName = value;
        }

        public void UnExecute()
        {
            reportData.ObjectName = prevValue;
        }

        public CommandCategories Category
        {
            get { return CommandCategories.ReportData; }
        }

        public string Name
        {
            get { return "Название объекта"; }
        }
    }
}
