/*
 * Holds four level-numbered program fee values, company_level_cd and
 * level_1_is_use_tax_management_to_prog_fee for one company. loadFromDB resets the object with
 * initObj, calls ccp_Company_GetCompanyParentAllProgramFee for one company id and copies the first
 * row through setObj(DataRow). makeTableSchema and setTableData expose the same six fields as
 * DataTable columns.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    // 차량별 배차프로그램 기본 차감액 요금
    public class ObjCompanyParentAllProgramFee
    {
        /// <summary>
        /// The four fees are separate fields numbered 1 to 4; nothing in this class picks one of
        /// them by company_level_cd.
        /// </summary>
        public int company_level_1_prog_fee_to_parent;
        public int company_level_2_prog_fee_to_parent;
        public int company_level_3_prog_fee_to_parent;
        public int company_level_4_prog_fee_to_parent;
        public int company_level_cd;
        /// <summary>
        /// Stored and passed around as an int, not a bool; initObj sets it to 0.
        /// </summary>
        public int level_1_is_use_tax_management_to_prog_fee;

        /// <summary>
        /// Zeros all six fields; loadFromDB relies on this so that a missing row yields zeros
        /// rather than older values.
        /// </summary>
        public void initObj()
        {
            company_level_1_prog_fee_to_parent = 0;
            company_level_2_prog_fee_to_parent = 0;
            company_level_3_prog_fee_to_parent = 0;
            company_level_4_prog_fee_to_parent = 0;
            company_level_cd = 0;
            level_1_is_use_tax_management_to_prog_fee = 0;
        }

        /// <summary>
        /// Adds the six int columns with Columns.Add, which throws DuplicateNameException if a name
        /// already exists, so call it once per table.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("company_level_1_prog_fee_to_parent", typeof(int));
            _des_table.Columns.Add("company_level_2_prog_fee_to_parent", typeof(int));
            _des_table.Columns.Add("company_level_3_prog_fee_to_parent", typeof(int));
            _des_table.Columns.Add("company_level_4_prog_fee_to_parent", typeof(int));
            _des_table.Columns.Add("company_level_cd", typeof(int));
            _des_table.Columns.Add("level_1_is_use_tax_management_to_prog_fee", typeof(int));
        }

        /// <summary>
        /// Needs a row whose table has the columns from makeTableSchema; a missing name throws from
        /// the DataRow indexer and is not caught here.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyParentAllProgramFee _src_obj)
        {
            _des_row["company_level_1_prog_fee_to_parent"] = _src_obj.company_level_1_prog_fee_to_parent;
            _des_row["company_level_2_prog_fee_to_parent"] = _src_obj.company_level_2_prog_fee_to_parent;
            _des_row["company_level_3_prog_fee_to_parent"] = _src_obj.company_level_3_prog_fee_to_parent;
            _des_row["company_level_4_prog_fee_to_parent"] = _src_obj.company_level_4_prog_fee_to_parent;
            _des_row["company_level_cd"] = _src_obj.company_level_cd;
            _des_row["level_1_is_use_tax_management_to_prog_fee"] = _src_obj.level_1_is_use_tax_management_to_prog_fee;
        }

        /// <summary>
        /// Copies the six values from _obj, which must not be null because there is no guard.
        /// </summary>
        public void setObj(ObjCompanyParentAllProgramFee _obj)
        {
            company_level_1_prog_fee_to_parent = _obj.company_level_1_prog_fee_to_parent;
            company_level_2_prog_fee_to_parent = _obj.company_level_2_prog_fee_to_parent;
            company_level_3_prog_fee_to_parent = _obj.company_level_3_prog_fee_to_parent;
            company_level_4_prog_fee_to_parent = _obj.company_level_4_prog_fee_to_parent;
            company_level_cd = _obj.company_level_cd;
            level_1_is_use_tax_management_to_prog_fee = _obj.level_1_is_use_tax_management_to_prog_fee;
        }

        /// <summary>
        /// A null row is ignored. Columns are read in field order, and an exception is passed to
        /// AppCore.detectException, leaving the later fields at their previous values.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                company_level_1_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_1_prog_fee_to_parent");
                company_level_2_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_2_prog_fee_to_parent");
                company_level_3_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_3_prog_fee_to_parent");
                company_level_4_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_4_prog_fee_to_parent");
                company_level_cd = KnUtil.getDataRowInt32(_dr, "company_level_cd");
                level_1_is_use_tax_management_to_prog_fee = KnUtil.getDataRowInt32(_dr, "level_1_is_use_tax_management_to_prog_fee");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Returns false only when an exception escapes the connection or procedure call. A failed
        /// openDB or an empty result still returns true with all fields at zero. Only the first row
        /// is copied.
        /// </summary>
        public bool loadFromDB(int _company_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        DataTable table = conn.execDatatableProcedure("ccp_Company_GetCompanyParentAllProgramFee");
                        if (table != null && 0 < table.Rows.Count)
                        {
                            setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
                return false;
            }

            return true;
        }
    }
}
