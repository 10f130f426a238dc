/*
 * Represents one system message aimed at a client: a head, a body, company and target ids, and an
 * option_flag bit set. loadFromDB resets the object, runs ccp_SystemMessageToClient_ObjLoad for
 * one nid, fills the fields from the first returned row, and reports success by whether nid ended
 * up positive. setOptionFlag and getOptionFlag read and write single bits of option_flag using the
 * OPTION_FLAG values.
 */
using System;
using System.Data;
using System.Linq;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjSystemMessageToClient : IKnRecycleObj<ObjSystemMessageToClient>
    {
        /// <summary>
        /// The values are distinct bits, so both can be set at once: option_flag 3 means SHUTDOWN
        /// and RESTART together.
        /// </summary>
        public enum OPTION_FLAG
        {
            SHUTDOWN = 0x0001,  // 프로그램 종료
            RESTART = 0x0002,   // 프로그램 종료 후 자동 실행
        }

        public int nid;
        public int message_type_cd;
        public int company_id;
        public int target_id;
        public int option_flag;

        public string message_head;
        public string message_body;

        public string reg_user_name;
        public DateTime reg_datetime;

        public ObjSystemMessageToClient()
        {
            initObj();
        }

        public void initObj()
        {
            nid = 0;
            message_type_cd = 0;
            company_id = 0;
            target_id = 0;
            option_flag = 0;
            message_head = "";
            message_body = "";
            reg_user_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Copies all nine fields without calling initObj first, which is enough because every
        /// field is assigned.
        /// </summary>
        public void setObj(ObjSystemMessageToClient _obj)
        {
            nid = _obj.nid;
            message_type_cd = _obj.message_type_cd;
            company_id = _obj.company_id;
            target_id = _obj.target_id;
            option_flag = _obj.option_flag;
            message_head = _obj.message_head;
            message_body = _obj.message_body;
            reg_user_name = _obj.reg_user_name;
            reg_datetime = _obj.reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            nid = KnUtil.getDataRowInt32(_dr, "nid");
            message_type_cd = KnUtil.getDataRowInt32(_dr, "message_type_cd");
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            target_id = KnUtil.getDataRowInt32(_dr, "target_id");
            option_flag = KnUtil.getDataRowInt32(_dr, "option_flag");
            message_head = KnUtil.getDataRowString(_dr, "message_head");
            message_body = KnUtil.getDataRowString(_dr, "message_body");
            reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        /// <summary>
        /// The login key from AppCore is sent along with the nid, and only the first row of the
        /// result is used. If no row comes back, or an exception is reported through
        /// AppCore.detectException before a row is applied, nid stays 0 from initObj and the method
        /// returns false.
        /// </summary>
        public bool loadFromDB(long _obj_id)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {

                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", _obj_id);

                        DataTable ret_table = conn.execDatatableProcedure("ccp_SystemMessageToClient_ObjLoad");
                        if (ret_table != null && 0 < ret_table.Rows.Count)
                        {
                            setObj(ret_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return (0 < nid);
        }

        // IKnRecycleObj
        public void copyObj(ObjSystemMessageToClient src)
        {
            setObj(src);
        }

        /// <summary>
        /// Setting ORs the bit in and clearing ANDs with its complement, so other bits are kept.
        /// Starting from 0, setting RESTART gives 2, setting SHUTDOWN then gives 3, and clearing
        /// RESTART leaves 1.
        /// </summary>
        public void setOptionFlag(OPTION_FLAG _flag, bool _is_set)
        {
            if (_is_set == true)
            {
                this.option_flag = (this.option_flag | (Int32)_flag);
            }
            else
            {
                this.option_flag = (this.option_flag & ~(Int32)_flag);
            }
        }

        public bool getOptionFlag(OPTION_FLAG _flag)
        {
            // True when the masked value is positive. With option_flag 3 and RESTART, 3 & 2 = 2,
            // so true; with option_flag 1 it gives 0, so false.
            if (0 < (this.option_flag & (Int32)_flag))
            {
                return true;
            }
            return false;
        }
    }

}
