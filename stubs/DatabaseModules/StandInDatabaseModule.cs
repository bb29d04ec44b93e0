// Stand-in for the outside database modules that a deployment puts under Components: each shows a
// label naming it and saves itself as the chosen module.
using System.ComponentModel.Composition;
using System.Windows.Forms;

using PRIRONOR.Common.AgentParams;
using PRIRONOR.Framework.Configuration;
using MTCommonAgent.ReceiveTradeTask.Interface.SettingComponent;

namespace MTCommonAgent.ReceiveTradeTask.DatabaseModules
{
    /// <summary>A database module listed under the database settings page.</summary>
    public abstract class StandInDatabaseModule : ReceiveTradeSettings
    {
        private readonly string _moduleName;

        protected StandInDatabaseModule(string moduleName, string menuName, int menuOrder)
        {
            _moduleName = moduleName;
            MenuName = menuName;
            MenuOrder = menuOrder;
            PreviousMenu = "Database Settings";
            Controls.Add(new Label { Text = "Database module: " + moduleName, AutoSize = true, Left = 12, Top = 12 });
        }

        /// <summary>Writes this module as the chosen one.</summary>
        public override void SaveSettings()
        {
            ConfigManager.WriteConfig(ConfigFile, new DatabaseSettings { Name = _moduleName, Used = true });
        }
    }

    [Export(typeof(ReceiveTradeSettings))]
    [ExportMetadata("ModuleID", "5B0E3C0A-6F0B-4C55-9C2B-1D2B7A1E4F01")]
    [ExportMetadata("ModuleName", "Default Database Setting")]
    public class DefaultDatabaseModule : StandInDatabaseModule
    {
        public DefaultDatabaseModule() : base("Default Database Setting", "Default Database", 1) { }
    }

    [Export(typeof(ReceiveTradeSettings))]
    [ExportMetadata("ModuleID", "5B0E3C0A-6F0B-4C55-9C2B-1D2B7A1E4F02")]
    [ExportMetadata("ModuleName", "Remote Database Setting")]
    public class RemoteDatabaseModule : StandInDatabaseModule
    {
        public RemoteDatabaseModule() : base("Remote Database Setting", "Remote Database", 2) { }
    }
}
