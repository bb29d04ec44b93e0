using System;
using System.Collections.Generic;

namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    /// <summary>
    /// Compares MEF exports by their "ModuleID" metadata, so that a module found twice is listed once.
    /// </summary>
    internal class ModuleComparer<T> : IEqualityComparer<Lazy<T, Dictionary<string, object>>>
    {
        #region IEqualityComparer

        public bool Equals(Lazy<T, Dictionary<string, object>> x, Lazy<T, Dictionary<string, object>> y)
        {
            return object.Equals(x.Metadata["ModuleID"], y.Metadata["ModuleID"]);
        }

        public int GetHashCode(Lazy<T, Dictionary<string, object>> obj)
        {
            return obj.Metadata["ModuleID"].GetHashCode();
        }

        #endregion
    }
}
