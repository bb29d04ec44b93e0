// Stand-in for the agent host's settings page contract (MTCommonAgent.MTCommonAgentSettings).
using System.Windows.Forms;

namespace MTCommonAgent
{
    /// <summary>A settings page that the agent's settings window loads by MEF and shows under PreviousMenu.</summary>
    public class MTCommonAgentSettings : UserControl
    {
        /// <summary>The page's name in the settings window.</summary>
        public string MenuName { get; set; }

        /// <summary>The menu that the page is listed under.</summary>
        public string PreviousMenu { get; set; }

        /// <summary>The configuration file that the page reads and writes.</summary>
        public string ConfigFile { get; set; }

        /// <summary>Keeps the configuration file and loads the page from it.</summary>
        public virtual void Init(string file)
        {
            ConfigFile = file;
            LoadSettings();
        }

        /// <summary>Reads the page's values from ConfigFile.</summary>
        public virtual void LoadSettings() { }

        /// <summary>Writes the page's values to ConfigFile.</summary>
        public virtual void SaveSettings() { }
    }
}
