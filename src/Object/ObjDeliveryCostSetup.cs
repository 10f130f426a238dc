/*
 * Holds one set of delivery-cost settings and moves it between a DataRow and the database through
 * stored procedures, at three scopes keyed by a company id, a shop id or a group id. Each load
 * method first zeroes every field with initObj, then runs its load procedure and, if a row comes
 * back, copies the first row in through setObj(DataRow). Each save method sends the current field
 * values and the login key from AppCore as named parameters to its save procedure, then wraps the
 * returned table in an ObjProcedureResult. Errors are reported through AppCore.detectException
 * rather than thrown, so callers learn of them only through the return values.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;


//Save 계약배송비설정 *
//Save 배송기본비설정 *
//Save 배송구간비설정 *

namespace BelleNor.CompanyUserPc.Object
{
	//ObjDeliveryCostSetup
	//총판본사
	// Save 계약배송비설정 *
	
	//ObjDeliveryCostSetup
	//총판지점
	// Save 배송기본비설정 *
	// Save 배송구간비설정 *

	public class ObjDeliveryCostSetup
	{
		//Save 계약배송비설정 *
		//Save 배송기본비설정 *
		//Save 배송구간비설정 *

		// 주소지기준사용여부
		public int is_use_company_delivery_cost_setup;
		// [주소지적용설정] 거리로 인한 할증 이율
		public double distance_rate;

		// 배송비 적용 기준
		public int delivery_cost_type_cd;

		// [구간 기준] 기본 배송비
		public int section_cost_basic_cost;
		// [구간 기준] 기본 배송거리
		public int section_cost_basic_distance;
		// [구간 기준] 초과단위
		public int section_cost_distance_over_unit;
		// [구간 기준] 초과비용
		public int section_cost_distance_over_cost;
		// [구간 기준] 부분집계 단위
		public int section_cost_additional_cost;
		// [구간 기준] 부분집계금액
		public int section_cost_additional_cost_measure;
		// [구간 기준] 최소금액
		public int section_cost_minimum_cost;
		// [구간 기준] 최대금액
		public int section_cost_maximum_cost;

		// [구간 기준] 추가비용 발생 상품합계
		public int additional_cost_by_goods_price_begin;
		// [구간 기준] 추가비용 발생 금액 단위
		public int additional_cost_by_goods_price_amount;
		// [구간 기준] 추가비용 금액
		public int additional_cost_by_goods_price_measure;
		//마진비
		public int m_margin_cost;
	
		
		/// <summary>
		/// Resets all fifteen fields to zero, including the double distance_rate; every load method
		/// calls this first, so a query that returns no row leaves an all-zero setup rather than
		/// values from an earlier load.
		/// </summary>
		public void initObj()
		{
			this.is_use_company_delivery_cost_setup = 0;
			this.distance_rate								= 0;

			this.delivery_cost_type_cd							= 0;

			this.section_cost_basic_cost						= 0;
			this.section_cost_basic_distance					= 0;
			this.section_cost_distance_over_unit				= 0;
			this.section_cost_distance_over_cost				= 0;
			this.section_cost_additional_cost					= 0;
			this.section_cost_additional_cost_measure			= 0;
			this.section_cost_minimum_cost						= 0;
			this.section_cost_maximum_cost						= 0;

			this.additional_cost_by_goods_price_begin			= 0;
			this.additional_cost_by_goods_price_amount			= 0;
			this.additional_cost_by_goods_price_measure			= 0;

			this.m_margin_cost = 0;

		}

		/// <summary>
		/// Copies all fifteen fields from another instance. _obj must not be null, because every
		/// line dereferences it. All fields are value types, so later changes to either object do
		/// not show up in the other.
		/// </summary>
		public void setObj(ObjDeliveryCostSetup _obj)
		{
			this.is_use_company_delivery_cost_setup = _obj.is_use_company_delivery_cost_setup;
			this.distance_rate								= _obj.distance_rate;
			
			this.delivery_cost_type_cd							= _obj.delivery_cost_type_cd;

			this.section_cost_basic_cost						= _obj.section_cost_basic_cost;
			this.section_cost_basic_distance					= _obj.section_cost_basic_distance;
			this.section_cost_distance_over_unit				= _obj.section_cost_distance_over_unit;
			this.section_cost_distance_over_cost				= _obj.section_cost_distance_over_cost;
			this.section_cost_additional_cost					= _obj.section_cost_additional_cost;
			this.section_cost_additional_cost_measure			= _obj.section_cost_additional_cost_measure;
			this.section_cost_minimum_cost						= _obj.section_cost_minimum_cost;
			this.section_cost_maximum_cost						= _obj.section_cost_maximum_cost;

			this.additional_cost_by_goods_price_begin			= _obj.additional_cost_by_goods_price_begin;
			this.additional_cost_by_goods_price_amount			= _obj.additional_cost_by_goods_price_amount;
			this.additional_cost_by_goods_price_measure			= _obj.additional_cost_by_goods_price_measure;

			this.m_margin_cost = _obj.m_margin_cost;
		}


		//==========
		//	DB, 폼간 이동시 Data 설정.
		//	DataRow
		public void setObj(DataRow _dr)
		{
			// A null row leaves every field as it was; after initObj that means the object stays
			// all zero.
			if (_dr == null)
			{
				return;
			}

			// If a column read throws, the fields assigned above it keep their new values and the
			// rest keep their prior ones, and the error is reported, not rethrown. For example, a
			// failure on section_cost_basic_distance leaves is_use_company_delivery_cost_setup,
			// distance_rate, delivery_cost_type_cd and section_cost_basic_cost updated, with every
			// later field unchanged.
			try
			{
				this.is_use_company_delivery_cost_setup = KnUtil.getDataRowInt32(_dr, "is_use_company_delivery_cost_setup");
				// distance_rate is the only field read as a double; every other column is read as
				// Int32.
				this.distance_rate								= KnUtil.getDataRowDouble(_dr, "distance_rate"						);

				this.delivery_cost_type_cd							= KnUtil.getDataRowInt32(_dr, "delivery_cost_type_cd"						);

				this.section_cost_basic_cost						= KnUtil.getDataRowInt32(_dr, "section_cost_basic_cost"						);
				this.section_cost_basic_distance					= KnUtil.getDataRowInt32(_dr, "section_cost_basic_distance"					);
				this.section_cost_distance_over_unit				= KnUtil.getDataRowInt32(_dr, "section_cost_distance_over_unit"				);
				this.section_cost_distance_over_cost				= KnUtil.getDataRowInt32(_dr, "section_cost_distance_over_cost"				);
				this.section_cost_additional_cost					= KnUtil.getDataRowInt32(_dr, "section_cost_additional_cost"				);
				this.section_cost_additional_cost_measure			= KnUtil.getDataRowInt32(_dr, "section_cost_additional_cost_measure"		);
				this.section_cost_minimum_cost						= KnUtil.getDataRowInt32(_dr, "section_cost_minimum_cost"					);
				this.section_cost_maximum_cost						= KnUtil.getDataRowInt32(_dr, "section_cost_maximum_cost"					);

				this.additional_cost_by_goods_price_begin			= KnUtil.getDataRowInt32(_dr, "additional_cost_by_goods_price_begin"		);
				this.additional_cost_by_goods_price_amount			= KnUtil.getDataRowInt32(_dr, "additional_cost_by_goods_price_amount"		);
				this.additional_cost_by_goods_price_measure			= KnUtil.getDataRowInt32(_dr, "additional_cost_by_goods_price_measure"		);

				// The column is named margin_cost while the field has an m_ prefix; the save
				// methods send it under the same margin_cost parameter name.
				this.m_margin_cost = KnUtil.getDataRowInt32(_dr, "margin_cost");
			}
			catch ( Exception _e )
			{
				AppCore.detectException( _e.Message, false, false );
			}
		}

		public ObjProcedureResult saveCompanyDeliveryCostSetupToDB(int _company_id)
		{
			// Starts as (0, 0, "") and is returned in that state if the connection does not open
			// or if an exception is caught before setResult runs.
			ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

			try
			{
                // The using block disposes the connection on every exit path, including when an
                // exception jumps to the catch below.
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {
                    if (DBCon.openDB())
                    {
                        // Parameters build up on the connection before the procedure runs; the
                        // login key comes from AppCore.Instance, not from this object.
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("company_id", _company_id);
                        // This company-level save sends no is_use_company_delivery_cost_setup
                        // parameter, unlike the shop and group saves, so that field is not passed
                        // by this call.
                        DBCon.addParameter("distance_rate", distance_rate);
                        DBCon.addParameter("delivery_cost_type_cd", delivery_cost_type_cd);
                        DBCon.addParameter("section_cost_basic_cost", section_cost_basic_cost);
                        DBCon.addParameter("section_cost_basic_distance", section_cost_basic_distance);
                        DBCon.addParameter("section_cost_distance_over_unit", section_cost_distance_over_unit);
                        DBCon.addParameter("section_cost_distance_over_cost", section_cost_distance_over_cost);
                        DBCon.addParameter("section_cost_additional_cost", section_cost_additional_cost);
                        DBCon.addParameter("section_cost_additional_cost_measure", section_cost_additional_cost_measure);
                        DBCon.addParameter("section_cost_minimum_cost", section_cost_minimum_cost);
                        DBCon.addParameter("section_cost_maximum_cost", section_cost_maximum_cost);
                        DBCon.addParameter("additional_cost_by_goods_price_begin", additional_cost_by_goods_price_begin);
                        DBCon.addParameter("additional_cost_by_goods_price_amount", additional_cost_by_goods_price_amount);
                        DBCon.addParameter("additional_cost_by_goods_price_measure", additional_cost_by_goods_price_measure);
                        DBCon.addParameter("margin_cost", this.m_margin_cost);

                        // The returned table goes to setResult, and the result filled from it is
                        // what the caller receives.
                        DataTable dSetData = DBCon.execDatatableProcedure("ccp_CompanyDeliveryCostSetup_ObjSave2");
                        result.setResult(dSetData);
                    }
                }
            }
			catch(Exception e)
			{
				// The exception is reported and swallowed, and the caller gets whatever state
				// result had reached.
				AppCore.detectException( e.Message, false, false );
			}

			return result;
		}

		//==========
		//	성공 : true, 실패 : false.
		public bool loadCompanyCostSetupFromDB( int _company_id = 0)
		{
			// Zeroing first means the object holds all-zero settings when the procedure returns no
			// row or a null table.
			this.initObj();

			try
			{
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {
                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("company_id", _company_id);

                        DataTable dSrcDataCustomer = DBCon.execDatatableProcedure("ccp_CompanyDeliveryCostSetup_ObjLoad");

                        // Only the first row is used; any further rows are ignored.
                        if (dSrcDataCustomer != null && dSrcDataCustomer.Rows.Count > 0)
                        {
                            setObj(dSrcDataCustomer.Rows[0]);


                        }
                    }
                }
            }
			catch(Exception _e)
			{
				AppCore.detectException( _e.Message, false, false );
				// false is returned only when an exception reaches this catch. A connection that
				// fails to open, or an empty result, still returns true. Errors inside
				// setObj(DataRow) are caught there and never reach this point.
				return false;
			}


			return true;
		}

		/// <summary>
		/// Follows the same steps as the company save but is keyed by shop_id, and it also sends
		/// is_use_company_delivery_cost_setup.
		/// </summary>
		public ObjProcedureResult saveShopDeliveryCostSetupToDB(int _shop_id)
		{
			ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {
                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("shop_id", _shop_id);
                        DBCon.addParameter("is_use_company_delivery_cost_setup", this.is_use_company_delivery_cost_setup);
                        DBCon.addParameter("distance_rate", this.distance_rate);
                        DBCon.addParameter("delivery_cost_type_cd", this.delivery_cost_type_cd);
                        DBCon.addParameter("section_cost_basic_cost", this.section_cost_basic_cost);
                        DBCon.addParameter("section_cost_basic_distance", this.section_cost_basic_distance);
                        DBCon.addParameter("section_cost_distance_over_unit", this.section_cost_distance_over_unit);
                        DBCon.addParameter("section_cost_distance_over_cost", this.section_cost_distance_over_cost);
                        DBCon.addParameter("section_cost_additional_cost", this.section_cost_additional_cost);
                        DBCon.addParameter("section_cost_additional_cost_measure", this.section_cost_additional_cost_measure);
                        DBCon.addParameter("section_cost_minimum_cost", this.section_cost_minimum_cost);
                        DBCon.addParameter("section_cost_maximum_cost", this.section_cost_maximum_cost);
                        DBCon.addParameter("additional_cost_by_goods_price_begin", this.additional_cost_by_goods_price_begin);
                        DBCon.addParameter("additional_cost_by_goods_price_amount", this.additional_cost_by_goods_price_amount);
                        DBCon.addParameter("additional_cost_by_goods_price_measure", this.additional_cost_by_goods_price_measure);
                        DBCon.addParameter("margin_cost", this.m_margin_cost);

                        DataTable dSetData = DBCon.execDatatableProcedure("ccp_ShopDeliveryCostSetup_ObjSave2");
                        result.setResult(dSetData);
                    }
                }
            }
			catch(Exception e)
			{
				AppCore.detectException( e.Message, false, false );
			}

			return result;
		}

		
		/// <summary>
		/// Same flow as loadCompanyCostSetupFromDB, keyed by shop_id; when no id is given, the
		/// default 0 is sent as the key.
		/// </summary>
		public bool loadShopCostSetupFromDB(
			int _shop_id = 0)
		{
			this.initObj();

			try
			{
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {
                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("shop_id", _shop_id);

                        DataTable dSrcDataCustomer = DBCon.execDatatableProcedure("ccp_ShopDeliveryCostSetup_ObjLoad");

                        if (dSrcDataCustomer != null && dSrcDataCustomer.Rows.Count > 0)
                        {
                            setObj(dSrcDataCustomer.Rows[0]);


                        }
                    }
                }
            }
			catch(Exception _e)
			{
				AppCore.detectException( _e.Message, false, false );
				return false;
			}


			return true;
		}


		//==========
		//	DB에 저장한다.

		public ObjProcedureResult saveShopManagementGroupDeliveryCostSetupToDB(int _group_id)
		{
			// Group-level save: it sends the same parameters as the shop save, with group_id in
			// place of shop_id, to the group save procedure.
			ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

			try
			{
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {
                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("group_id", _group_id);
                        DBCon.addParameter("is_use_company_delivery_cost_setup", this.is_use_company_delivery_cost_setup);
                        DBCon.addParameter("distance_rate", this.distance_rate);
                        DBCon.addParameter("delivery_cost_type_cd", this.delivery_cost_type_cd);
                        DBCon.addParameter("section_cost_basic_cost", this.section_cost_basic_cost);
                        DBCon.addParameter("section_cost_basic_distance", this.section_cost_basic_distance);
                        DBCon.addParameter("section_cost_distance_over_unit", this.section_cost_distance_over_unit);
                        DBCon.addParameter("section_cost_distance_over_cost", this.section_cost_distance_over_cost);
                        DBCon.addParameter("section_cost_additional_cost", this.section_cost_additional_cost);
                        DBCon.addParameter("section_cost_additional_cost_measure", this.section_cost_additional_cost_measure);
                        DBCon.addParameter("section_cost_minimum_cost", this.section_cost_minimum_cost);
                        DBCon.addParameter("section_cost_maximum_cost", this.section_cost_maximum_cost);
                        DBCon.addParameter("additional_cost_by_goods_price_begin", this.additional_cost_by_goods_price_begin);
                        DBCon.addParameter("additional_cost_by_goods_price_amount", this.additional_cost_by_goods_price_amount);
                        DBCon.addParameter("additional_cost_by_goods_price_measure", this.additional_cost_by_goods_price_measure);
                        DBCon.addParameter("margin_cost", this.m_margin_cost);

                        DataTable dSetData = DBCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostSetup_ObjSave2");
                        result.setResult(dSetData);
                    }
                }
            }
			catch(Exception e)
			{
				AppCore.detectException( e.Message, false, false );
			}

			return result;
		}

		
		/// <summary>
		/// Group-level load keyed by group_id. Like the other loads, it zeroes the fields, reads
		/// only the first returned row, and returns false only when an exception reaches its catch.
		/// </summary>
		public bool loadShopManagementGroupCostSetupFromDB(
			int _group_id = 0)
		{
			this.initObj();

			try
			{
                using (ModelDBServer.MyDbConnection DBCon = ModelDBServer.getConnection())
                {
                    if (DBCon.openDB())
                    {
                        DBCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        DBCon.addParameter("group_id", _group_id);

                        DataTable dSrcDataCustomer = DBCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostSetup_ObjLoad");

                        if (dSrcDataCustomer != null && dSrcDataCustomer.Rows.Count > 0)
                        {
                            setObj(dSrcDataCustomer.Rows[0]);


                        }
                    }
                }
            }
			catch(Exception _e)
			{
				AppCore.detectException( _e.Message, false, false );
				return false;
			}


			return true;
		}
	}
}
