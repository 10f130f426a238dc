/*
 * Holds one region code row and moves it between a DataTable and fields. makeTableSchema adds the
 * four columns to a table, setTableData writes an object into a row of that table, and setObj
 * reads such a row back under the same column names, so a row written by setTableData comes back
 * through setObj with the same values.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 행정 지역 코드 하나. locate_level 0(시/도)~3(동/리), locate_parent_code 는 한 단계 위 지역의 코드.
    /// </summary>
    public class ObjLocate
    {
        public int    locate_code;
        public int    locate_level;
        public int    locate_parent_code;
        public string locate_name;

        //--------------------------------------------------------------------------------------------------------------
        public ObjLocate()
        {
            initObj();
        }

        public void initObj()
        {
            this.locate_code = 0;
            this.locate_level = 0;
            this.locate_parent_code = 0;
            this.locate_name = "";
        }

        //--------------------------------------------------------------------------------------------------------------
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // These column names must match the ones written in setTableData and read in setObj;
            // renaming one side alone breaks the round trip.
            KnUtil.insureTableColumn(ref _des_table, "locate_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_level", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_parent_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_name", typeof(string));
        }

        public static void setTableData(ref DataRow _des_row, ObjLocate _src_obj)
        {
            // _src_obj is dereferenced without a null check, so a null source throws
            // NullReferenceException here.
            KnUtil.setDataRowData(_des_row, "locate_code", _src_obj.locate_code);
            KnUtil.setDataRowData(_des_row, "locate_level", _src_obj.locate_level);
            KnUtil.setDataRowData(_des_row, "locate_parent_code", _src_obj.locate_parent_code);
            KnUtil.setDataRowData(_des_row, "locate_name", _src_obj.locate_name);
        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves the current field values as they are instead of resetting them
            // through initObj.
            if (_dr == null) { return; }

            try
            {
                this.locate_code = KnUtil.getDataRowInt32(_dr, "locate_code");
                this.locate_level = KnUtil.getDataRowInt32(_dr, "locate_level");
                this.locate_parent_code = KnUtil.getDataRowInt32(_dr, "locate_parent_code");
                this.locate_name = KnUtil.getDataRowString(_dr, "locate_name");
            }
            catch (Exception ex)
            {
                // A failure partway leaves the fields read so far updated and the rest at their
                // previous values; the exception goes to AppCore.detectException instead of being
                // rethrown here.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
