// Stand-in for the company's back-end: procedures that do the server's own work over the stored
// rows (checks of a value in use, cash moves, order logs, message histories), beyond the generic
// rule of Procedures.cs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ServerStandIn
{
    internal sealed partial class Procedures
    {
        /// <summary>
        /// ccp_CompanyUser_LoginID_Check (login_id), ccp_Driver_DeviceNum_Check (driver_device_num):
        /// ret_cd 1 when no other stored row of the entity has the value, else 0. The row of the
        /// entity's own id (the one being edited) does not count.
        /// </summary>
        private DataTable check(string _entity, List<KeyValuePair<string, object>> _params)
        {
            int underscore = _entity.IndexOf('_');
            if (underscore < 0)
            {
                return resultTable(1, "", 0);
            }
            string owner = _entity.Substring(0, underscore);
            string suffix = Regex.Replace(_entity.Substring(underscore + 1), "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant();
            KeyValuePair<string, object> value = _params.FirstOrDefault(p => p.Key.ToLowerInvariant().EndsWith(suffix, StringComparison.Ordinal));
            EntityTable table = this.m_store.GetTable(owner, false);
            if (value.Key == null || table == null || isWildcard(value.Value))
            {
                return resultTable(1, "", 0);
            }
            string key = idColumn(owner);
            long own_id = toLong(findParam(_params, key));
            bool taken = table.Rows.Any(r => toLong(getValue(r, key)) != own_id && matches(r, value.Key, Convert.ToString(value.Value, CultureInfo.InvariantCulture).Trim(), false));
            return resultTable(taken ? 0 : 1, "", own_id);
        }
    }
}
