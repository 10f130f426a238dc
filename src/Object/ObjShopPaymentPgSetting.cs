/*
 * Holds a shop's payment-gateway logins and settlement-account details, loaded by shop id through
 * one stored procedure and saved through another. loadFromDB resets the fields and maps the first
 * returned row with setObj. It reports success by whether a positive shop_id came back. saveToDB
 * sends only the account fields and extra_flag with the current login key and returns the
 * procedure's ObjProcedureResult.
 */
using System;
using System.Linq;
using Lanlabex.Utility;
using System.Data;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjShopPaymentPgSetting
    {
        public ObjShopPaymentPgSetting() { initObj(); }

        // 상점 정산금 충전 PG사 코드
        public enum CHARGE_COPANY_CD
        {
            /// <summary>
            /// Codes 1 to 3; none of the fields in this class holds one of them.
            /// </summary>
            DANAL_CASHBEE = 1, // 다날PG
            KICC = 2,
            NICEPAY = 3,
        }

        // db column list
        public int shop_id;         //상점 ID
        /// <summary>
        /// This and the other three login fields are filled only from the load procedure; saveToDB
        /// sends none of them.
        /// </summary>
        public string shop_login_id; // PG 로그인 아이디
        public string shop_login_pw; // PG 로그인 암호
        public string shopuser_login_id; // PG 로그인 아이디
        public string shopuser_login_pw; // PG 로그인 암호
        /// <summary>
        /// Loaded and reset like the other fields, but saveToDB does not send it, so of the two
        /// bank fields only account_bank_name reaches the database on save.
        /// </summary>
        public string account_bank_cd;  // 계좌 은행 코드
        public string account_bank_name; // 계좌 은행명
        public string account_person_name; // 계좌 예금주
        public string account_num; // 계좌 번호
        public string reg_num; // 계좌 등록번호
        public int extra_flag;      //예비 플래그


        // 배열로드시 이 메서드를 호출한다.
        public void initObj()
        {
            shop_id = 0;
            shop_login_id = "";
            shop_login_pw = "";
            shopuser_login_id = "";
            shopuser_login_pw = "";
            account_bank_cd = "";
            account_bank_name = "";
            account_person_name = "";
            account_num = "";
            reg_num = "";
            extra_flag = 0;
        }


        /// <summary>
        /// Field-by-field copy with no null check on _obj, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        public void setObj( ObjShopPaymentPgSetting _obj )
        {
            shop_id = _obj.shop_id;
            shop_login_id = _obj.shop_login_id;
            shop_login_pw = _obj.shop_login_pw;
            shopuser_login_id = _obj.shopuser_login_id;
            shopuser_login_pw = _obj.shopuser_login_pw;
            account_bank_cd = _obj.account_bank_cd;
            account_bank_name = _obj.account_bank_name;
            account_person_name = _obj.account_person_name;
            account_num = _obj.account_num;
            reg_num = _obj.reg_num;
            extra_flag = _obj.extra_flag;
        }


        public void setObj(System.Data.DataRow _dr)
        {
            // A null row leaves every field unchanged.
            if (_dr == null)
            {
                return;
            }

            // There is no try/catch here, so a read failure propagates to loadFromDB, which logs
            // it and keeps the fields already read.
            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            shop_login_id = KnUtil.getDataRowString(_dr, "shop_login_id");
            shop_login_pw = KnUtil.getDataRowString(_dr, "shop_login_pw");
            shopuser_login_id = KnUtil.getDataRowString(_dr, "shopuser_login_id");
            shopuser_login_pw = KnUtil.getDataRowString(_dr, "shopuser_login_pw");
            account_bank_cd = KnUtil.getDataRowString(_dr, "account_bank_cd");
            account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
            account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
            account_num = KnUtil.getDataRowString(_dr, "account_num");
            reg_num = KnUtil.getDataRowString(_dr, "reg_num");
            extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
        }


        /// <summary>
        /// PG 설정에 대한 정보를 DB에 저장한다.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // Stays the default (0, 0, "") result when the connection does not open or an
            // exception is caught before setResult runs.
            ObjProcedureResult ProcRes = new ObjProcedureResult(0, 0, "");       //리턴용
            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection()) //DB연결 객체
                {
                    if (Conn.openDB() == true)                              //DB 열기
                    {
                        //(주의) Map에 지정된 순서에 맞추어 파라미터 입력
                        Conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        Conn.addParameter("shop_id", shop_id);

                        Conn.addParameter("account_bank_name", account_bank_name);
                        Conn.addParameter("account_person_name", account_person_name);
                        Conn.addParameter("account_num", account_num);
                        Conn.addParameter("reg_num", reg_num);
                        Conn.addParameter("extra_flag", extra_flag);

                        //Save Procedure 실행
                        DataTable Table = Conn.execDatatableProcedure("ccp_ShopPaymentPgSetting_ObjSave");
                        ProcRes.setResult(Table);
                    }
                }   //End of using<MyDbConnection> ------
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            return ProcRes;
        }

        // DB에서 데이터를 불러온다     
        public bool loadFromDB(int _obj_id)
        {
            // Unlike the registration settings, there is no guard on _obj_id, so a zero or
            // negative id still goes to the procedure.
            initObj();          //변수 초기화
            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB() == true)
                    {
                        Conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        Conn.addParameter("shop_id", _obj_id);
                        DataTable Table = Conn.execDatatableProcedure("ccp_ShopPaymentPgSetting_ObjLoad");
                        if (Table != null && 0 < Table.Rows.Count)
                        {
                            setObj(Table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            // True only if a row with a positive shop_id was mapped. No row, a failed open or an
            // exception before shop_id is read leave it 0 and give false.
            return (0 < shop_id);
        }
    }

}
