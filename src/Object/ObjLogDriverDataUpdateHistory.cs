using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    //---------------------------------------------------------------------
    /// <summary>
    /// 기사 데이터 변경 이력 정보 
    /// </summary>
    class ObjLogDriverDataUpdateHistory
    {
        /// <summary>
        /// One entry of a driver's data-change history: a head line, a body, and who logged it and
        /// when.
        /// </summary>
        public string log_head;
        public string log_body;

        public string reg_person_name;  // 로그를 남긴 관리자 이름
        public DateTime reg_datetime;   // 로그를 남긴 일시

        //----------------------------------------------------------------------------
        /// <summary>
        /// 클래스 속성 초기화
        /// </summary>
        public void initObj()
        {
            log_head = "";
            log_body = "";

            reg_person_name = "";  // 로그를 남긴 관리자 이름
            reg_datetime = DateTime.MinValue;   // 로그를 남긴 일시
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// DataRecord 형태를 DataTable 구조를 생성해낸다.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Columns.Add throws if the column already exists, so the table must not already have
            // these columns.
            _des_table.Columns.Add("log_head", typeof(string));
            _des_table.Columns.Add("log_body", typeof(string));

            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// DataRecord 속성에 ObjLogDriverDataUpdateHistory로 넘어온 값을 셋팅한다.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjLogDriverDataUpdateHistory _src_obj)
        {
            // The row must come from a table built by makeTableSchema, or the indexer throws for a
            // missing column.
            _des_row["log_head"] = _src_obj.log_head;
            _des_row["log_body"] = _src_obj.log_body;

            _des_row["reg_person_name"] = _src_obj.reg_person_name;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// ObjLogDriverDataUpdateHistory object 타입 파라메터로 넘어온 값을 클래스 속성에 셋팅한다.
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjLogDriverDataUpdateHistory _obj)
        {
            this.log_head = _obj.log_head;
            this.log_body = _obj.log_body;

            this.reg_person_name = _obj.reg_person_name;
            this.reg_datetime = _obj.reg_datetime;
        }

        //----------------------------------------------------------------------------
        /// <summary>
        /// DataRow 객체 파라메터로 넘어온 값을 클래스 속성에 셋팅한다.
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                // A DBNull value turns into "" through ToString.
                this.log_head = _dr["log_head"].ToString();
                this.log_body = _dr["log_body"].ToString();

                this.reg_person_name = _dr["reg_person_name"].ToString();
                // The date goes through text and parseDateTime, so its result depends on how the
                // DataRow formats a DateTime as a string.
                this.reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
