/*
 * Holds one delivery location entry, made of four integer level codes plus a name and a number,
 * and moves it between DataTable rows, other instances and the database. makeTableSchema and
 * setTableData write the same column names that setObj(DataRow) reads, so a row built with them
 * loads back into an object. The three add methods send the fields with the login key to an insert
 * procedure at company, group or shop scope and return nothing. Exceptions are reported through
 * AppCore.detectException and not thrown.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;


//CCP_CompanyDeliveryLocate_ObjAdd *
//CCP_ShopDeliveryLocate_ObjAdd *

namespace BelleNor.CompanyUserPc.Object
{
	// ObjDeliveryLocateCode
	//총판본사
	//	CCP_CompanyDeliveryLocate_ObjAdd *
	//총판지점
	//	CCP_ShopDeliveryLocate_ObjAdd *
	public class ObjDeliveryLocateCode
	{
		//CCP_CompanyDeliveryLocate_ObjAdd *
		//CCP_ShopDeliveryLocate_ObjAdd *
		public int m_arv_locate_level_0_code;
		/// <summary>
		/// With the level 0 code above, levels 1 to 3 make a four-part code. Each field is stored,
		/// read and sent under a column or parameter of the same name without the m_ prefix.
		/// </summary>
		public int m_arv_locate_level_1_code;
		public int m_arv_locate_level_2_code;
		public int m_arv_locate_level_3_code;
		public string m_arv_locate_name;
		public string m_ars_number;
		
		/// <summary>
		/// Resets the four codes to 0 and both strings to empty, not null.
		/// </summary>
		public void initObj()
		{
			this.m_arv_locate_level_0_code = 0;
			this.m_arv_locate_level_1_code = 0;
			this.m_arv_locate_level_2_code = 0;
			this.m_arv_locate_level_3_code = 0;
			this.m_arv_locate_name = ""; 
			this.m_ars_number = ""; 

		}


		//==========
		//	테이블 읽기 전용으로 사용한다.

		//	테이블에 Object가 항목으로 사용하는 컬럼정보가 있는지 체크하고
		//	그것을 삽입한다.

		public static void makeTableSchema(ref DataTable _des_table)
		{
			// Declares each column with its type, Int32 for the codes and string for the two text
			// fields. Run this on a table before setTableData so that its rows have the columns
			// that method writes.
			KnUtil.insureTableColumn(ref _des_table,"arv_locate_level_0_code", typeof(Int32));
			KnUtil.insureTableColumn(ref _des_table,"arv_locate_level_1_code", typeof(Int32));
			KnUtil.insureTableColumn(ref _des_table,"arv_locate_level_2_code", typeof(Int32));
			KnUtil.insureTableColumn(ref _des_table,"arv_locate_level_3_code", typeof(Int32));
			
			KnUtil.insureTableColumn(ref _des_table,"arv_locate_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table,"ars_number", typeof(string));
		}

		/// <summary>
		/// Static, so it can fill a row from any instance; _src_obj must not be null. Only the
		/// row's contents are written here.
		/// </summary>
		public static void setTableData(ref DataRow _des_row, ObjDeliveryLocateCode _src_obj)
		{

			KnUtil.setDataRowData( _des_row,"arv_locate_level_0_code", _src_obj.m_arv_locate_level_0_code);
			KnUtil.setDataRowData( _des_row,"arv_locate_level_1_code", _src_obj.m_arv_locate_level_1_code);
			KnUtil.setDataRowData( _des_row,"arv_locate_level_2_code", _src_obj.m_arv_locate_level_2_code);
			KnUtil.setDataRowData( _des_row,"arv_locate_level_3_code", _src_obj.m_arv_locate_level_3_code);
			
			KnUtil.setDataRowData( _des_row,"arv_locate_name", _src_obj.m_arv_locate_name);
			KnUtil.setDataRowData( _des_row,"ars_number", _src_obj.m_ars_number);
		}

		/// <summary>
		/// Copies all six fields from _obj, which must not be null. The strings are shared
		/// references, and since strings are immutable a later change to one object does not affect
		/// the other.
		/// </summary>
		public void setObj(ObjDeliveryLocateCode _obj)
		{
			
			this.m_arv_locate_level_0_code = _obj.m_arv_locate_level_0_code;
			this.m_arv_locate_level_1_code = _obj.m_arv_locate_level_1_code;
			this.m_arv_locate_level_2_code = _obj.m_arv_locate_level_2_code;
			this.m_arv_locate_level_3_code = _obj.m_arv_locate_level_3_code;
			this.m_arv_locate_name = _obj.m_arv_locate_name;
			this.m_ars_number = _obj.m_ars_number;
		}




		public void setObj(DataRow _dr)
		{
			// A null row leaves the fields unchanged.
			if (_dr == null)
			{
				return;
			}


			// A failing column read leaves the fields above it updated and the later ones as they
			// were; the error is reported, not rethrown.
			try
			{

				this.m_arv_locate_level_0_code			= KnUtil.getDataRowInt32(	_dr,	"arv_locate_level_0_code"			);
				this.m_arv_locate_level_1_code			= KnUtil.getDataRowInt32(	_dr,	"arv_locate_level_1_code"			);
				this.m_arv_locate_level_2_code			= KnUtil.getDataRowInt32(	_dr,	"arv_locate_level_2_code"			);
				this.m_arv_locate_level_3_code			= KnUtil.getDataRowInt32(	_dr,	"arv_locate_level_3_code"			);
				this.m_arv_locate_name					= KnUtil.getDataRowString(	_dr,	"arv_locate_name"					);
				this.m_ars_number						= KnUtil.getDataRowString(	_dr,	"ars_number"					);

			}
			catch ( Exception _e )
			{
				AppCore.detectException( _e.Message, false, false );
			}
		}

		/// <summary>
		/// Sends company_id and the six fields to the company insert procedure through
		/// execNoneProcedure, so no result reaches the caller. If the connection does not open,
		/// nothing is sent and no error is raised.
		/// </summary>
		public void addCompanyDeliveryLocateToDB(int _company_id)
		{

			try
			{
                // The using block disposes the connection whether the call succeeds or throws.
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {

                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key"						, AppCore.Instance.LoginKey					);
                        DBCon.addParameter("company_id"						, _company_id						);

                        DBCon.addParameter("arv_locate_level_0_code"			, this.m_arv_locate_level_0_code			);
                        DBCon.addParameter("arv_locate_level_1_code"			, this.m_arv_locate_level_1_code			);
                        DBCon.addParameter("arv_locate_level_2_code"			, this.m_arv_locate_level_2_code			);
                        DBCon.addParameter("arv_locate_level_3_code"			, this.m_arv_locate_level_3_code			);

                        DBCon.addParameter("arv_locate_name"					, this.m_arv_locate_name					);
                        DBCon.addParameter("ars_number"					, this.m_ars_number					);

                        DBCon.execNoneProcedure("ccp_CompanyDeliveryLocate_ObjAdd");
                    }
                }
            }
			catch(Exception _e)
			{
				AppCore.detectException( _e.Message, false, false );
			}
		}

		/// <summary>
		/// Group-scope variant: sends group_id in place of company_id, with the same six fields, to
		/// the group insert procedure.
		/// </summary>
		public void addShopManagementGroupDeliveryLocateToDB(int _group_id)
		{
			new ObjProcedureResult(0, 0, "");

			try
			{
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {

                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("group_id", _group_id);

                        DBCon.addParameter("arv_locate_level_0_code", this.m_arv_locate_level_0_code);
                        DBCon.addParameter("arv_locate_level_1_code", this.m_arv_locate_level_1_code);
                        DBCon.addParameter("arv_locate_level_2_code", this.m_arv_locate_level_2_code);
                        DBCon.addParameter("arv_locate_level_3_code", this.m_arv_locate_level_3_code);

                        DBCon.addParameter("arv_locate_name", this.m_arv_locate_name);
                        DBCon.addParameter("ars_number", this.m_ars_number);

                        DBCon.execNoneProcedure("ccp_ShopManagementGroupDeliveryLocate_ObjAdd");
                    }
                }
            }
			catch(Exception _e)
			{
				AppCore.detectException( _e.Message, false, false );
			}
		}

		/// <summary>
		/// Shop-scope variant that sends both company_id and shop_id ahead of the six fields.
		/// </summary>
		public void addShopDeliveryLocateToDB(int _company_id, int _shop_id)
		{

			try
			{
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {

                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("company_id", _company_id);
                        DBCon.addParameter("shop_id", _shop_id);

                        DBCon.addParameter("arv_locate_level_0_code"			, this.m_arv_locate_level_0_code			);
                        DBCon.addParameter("arv_locate_level_1_code"			, this.m_arv_locate_level_1_code			);
                        DBCon.addParameter("arv_locate_level_2_code"			, this.m_arv_locate_level_2_code			);
                        DBCon.addParameter("arv_locate_level_3_code"			, this.m_arv_locate_level_3_code			);

                        DBCon.addParameter("arv_locate_name"					, this.m_arv_locate_name					);
                        DBCon.addParameter("ars_number"					, this.m_ars_number					);

                        DBCon.execNoneProcedure("ccp_ShopDeliveryLocate_ObjAdd");
                    }
                }
            }
			catch(Exception _e)
			{
				AppCore.detectException( _e.Message, false, false );
			}
		}
	}
}
