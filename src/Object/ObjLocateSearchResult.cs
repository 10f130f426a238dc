/*
 * Holds one row picked from a region search. setObj copies the four level codes and the name from
 * a DataRow into fields that initObj sets to zero and empty, so a new object reads as all-zero
 * codes until a row is applied.
 */
using System;
using System.Data;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 지역 검색 목록에서 고른 한 줄: 0~3 단계 지역 코드와 지역 이름.
    /// </summary>
    public class ObjLocateSearchResult
    {
        public int    m_lev0_locate_code;
        public int    m_lev1_locate_code;
        public int    m_lev2_locate_code;
        public int    m_lev3_locate_code;
        public string m_locate_name;

        //--------------------------------------------------------------------------------------------------------------
        public ObjLocateSearchResult()
        {
            initObj();
        }

        public void initObj()
        {
            this.m_lev0_locate_code = 0;
            this.m_lev1_locate_code = 0;
            this.m_lev2_locate_code = 0;
            this.m_lev3_locate_code = 0;
            this.m_locate_name = "";
        }

        /// <summary>
        /// 열 이름은 m_ 를 뺀 이름이다.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row keeps whatever was set before, so a reused object is not cleared; call
            // initObj first for a clean value.
            if (_dr == null) { return; }

            try
            {
                this.m_lev0_locate_code = KnUtil.getDataRowInt32(_dr, "lev0_locate_code");
                this.m_lev1_locate_code = KnUtil.getDataRowInt32(_dr, "lev1_locate_code");
                this.m_lev2_locate_code = KnUtil.getDataRowInt32(_dr, "lev2_locate_code");
                this.m_lev3_locate_code = KnUtil.getDataRowInt32(_dr, "lev3_locate_code");
                this.m_locate_name = KnUtil.getDataRowString(_dr, "locate_name");
            }
            catch (Exception ex)
            {
                // Fields assigned before a failing read keep their new values, and later ones keep
                // their old ones.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
