// Stand-in for the ReceiveTrade task's interface library: the scale record and the database modules' contract.
namespace MTCommonAgent.ReceiveTradeTask.Interface
{
    /// <summary>One scale of the scale list.</summary>
    public class ScaleInfo
    {
        public int ScaleID { get; set; }
        public string ScaleType { get; set; }
        public string ScaleName { get; set; }
        public string NetworkIPAddress { get; set; }
        public int DecimalDigits { get; set; }
        public string MacAddress { get; set; }
        public bool OnlyChangePrice { get; set; }
        public string DeviceID { get; set; }
    }
}

namespace MTCommonAgent.ReceiveTradeTask.Interface.SettingComponent
{
    /// <summary>A database module shown inside the database settings page, listed in MenuOrder.</summary>
    public class ReceiveTradeSettings : MTCommonAgentSettings
    {
        public int MenuOrder { get; set; }
    }
}
