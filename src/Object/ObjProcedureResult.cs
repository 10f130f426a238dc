/*
 * Reads the outcome of a stored procedure call from the first row of a returned DataTable: a code,
 * a long value and a message, matched by the column names ret_cd, ret_val and ret_msg. Instances
 * can also be built directly through the optional constructor arguments.
 */
using System;
using System.Data;
using System.Linq;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjProcedureResult : ObjBase
    {
        public const int RESULT_OK = 1;

        // return column name
        const string RETURN_CODE = "ret_cd";
        const string RETURN_VALUE = "ret_val";
        const string RETURN_MESSGAE = "ret_msg";

        // return result value
        int m_ret_cd = 0;

        public int ResultCode
        {
            get { return m_ret_cd; }
            set { m_ret_cd = value; }
        }

        // return value
        long m_ret_val = 0;

        public long ResultValue
        {
            get { return m_ret_val; }
            set { m_ret_val = value; }
        }

        // return message
        String m_ret_msg = "";

        public String ResultMessage
        {
            get { return m_ret_msg; }
            set { m_ret_msg = value; }
        }

        public ObjProcedureResult(int _ret_cd = 0, long _ret_val = 0, String _ret_msg = "")
        {
            m_ret_cd = _ret_cd;
            m_ret_val = _ret_val;
            m_ret_msg = _ret_msg;
        }

        /// <summary>
        /// Returns true once the columns that are present have been copied. A column the table
        /// lacks leaves its field at its prior value.
        /// </summary>
        public Boolean setResult(DataTable _dt)
        {
            if (_dt == null || _dt.Rows == null) return false;
            if (_dt.Rows.Count < 0) return false;
            
            // An empty table makes Rows[0] throw. The catch turns that, and any parse failure,
            // into false, but fields assigned before the failure keep their new values.
            try
            {
                if (_dt.Columns.Contains(RETURN_CODE))
                    m_ret_cd = Lanlabex.Utility.KnUtil.parseInt32(_dt.Rows[0][RETURN_CODE].ToString());

                // The value is parsed as Int64, so a return value outside the Int32 range comes
                // through whole.
                if (_dt.Columns.Contains(RETURN_VALUE))
                    m_ret_val = Lanlabex.Utility.KnUtil.parseInt64(_dt.Rows[0][RETURN_VALUE].ToString());

                // String.Format renders DBNull or null as an empty string, so this path never sets
                // the message to null.
                if (_dt.Columns.Contains(RETURN_MESSGAE))
                    m_ret_msg = String.Format("{0}", _dt.Rows[0][RETURN_MESSGAE]);

                return true;
            }

            catch
            {
                return false;
            }
        }
    }
}
