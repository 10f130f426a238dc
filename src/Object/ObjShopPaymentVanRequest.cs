/*
 * Holds one payment VAN registration request for a shop as public fields covering business, bank
 * account, registration, processing and login data. Instances are filled from a DataRow by setObj,
 * or from the database by loadFromDB, which first resets with initObj and then reads the first
 * returned row. saveToDB sends the fields to a save procedure, and setProcState changes only the
 * state of a request by id. Every database call sends the current login key from AppCore, reports
 * exceptions through AppCore.detectException and returns a default result instead of throwing.
 * Static helpers turn a proc_state number into a label or status icon and add matching DataTable
 * columns.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Web;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Properties;


namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// The same text is used for the column names in setObj and makeTableSchema and for the
    /// parameter names in saveToDB, so a new field needs an entry in each of them and in initObj.
    /// </summary>
    class ObjShopPaymentVanRequest
    {
        /// <summary>
        /// These are the numeric values of proc_state. The int field is cast to this enum in
        /// getProcStateString and getProcStateImage, so any value other than 0, 1 or 2 falls
        /// through to their default returns.
        /// </summary>
        public enum PROC_STATE : int {
            REQUEST	    =   0,      // 접수
            DONE		=   1,      // 접수완료
            FAILED		=   2       // 접수실패
        }


        /// <summary>
        /// Request key, which stays 0 until one is loaded or assigned. saveToDB uses req_id &gt; 0
        /// to choose proc_memo over reg_memo, and loadFromDB and setProcState look requests up by
        /// this key.
        /// </summary>
        public long     req_id			    =	0;			// 접수번호
        /// <summary>
        /// Overridden for a single call by the argument of saveToDB when that argument is nonzero.
        /// </summary>
        public int		req_van_company_id  =	0;			// 기사회사아이디
        /// <summary>
        /// No initializer here; the constructor's call to initObj sets it to an empty string, as it
        /// does for every other field.
        /// </summary>
        public string	req_van_company_name;					// 기사회사명

        public int      shop_id             =   0;          // 가맹점 아이디
        public string   shop_name           =   "";         // 가맹점명
	    public string   order_reg_num       =   "";         // 주문번호
        //
        // 사업자 정보 
        public string	biz_num			    =   "";         // 사업자번호
        public string	biz_name		    =   "";         // 사업자명
        public string	biz_ceo_name	    =   "";         // 사업자대표자명
	    public int	    biz_ceo_gender_type =   0;          // 대표자성별구분
	    public string	biz_type		    =   "";         // 업태
	    public string	biz_condition	    =   "";         // 업종
        public string	address			    =   "";         // 사업자주소
        public string	tel_num			    =   "";         // 전화번호
        public string	mobile_num	        =   "";         // 핸드폰번호
        public string	email			    =   "";         // 이메일주소
        // 통장정보
        public string	account_bank_name	=   "";         // 은행명
        public string	account_num     	=   "";         // 계좌번호
        public string	account_person_name	=   "";         // 예금주명

        /// <summary>
        /// Sent as the memo parameter only when req_id is 0 or less.
        /// </summary>
        public string	reg_memo		    =	"";			// 접수비고

        /// <summary>
        /// Sent as the memo parameter only when req_id is greater than 0; the procedure receives
        /// one memo value, never both.
        /// </summary>
        public string	proc_memo		    =	"";			// 처리비고

        public int      extra_flag          =   0;          // 추가정보플래그 (참조 delivery_type_company_req_   extra_flag_type_refer )

        public int      reg_company_id          =   0;          // 등록회사아이디 (참조 delivery_type_company_refer)
        public string   reg_company_name        =   "";         // 등록회사명
        public string   reg_company_num         =   "";         // 등록회사번호
        public int      reg_company_user_id     =   0;          // 등록회사담당자아이디 (참조 delivery_type_company_user_refer)
        public string   reg_company_user_login_id = "";         // 등록회사담당자 로그인아이디
        public string   reg_company_user_name   =   "";         // 등록회사담당자
        /// <summary>
        /// DateTime.MinValue marks a value that has not been loaded; setObj replaces it with the
        /// row value.
        /// </summary>
        public DateTime reg_datetime            =   DateTime.MinValue;      // 등록일시

        /// <summary>
        /// Compared against PROC_STATE values; 0 equals PROC_STATE.REQUEST, so a freshly reset
        /// object maps to the REQUEST label and image.
        /// </summary>
        public int	    proc_state	            =	0;			// 처리상태          ( 참조 delivery_type_zipcode_proc_state_refer)

        public int      proc_company_id             =   0;          // 처리회사아이디           (참조 delivery_type_company_refer)
        public string   proc_company_name           =   "";         // 처리회사명
        public string   proc_company_num            =   "";         // 처리회사사업자번호
        public int      proc_company_user_id        =   0;          // 처리회사담당자아이디     (참조 delivery_type_company_user_refer)
        public string   proc_company_user_login_id  =   "";        // 처리회사담당자 로그인아이디
        public string   proc_company_user_name      =   "";         // 처리회사담당자명
        public DateTime proc_datetime               =   DateTime.MinValue;      // 처리일시

        public int      shop_company_id             =   0;          // 가맹점등록회사아이디
        public string   shop_company_name           =   "";         // 가맹점등록회사명
        //
        public string   login_id                    =   "";         // 로그인아이디
        public string   login_pw                    =   "";         // 비밀번호
        //
        // G마켓 VAN 요청때 추가
        public int      shop_agreement_flag         = 0;                            // 가맹점동의플래그

        
        /// <summary>
        /// Runs initObj so that every field starts at the same defaults loadFromDB resets to before
        /// a load.
        /// </summary>
        public ObjShopPaymentVanRequest()
        {
            initObj();
        }

        /// <summary>
        /// Resets all fields to 0, an empty string or DateTime.MinValue. loadFromDB calls this
        /// first so that values from an earlier load do not survive a failed or empty load.
        /// </summary>
        public void initObj()
        {
            req_id 			                = 0;
            req_van_company_id        	    = 0;
            req_van_company_name        	= "";
            shop_id      = 0;
            shop_name 	    			    = "";
            order_reg_num			        = "";
            biz_num 		            	= "";
            biz_name		            	= "";
            biz_ceo_name     			    = "";
            biz_ceo_gender_type			    = 0;
            biz_type  					    = "";
            biz_condition					= "";
            address                 		= "";
            tel_num                 		= "";
            mobile_num				 	    = "";
            email		     	    		= "";
            account_bank_name     		    = "";
            account_num      	    		= "";
            account_person_name    			= "";
            reg_memo			            = "";
            proc_memo			            = "";
            extra_flag			            = 0;
            reg_company_id                  = 0;
            reg_company_name                = "";
            reg_company_num                 = "";
            reg_company_user_id             = 0;
            reg_company_user_login_id       = "";
            reg_company_user_name           = "";
            reg_datetime                    = DateTime.MinValue;
            proc_state			            = 0;
            proc_company_id                 = 0;
            proc_company_name               = "";
            proc_company_num                = "";
            proc_company_user_id            = 0;
            proc_company_user_login_id      = "";
            proc_company_user_name          = "";
            proc_datetime                   = DateTime.MinValue;
            shop_company_id                 = 0;
            shop_company_name               = "";
            login_id                        = "";
            login_pw                        = "";
            shop_agreement_flag			    = 0;
        }

        /// <summary>
        /// Copies one row into the fields, each from the column of the same name, through the
        /// KnUtil typed readers (Int64 for req_id, DateTime for the two timestamps). A null row
        /// returns at once and leaves the current values in place without resetting them.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }

            req_id                  = KnUtil.getDataRowInt64(_dr, "req_id");
            req_van_company_id      = KnUtil.getDataRowInt32(_dr, "req_van_company_id");
            req_van_company_name    = KnUtil.getDataRowString(_dr, "req_van_company_name");
            shop_id      = KnUtil.getDataRowInt32(_dr, "shop_id");
            shop_name     = KnUtil.getDataRowString(_dr, "shop_name");
            order_reg_num           = KnUtil.getDataRowString(_dr, "order_reg_num");
            biz_num                 = KnUtil.getDataRowString(_dr, "biz_num");
            biz_name                = KnUtil.getDataRowString(_dr, "biz_name");
            biz_ceo_name    		= KnUtil.getDataRowString(_dr, "biz_ceo_name");
            biz_ceo_gender_type     = KnUtil.getDataRowInt32(_dr, "biz_ceo_gender_type");
            biz_type    			= KnUtil.getDataRowString(_dr, "biz_type");
            biz_condition			= KnUtil.getDataRowString(_dr, "biz_condition");
            address                 = KnUtil.getDataRowString(_dr, "address");
            tel_num                 = KnUtil.getDataRowString(_dr, "tel_num");
            mobile_num				= KnUtil.getDataRowString(_dr, "mobile_num");
            email             		= KnUtil.getDataRowString(_dr, "email");
            account_bank_name     	= KnUtil.getDataRowString(_dr, "account_bank_name");
            account_num         	= KnUtil.getDataRowString(_dr, "account_num");
            account_person_name    	= KnUtil.getDataRowString(_dr, "account_person_name");
            reg_memo        		= KnUtil.getDataRowString(_dr, "reg_memo");
            proc_memo        		= KnUtil.getDataRowString(_dr, "proc_memo");
            extra_flag    			= KnUtil.getDataRowInt32(_dr, "extra_flag");
            reg_company_id          = KnUtil.getDataRowInt32(_dr, "reg_company_id");
            reg_company_name        = KnUtil.getDataRowString(_dr, "reg_company_name");
            reg_company_num    		= KnUtil.getDataRowString(_dr, "reg_company_num");
            reg_company_user_id     = KnUtil.getDataRowInt32(_dr, "reg_company_user_id");
            reg_company_user_login_id = KnUtil.getDataRowString(_dr, "reg_company_user_login_id");
            reg_company_user_name   = KnUtil.getDataRowString(_dr, "reg_company_user_name");
            reg_datetime        = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            proc_state              = KnUtil.getDataRowInt32(_dr, "proc_state");
            proc_company_id         = KnUtil.getDataRowInt32(_dr, "proc_company_id");
            proc_company_name       = KnUtil.getDataRowString(_dr, "proc_company_name");
            proc_company_num        = KnUtil.getDataRowString(_dr, "proc_company_num");
            proc_company_user_id    = KnUtil.getDataRowInt32(_dr, "proc_company_user_id");
            proc_company_user_login_id = KnUtil.getDataRowString(_dr, "proc_company_user_login_id");
            proc_company_user_name  = KnUtil.getDataRowString(_dr, "proc_company_user_name");
            proc_datetime       = KnUtil.getDataRowDateTime(_dr, "proc_datetime");
            shop_company_id         = KnUtil.getDataRowInt32(_dr, "shop_company_id");
            shop_company_name       = KnUtil.getDataRowString(_dr, "shop_company_name");
            login_id                = KnUtil.getDataRowString(_dr, "login_id");
            login_pw                = KnUtil.getDataRowString(_dr, "login_pw");
            shop_agreement_flag			= KnUtil.getDataRowInt32(_dr, "shop_agreement_flag");
        }



        /// <summary>
        /// Makes one call to ccp_ShopPaymentVanRequest_ObjSave with the login key and the fields,
        /// and result takes its values from the returned table through setResult. If the connection
        /// does not open, nothing is sent and the result keeps its initial (0, 0, "") values; the
        /// same happens when an exception is caught. Names, dates and other display-only fields are
        /// loaded but not sent.
        /// </summary>
        public ObjProcedureResult saveToDB( int _req_van_company_id = 0 )
        {
            ObjProcedureResult result = new ObjProcedureResult( 0, 0, "" );

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        // The login key is added before the data parameters in every database call
                        // in this class.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("req_id", this.req_id);
                        // Example: with this.req_van_company_id = 5, saveToDB() sends 5 while
                        // saveToDB(9) sends 9; an argument of 0 never overrides the field.
                        conn.addParameter("req_van_company_id", _req_van_company_id != 0 ? _req_van_company_id : this.req_van_company_id);
                        conn.addParameter("shop_id", this.shop_id);
                        conn.addParameter("order_reg_num", this.order_reg_num);
                        conn.addParameter("biz_num", this.biz_num);
                        conn.addParameter("biz_name", this.biz_name);
                        conn.addParameter("biz_ceo_name", this.biz_ceo_name);
                        conn.addParameter("biz_ceo_gender_type", this.biz_ceo_gender_type);
                        conn.addParameter("biz_type", this.biz_type);
                        conn.addParameter("biz_condition", this.biz_condition);
                        conn.addParameter("address", this.address);
                        conn.addParameter("tel_num", this.tel_num);
                        conn.addParameter("mobile_num", this.mobile_num);
                        conn.addParameter("email", this.email);
                        conn.addParameter("account_bank_name", this.account_bank_name);
                        conn.addParameter("account_num", this.account_num);
                        conn.addParameter("account_person_name", this.account_person_name);
                        // Example: a request with req_id 0 sends reg_memo, while the same call
                        // after loading req_id 120 sends proc_memo instead.
                        conn.addParameter("memo", 0 < this.req_id ? this.proc_memo : this.reg_memo );                        
                        conn.addParameter("extra_flag", this.extra_flag);
                        conn.addParameter("reg_company_id", this.reg_company_id);
                        conn.addParameter("reg_company_user_id", this.reg_company_user_id);
                        conn.addParameter("proc_company_id", this.proc_company_id);
                        conn.addParameter("proc_company_user_id", this.proc_company_user_id);
                        conn.addParameter("proc_state", this.proc_state);
                        conn.addParameter("shop_agreement_flag", this.shop_agreement_flag);
                        conn.addParameter("login_id", this.login_id);
                        conn.addParameter("login_pw", this.login_pw );

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_ObjSave");
                        result.setResult(dt);
                        
                    }
                }                
            }
            catch (Exception ex)
            {
                // Only the message text is passed on. Execution then continues to return result,
                // so callers see a default result rather than an exception.
                AppCore.detectException(ex.Message, false, false);
            }

            return result;

        }


        /// <summary>
        /// Loads the request with key _obj_id, replacing all fields. Success is judged by shop_id
        /// &gt; 0, not by req_id. A missing row, an unopened connection or a caught exception
        /// leaves the initObj values and returns false, and a loaded row whose shop_id is 0 also
        /// returns false.
        /// </summary>
        public bool loadFromDB( long _obj_id )
        {
            // 초기화
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("req_id", _obj_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_ObjLoad");
                        // If the procedure returns several rows, only the first is used; a null
                        // table or zero rows skip setObj.
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            this.setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return (0 < this.shop_id);
        }




        /// <summary>
        /// Maps a proc_state number to its label. Values outside the PROC_STATE range, such as 3 or
        /// -1, return an empty string, because casting an int to an enum never fails in C#.
        /// </summary>
        public static string getProcStateString( int _state_type )
        {
            switch ((PROC_STATE)_state_type) {
                case PROC_STATE.REQUEST:        return "등록요청";
                case PROC_STATE.DONE:           return "등록완료";
                case PROC_STATE.FAILED:         return "등록실패";
            }
            return "";
        }

        /// <summary>
        /// Picks the status icon for a proc_state number: REQUEST uses the ready images, DONE the
        /// running images and FAILED the stop images. _small defaults to true and gives the 16x16
        /// version, while false gives 32x32. Unknown numbers return null, so callers that draw the
        /// result must check for it.
        /// </summary>
        public static Bitmap getProcStateImage(int _state_cd, bool _small = true)
        {
            switch ((PROC_STATE)_state_cd)
            {
                case PROC_STATE.REQUEST:        return (false == _small ? Properties.Resources.state_ready_32x32 : Properties.Resources.state_ready_16x16);
                case PROC_STATE.DONE:           return (false == _small ? Properties.Resources.state_running_32x32 : Properties.Resources.state_running_16x16);
                case PROC_STATE.FAILED:         return (false == _small ? Properties.Resources.state_stop_32x32 : Properties.Resources.state_stop_16x16);
            }
            return null;
        }

        
        /// <summary>
        /// Adds typed columns for holding these requests in a table, named like the DataRow columns
        /// setObj reads. The table is passed by ref so KnUtil.insureTableColumn receives the
        /// caller's variable. Column types follow the field types: Int64 for req_id, DateTime for
        /// the two timestamps and Int32 for ids and flags.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "req_id", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "req_van_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "req_van_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "order_reg_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_ceo_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_type", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_condition", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "address", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "mobile_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "email", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_memo", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_memo", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "extra_flag", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_user_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_user_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "proc_state", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "login_pw", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "shop_agreement_flag", typeof(System.Int32));
        }


        /// <summary>
        /// Changes only the state of request _req_id through ccp_ShopPaymentVanRequest_StateChange,
        /// so no loaded instance is needed. As in saveToDB, an unopened connection or a caught
        /// exception returns the default (0, 0, "") result, so callers must inspect the result
        /// rather than expect an exception.
        /// </summary>
        public static ObjProcedureResult setProcState( long _req_id, int _proc_state )
        {
            ObjProcedureResult result = new ObjProcedureResult( 0, 0, "" );

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("req_id", _req_id);
                        conn.addParameter("proc_state", _proc_state);        
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_StateChange");
                        result.setResult(dt);
                        
                    }
                }                
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return result;
        }


    }

}// end of namespace
