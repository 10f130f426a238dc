/*
 * Holds one delivery pricing area: its id, name, polygon text, apply-type code and two cost
 * amounts, and moves these between DataTable rows, database procedures and a JSON point list. The
 * instance methods pass the current field values to add, delete and copy procedures for one of
 * three owner kinds (company, shop or shop management group), and each returns an
 * ObjProcedureResult filled from the procedure's result table. makeTableSchema and setTableData
 * fill grid-style tables, with a source_object column that points back at the instance.
 * getDaumJsonStringFromGeographyPolygonString turns the polygon text into an array of lat/lng
 * objects.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Net.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;

namespace BelleNor.CompanyUserPc.Object
{
    //구역 객체
    public class ObjDeliveryCostByArea
    {
        /// <summary>
        /// Area id; the list class uses it as the only matching key, and it is sent as nid when
        /// adding and as sel_nid when copying.
        /// </summary>
        public long nid = 0;                        //구역 번호
        public string arv_area_name;                //구역 명
        /// <summary>
        /// WKT-style polygon text, which getDaumJsonStringFromGeographyPolygonString parses as
        /// comma-separated "x y" pairs.
        /// </summary>
        public string arv_area_polygon_string;      //구역 위치 폴리곤 지리문자열
        /// <summary>
        /// Apply-type code; getDeliveryCostApplyTypeString gives 0 and 1 a label and any other
        /// value an empty one.
        /// </summary>
        public int delivery_cost_apply_type_cd = 0; //배송비 적용방법코드(delivery_cost_apply_fix or delivery_cost_apply_add)
        public int delivery_cost = 0;               //일반 요금 값
        public int delivery_additional_cost = 0;    //추가 요금 값

        /// <summary>
        /// Resets every field to empty or zero. The name field has no initializer, so a new
        /// object's name is null until this or a setObj runs, and getSaveValidCheckMessage reads
        /// its Length.
        /// </summary>
        public void initObj()
        {
            this.nid = 0;                           //구역 번호
            this.arv_area_name = "";                //구역 명
            this.arv_area_polygon_string = "";      //구역 위치 폴리곤 지리문자열
            this.delivery_cost_apply_type_cd = 0;   //배송비 적용방법코드(delivery_cost_apply_fix or delivery_cost_apply_add)
            this.delivery_cost = 0;                 //일반 요금 값
            this.delivery_additional_cost = 0;      //추가 요금 값
        }

        //DataTable 컬럼 스키마 생성 함수
        public static void makeTableSchema( ref DataTable _des_table )
        {
            // Declares each column setTableData writes, with matching names and types, so call
            // this on the target table before filling rows.
            KnUtil.insureTableColumn( ref _des_table, "nid", typeof( long ) );
            KnUtil.insureTableColumn( ref _des_table, "arv_area_name", typeof( string ) );
            KnUtil.insureTableColumn( ref _des_table, "arv_area_polygon_string", typeof( string ) );
            KnUtil.insureTableColumn( ref _des_table, "delivery_cost_apply_type_cd", typeof( int ) );
            KnUtil.insureTableColumn( ref _des_table, "delivery_cost", typeof( int ) );
            KnUtil.insureTableColumn( ref _des_table, "delivery_additional_cost", typeof( int ) );
            // Holds the object reference itself, so a grid row can be traced back to the instance
            // it came from.
            KnUtil.insureTableColumn( ref _des_table, "source_object", typeof( object ) );
        }

        //DataRow 데이터 적용 함수
        public static void setTableData( ref DataRow _des_row, ObjDeliveryCostByArea _src_obj )
        {
            // The row must already have the columns from makeTableSchema. source_object receives
            // the live instance, not a copy of its fields.
            _des_row["nid"] = _src_obj.nid;
            _des_row["arv_area_name"] = _src_obj.arv_area_name;
            _des_row["arv_area_polygon_string"] = _src_obj.arv_area_polygon_string;
            _des_row["delivery_cost_apply_type_cd"] = _src_obj.delivery_cost_apply_type_cd;
            _des_row["delivery_cost"] = _src_obj.delivery_cost;
            _des_row["delivery_additional_cost"] = _src_obj.delivery_additional_cost;
            _des_row["source_object"] = _src_obj;
        }
        
        /// <summary>
        /// Returns null when the object may be saved, otherwise the first failing rule's user
        /// message. The name check comes first; a delivery_cost of 0 fails even when
        /// delivery_additional_cost is set.
        /// </summary>
        public string getSaveValidCheckMessage()
        {
            if (this.arv_area_name.Length == 0)
            {
                return "구역이름 입력 해 주십시오";
            }
            else if ( this.delivery_cost == 0 )
            {
                return "적용할 일반요금 값을 입력 해 주십시오";
            }

            return null;
        }

		//구역객체 설정 함수
        public void setObj( ObjDeliveryCostByArea _obj )
        {
            // Copies all six fields, nid included, from another area; the list's addObj uses this
            // to overwrite a matching entry in place.
            this.nid = _obj.nid;
            this.arv_area_name = _obj.arv_area_name;
            this.arv_area_polygon_string = _obj.arv_area_polygon_string;
            this.delivery_cost_apply_type_cd = _obj.delivery_cost_apply_type_cd;
            this.delivery_cost = _obj.delivery_cost;
            this.delivery_additional_cost = _obj.delivery_additional_cost;
        }
        
        //디비 데이터를 적용하는 함수
        public void setObj( DataRow _dr )
        {
            // A null row returns at once and leaves every field as it was.
            if (_dr == null)
                return;
            try
            {
                // If a read throws partway, fields assigned before it keep their new values and
                // the rest keep their old ones, because the catch only logs.
                this.nid = KnUtil.getDataRowInt64( _dr, "nid");
                this.arv_area_name = KnUtil.getDataRowString( _dr, "arv_area_name" );
                this.arv_area_polygon_string = KnUtil.getDataRowString( _dr, "arv_area_polygon_string" );
                this.delivery_cost_apply_type_cd = KnUtil.getDataRowInt32( _dr, "delivery_cost_apply_type_cd" );
                this.delivery_cost = KnUtil.getDataRowInt32( _dr, "delivery_cost" );
                this.delivery_additional_cost = KnUtil.getDataRowInt32( _dr, "delivery_additional_cost" );
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }
        }

		//회사 요금구역 추가 프로시져 접속 함수
        public ObjProcedureResult addCompanyDeliveryCostByAreaToDB( int _company_id )
        {
            // Created before the try, so when the connection does not open or an exception is
            // caught, the caller gets this never-filled result.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        // Sends the id and all area fields with the company id; the procedure
                        // decides what the id means when storing.
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "nid", this.nid );
                        conn.addParameter( "company_id", _company_id );
                        conn.addParameter( "arv_area_name", this.arv_area_name );
                        conn.addParameter( "arv_area_polygon_string", this.arv_area_polygon_string );
                        conn.addParameter( "delivery_cost_apply_type_cd", this.delivery_cost_apply_type_cd );
                        conn.addParameter( "delivery_cost", this.delivery_cost );
                        conn.addParameter( "delivery_additional_cost", this.delivery_additional_cost );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_CompanyDeliveryCostByArea_ObjAdd" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

		//회사 요금구역 제거 프로시져 접속 함수
        public ObjProcedureResult delCompanyDeliveryCostByAreaFromDB( int _company_id )
        {
            // Only the id, company id and login key are sent; the other fields play no part in the
            // delete.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "nid", this.nid );
                        conn.addParameter( "company_id", _company_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_CompanyDeliveryCostByArea_ObjDel" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }
        
		//회사 요금구역 다른 항목으로 복제 프로시져 접속 함수
        public ObjProcedureResult copyCompanyDeliveryCostByAreaToOtherFromDB( int _src_company_id, int _des_object_type, int _des_object_id )
        {
            // Sends this area's id as sel_nid with the source company id and a destination type
            // and id; the procedure does the copy on the server, and nothing in this object
            // changes.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "sel_nid", this.nid );
                        conn.addParameter( "src_company_id", _src_company_id );
                        conn.addParameter( "des_object_type", _des_object_type );
                        conn.addParameter( "des_object_id", _des_object_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_CompanyDeliveryCostByArea_CopyToOther" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

		//매장 요금구역 추가 프로시져 접속 함수
        public ObjProcedureResult addShopDeliveryCostByAreaToDB( int _shop_id )
        {
            // Shop version of the company add: same fields, with shop_id in place of company_id.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "nid", this.nid );
                        conn.addParameter( "shop_id", _shop_id );
                        conn.addParameter( "arv_area_name", this.arv_area_name );
                        conn.addParameter( "arv_area_polygon_string", this.arv_area_polygon_string );
                        conn.addParameter( "delivery_cost_apply_type_cd", this.delivery_cost_apply_type_cd );
                        conn.addParameter( "delivery_cost", this.delivery_cost );
                        conn.addParameter( "delivery_additional_cost", this.delivery_additional_cost );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopDeliveryCostByArea_ObjAdd" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

		//매장 요금구역 제거 프로시져 접속 함수
        public ObjProcedureResult delShopDeliveryCostByAreaFromDB( int _shop_id )
        {
            // Shop version of the delete; only the id and shop id identify the row.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "nid", this.nid );
                        conn.addParameter( "shop_id", _shop_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopDeliveryCostByArea_ObjDel" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }
        
		//매장 요금구역 다른 항목으로 복제 프로시져 접속 함수
        public ObjProcedureResult copyShopDeliveryCostByAreaToOtherFromDB( int _src_shop_id, int _des_object_type, int _des_object_id )
        {
            // Shop version of the copy, passing src_shop_id as the source owner.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "sel_nid", this.nid );
                        conn.addParameter( "src_shop_id", _src_shop_id );
                        conn.addParameter( "des_object_type", _des_object_type );
                        conn.addParameter( "des_object_id", _des_object_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopDeliveryCostByArea_CopyToOther" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

		//매장관리그룹 요금구역 추가 프로시져 접속 함수
        public ObjProcedureResult addShopManagementGroupDeliveryCostByAreaToDB( int _group_id )
        {
            // Group version of the add, sending group_id with the same area fields.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "nid", this.nid );
                        conn.addParameter( "group_id", _group_id );
                        conn.addParameter( "arv_area_name", this.arv_area_name );
                        conn.addParameter( "arv_area_polygon_string", this.arv_area_polygon_string );
                        conn.addParameter( "delivery_cost_apply_type_cd", this.delivery_cost_apply_type_cd );
                        conn.addParameter( "delivery_cost", this.delivery_cost );
                        conn.addParameter( "delivery_additional_cost", this.delivery_additional_cost );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopManagementGroupDeliveryCostByArea_ObjAdd" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

		//매장관리그룹 요금구역 제거 프로시져 접속 함수
        public ObjProcedureResult delShopManagementGroupDeliveryCostByAreaFromDB( int _group_id )
        {
            // Group version of the delete, keyed by the id and group id.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "nid", this.nid );
                        conn.addParameter( "group_id", _group_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopManagementGroupDeliveryCostByArea_ObjDel" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

		//매장관리그룹 요금구역 다른 항목으로 복제 프로시져 접속 함수
        public ObjProcedureResult copyShopManagementGroupDeliveryCostByAreaToOtherFromDB( int _src_group_id, int _des_object_type, int _des_object_id )
        {
            // Group version of the copy, passing src_group_id as the source owner.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "sel_nid", this.nid );
                        conn.addParameter( "src_group_id", _src_group_id );
                        conn.addParameter( "des_object_type", _des_object_type );
                        conn.addParameter( "des_object_id", _des_object_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopManagementGroupDeliveryCostByArea_CopyToOther" );
                        result.setResult( dt_result );
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            return result;
        }

		//배송비적용방법코드(delivery_cost_apply_fix or delivery_cost_apply_add)에 따른 문자열 반환 함수
        public static string getDeliveryCostApplyTypeString(int _delivery_cost_apply_type_cd )
        {
            // Code 0 and code 1 each map to a fixed label; any other code falls past the switch to
            // an empty string.
            switch (_delivery_cost_apply_type_cd)
            {
                case 0:
                    return "고정";
                case 1:
                    return "추가";
            }

            return "";
        }

		//geography_polygon_string을 daum polygon json string 변환 하는 함수
		public static string getDaumJsonStringFromGeographyPolygonString( string _geography_polygon_string )
        {
            // The three removals strip the POLYGON keyword and every parenthesis, leaving a flat
            // list of "x y" pairs joined by commas. Nothing here catches errors, so a null
            // argument throws at the first Replace.
            _geography_polygon_string = _geography_polygon_string.Replace("POLYGON", "");
            _geography_polygon_string = _geography_polygon_string.Replace("(", "");
            _geography_polygon_string = _geography_polygon_string.Replace(")", "");

            JsonArrayCollection arr_lat_lng_collection = new JsonArrayCollection();
            if ( arr_lat_lng_collection != null )
            {
                // Example: "POLYGON((127.0 37.5, 127.1 37.5, 127.1 37.6, 127.0 37.5))" becomes
                // four entries; the loop stops before the last one, which in a closed WKT ring
                // repeats the first point, giving three JSON objects.
                string[] arr_lat_lng = _geography_polygon_string.Split(',');
                // With empty input, Split returns one entry, max_i is 0, and the result is an
                // empty JSON array.
                for(int i = 0, max_i = arr_lat_lng.Length - 1; i < max_i; i++)
                {
                    // Each entry is trimmed and split on single spaces; entries with fewer than
                    // two parts are skipped and add nothing to the array.
                    string[] lat_lng = arr_lat_lng[i].Trim().Split(' ');
                    if ( lat_lng != null && 1 < lat_lng.Length )
                    {
                        JsonObjectCollection lat_lng_collection = new JsonObjectCollection();
                        if ( lat_lng_collection != null )
                        {
                            // WKT puts x (longitude) first, so part 1 goes to lat and part 0 to
                            // lng; e.g. "127.0 37.5" becomes lat 37.5, lng 127.0.
                            lat_lng_collection.Add( new JsonNumericValue( "lat", lat_lng[1].parseDouble() ) );
                            lat_lng_collection.Add( new JsonNumericValue( "lng", lat_lng[0].parseDouble() ) );
                        }
                        arr_lat_lng_collection.Add( lat_lng_collection );
                    }
                }
            }

            return arr_lat_lng_collection.ToString();
        }
    }
}
