/*
 * Holds one authority level: its id, its name, and two bit sets sized by
 * ObjCompanyUserAuthority.AUTHORITY_DATA_LEN, one for data and one for defaults. loadFromDB clears
 * the object, runs the load procedure with the login key and level id, and fills the fields from
 * the first returned row through setObj. saveAuthorityDataToDB sends caller-supplied arrays for
 * this object's id and hands back the procedure result. Failures are passed to
 * AppCore.detectException rather than thrown.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyUserAuthorityLevel
    {
        public int m_authority_level_id;
        public string m_level_name;

        /// <summary>
        /// Both arrays have the same fixed length as the arrays in ObjCompanyUserAuthority, 40
        /// bytes or 320 bits.
        /// </summary>
        public byte[] m_authority_data    = new byte[ObjCompanyUserAuthority.AUTHORITY_DATA_LEN];
        public byte[] m_authority_default = new byte[ObjCompanyUserAuthority.AUTHORITY_DATA_LEN];

        public ObjCompanyUserAuthorityLevel() { initObj(); }
        public void initObj()
        {
            m_authority_level_id = 0;
            m_level_name = "";
            System.Array.Clear(m_authority_data, 0, m_authority_data.Length);
            System.Array.Clear(m_authority_default, 0, m_authority_default.Length);
        }
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "authority_level_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "level_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "authority_data", typeof(byte[]));
            KnUtil.insureTableColumn(ref _des_table, "authority_default", typeof(byte[]));
        }
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                m_authority_level_id = KnUtil.getDataRowInt32(_dr, "authority_level_id");
                m_level_name = KnUtil.getDataRowString(_dr, "level_name");
                // A stored array longer than 40 bytes is cut to 40. A shorter one, say 32 bytes,
                // fills bytes 0 to 31 and leaves bytes 32 to 39 as they were, which after
                // loadFromDB's initObj means zero. A null column leaves the array untouched, since
                // this method does not clear first.
                if( null != KnUtil.getDataRowByteArray(_dr, "authority_data") ) System.Array.Copy(KnUtil.getDataRowByteArray(_dr, "authority_data"), m_authority_data, Math.Min(KnUtil.getDataRowByteArray(_dr, "authority_data").Length, m_authority_data.Length));
                if (null != KnUtil.getDataRowByteArray(_dr, "authority_default")) System.Array.Copy(KnUtil.getDataRowByteArray(_dr, "authority_default"), m_authority_default, Math.Min(KnUtil.getDataRowByteArray(_dr, "authority_default").Length, m_authority_default.Length));
            }
            catch (System.Exception e1)
            {
                AppCore.detectException(e1.Message, false, false);
            }
        }
        /// <summary>
        /// The arrays sent are the arguments, not m_authority_data or m_authority_default, and
        /// neither field is changed here; only m_authority_level_id comes from the object. If the
        /// connection does not open or an exception is caught, the result returned is the one made
        /// by its constructor.
        /// </summary>
        public ObjProcedureResult saveAuthorityDataToDB(byte[] _authority_data, byte[] _authority_default)
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDB.addParameter("authority_level_id", m_authority_level_id);
                        myDB.addParameterBinary("authority_data", _authority_data);
                        myDB.addParameterBinary("authority_default", _authority_default);
                        DataTable resultTable = myDB.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_ObjSave2");
                        proc_result.setResult(resultTable);
                    }
                }
            }
            catch (System.Exception e1)
            {
                AppCore.detectException(e1.Message, false, false);
            }
            return proc_result;
        }
        public bool loadFromDB(int _obj_id)
        {
            // Clearing first means a missing row or a failed query leaves the id at zero, so the
            // method returns false.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppCore.Instance.LoginKey);
                        myDB.addParameter("authority_level_id", _obj_id);
                        System.Data.DataTable resultTable = myDB.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_ObjLoad");
                        if (resultTable != null && 0 < resultTable.Rows.Count)
                        {
                            setObj(resultTable.Rows[0]);
                        }
                    }
                }
            }
            catch (System.Exception e1)
            {
                AppCore.detectException(e1.Message, false, false);
            }
            // Success is judged only by a positive level id; a row whose id is zero or negative
            // also counts as failure.
            return (0 < m_authority_level_id);
        }
    }
}
