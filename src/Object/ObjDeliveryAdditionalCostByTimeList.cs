/*
 * Keeps an in-memory list of time-range surcharge entries for one company, shop or shop management
 * group, and loads it from or saves it to the database through stored procedures. Entries are
 * keyed by the pair (req_time_from, req_time_to), so adding an entry with a pair already present
 * overwrites the existing entry instead of adding a second one. IS_CHANGE is raised by addObj,
 * delObj and delAll, and cleared at the end of a load or after a save loop that finishes. Saving
 * first runs a clear procedure for the owner and then inserts every list entry one at a time.
 */
using Lanlabex.Utility;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;

namespace BelleNor.CompanyUserPc.Object
{
    //회사요금구간별요금 리스트 객체
    public class ObjDeliveryAdditionalCostByTimeList
    {
        /// <summary>
        /// Backing list; each (req_time_from, req_time_to) pair appears at most once as long as
        /// entries only arrive through addObj.
        /// </summary>
        private List<ObjDeliveryAdditionalCostByTime> m_list = new List<ObjDeliveryAdditionalCostByTime>();

        /// <summary>
        /// Dirty flag read through IS_CHANGE; only this class's add, delete, delete-all, load and
        /// save methods change it.
        /// </summary>
        private bool m_is_change = false;
        public bool IS_CHANGE
        {
            get { return this.m_is_change; }
        }

        /// <summary>
        /// Empties the list without touching IS_CHANGE, unlike delAll, so clearing a list here does
        /// not mark it as changed.
        /// </summary>
        public void initObj()
        {
            this.m_list.Clear();
        }

        /// <summary>
        /// Upsert by time range: if an entry with the same from/to pair exists, its values are
        /// replaced through setObj and it keeps its position in the list; otherwise the given
        /// object itself is appended. Either way the list is marked changed.
        /// </summary>
        public void addObj( ObjDeliveryAdditionalCostByTime _add_obj )
        {
            ObjDeliveryAdditionalCostByTime obj = this.getSameValueObj( _add_obj );
            if ( obj == null )
            {
                this.m_list.Add( _add_obj );
            }
            else
            {
                obj.setObj( _add_obj );
            }
            this.m_is_change = true;
        }

        /// <summary>
        /// Matches by from/to pair, not by reference, and removes the list's own instance. Returns
        /// false and leaves IS_CHANGE untouched when no entry has that pair.
        /// </summary>
        public bool delObj( ObjDeliveryAdditionalCostByTime _obj )
        {
            ObjDeliveryAdditionalCostByTime find_obj = this.getSameValueObj( _obj );
            if ( find_obj != null )
            {
                this.m_is_change = true;
                this.m_list.Remove( find_obj );
                return true;
            }

            return false;
        }

        /// <summary>
        /// Empties the list and, unlike initObj, marks it as changed, so a later save clears the
        /// owner's rows on the server.
        /// </summary>
        public void delAll()
        {
            this.m_list.Clear();
            this.m_is_change = true;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so edits made through it skip addObj's
        /// duplicate check and do not raise IS_CHANGE.
        /// </summary>
        public List<ObjDeliveryAdditionalCostByTime> getList()
        {
            return this.m_list;
        }

        /// <summary>
        /// Linear search for the first entry whose from and to times both equal the given object's;
        /// for example, (10, 20) matches a stored (10, 20) but not (10, 30). Returns null when
        /// there is no match.
        /// </summary>
        public ObjDeliveryAdditionalCostByTime getSameValueObj( ObjDeliveryAdditionalCostByTime _obj )
        {
            foreach ( ObjDeliveryAdditionalCostByTime obj in this.m_list )
            {
                if ( obj.req_time_from == _obj.req_time_from && obj.req_time_to == _obj.req_time_to )
                {
                    return obj;	//기존 값이 있는 경우
                }
            }

            return null;
        }

        /// <summary>
        /// Same lookup as the object overload, taking the two bounds directly.
        /// </summary>
        public ObjDeliveryAdditionalCostByTime getSameValueObj( int _req_time_from, int _req_time_to )
        {
            foreach ( ObjDeliveryAdditionalCostByTime obj in this.m_list )
            {
                if ( obj.req_time_from == _req_time_from && obj.req_time_to == _req_time_to )
                {
                    return obj;	//기존 값이 있는 경우
                }
            }

            return null;
        }

		//회사요금구간별요금 리스트를 데이터베이스에서 로딩하는 함수
        public void loadCompanyDeliveryAdditionalCostByTimeListFromDB( int _company_id )
        {
            // Clears first so the list mirrors only what the procedure returns; if the connection
            // fails to open or the result is empty, the list stays empty.
            this.m_list.Clear();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "company_id", _company_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_CompanyDeliveryAdditionalCostByTime_List" );
                        // A null or zero-row table skips all parsing and ends with an empty,
                        // unchanged list.
                        if ( dt_result != null && 0 < dt_result.Rows.Count )
                        {
                            //결과 값 확인
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult( dt_result );
                            // Stops only when the code is not OK and a message exists; a non-OK
                            // code with no message falls through, and its rows are parsed as
                            // items. The early return skips the flag reset below, while the using
                            // block still disposes the connection.
                            if ( result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty( result.ResultMessage ) == false )
                            {
                                KnDevexpressFunc.showMessage( result.ResultMessage );
                                return;
                            }

                            // Rows pass through addObj, so two rows with the same from/to pair
                            // become one entry, with the later row handed to the earlier entry's
                            // setObj.
                            foreach ( DataRow item_row in dt_result.Rows )
                            {
                                // The per-row catch logs a bad row and moves on, so one unreadable
                                // row does not drop the rest.
                                try
                                {
                                    ObjDeliveryAdditionalCostByTime item_obj = new ObjDeliveryAdditionalCostByTime();
                                    item_obj.setObj( item_row );

                                    this.addObj( item_obj );
                                }
                                catch ( Exception e )
                                {
                                    AppCore.detectException( e.Message, false, false );
                                }
                            }
                        }
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            // addObj set the flag on every row, so it is reset here so that a freshly loaded list
            // counts as unchanged.
            this.m_is_change = false;
        }

		//회사요금구간별요금 리스트를 데이터베이스에 저장하는 함수
        public void saveCompanyDeliveryAdditionalCostByTimeListToDB( int _company_id )
        {
            // Two steps: delete every stored range for the company, then add each list entry back,
            // so rows removed from the list disappear from the database.
            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "company_id", _company_id );
                        // The clear procedure runs on its own connection, closed before the
                        // inserts begin; each insert opens its own through the item's method.
                        conn.execNoneProcedure( "ccp_CompanyDeliveryAdditionalCostByTime_ClearList" );
                    }
                }

                // If the connection above does not open, the clear step is skipped but this loop
                // still runs.
                foreach ( ObjDeliveryAdditionalCostByTime item_obj in this.m_list )
                {
                    item_obj.addCompanyDeliveryAdditionalCostByTimeToDB( _company_id );
                }
                
                // Reached only when no exception escapes the loop; otherwise the catch logs it and
                // IS_CHANGE stays set.
                this.m_is_change = false;
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }
        }

        //매장요금구간별요금 리스트를 데이터베이스에서 로딩하는 함수
        public void loadShopDeliveryAdditionalCostByTimeListFromDB( int _shop_id )
        {
            // Shop variant of the company load: same flow and flag handling, using shop_id and the
            // shop list procedure.
            this.m_list.Clear();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "shop_id", _shop_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopDeliveryAdditionalCostByTime_List" );
                        if ( dt_result != null && 0 < dt_result.Rows.Count )
                        {
                            //결과 값 확인
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult( dt_result );
                            // Same stop rule as the company load: a non-OK code stops here only
                            // when it carries a message.
                            if ( result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty( result.ResultMessage ) == false )
                            {
                                KnDevexpressFunc.showMessage( result.ResultMessage );
                                return;
                            }

                            foreach ( DataRow item_row in dt_result.Rows )
                            {
                                try
                                {
                                    ObjDeliveryAdditionalCostByTime item_obj = new ObjDeliveryAdditionalCostByTime();
                                    item_obj.setObj( item_row );

                                    this.addObj( item_obj );
                                }
                                catch ( Exception e )
                                {
                                    AppCore.detectException( e.Message, false, false );
                                }
                            }
                        }
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            // Reset after the addObj calls so a freshly loaded shop list counts as unchanged.
            this.m_is_change = false;
        }

		//매장요금구간별요금 리스트를 데이터베이스에 저장하는 함수
        public void saveShopDeliveryAdditionalCostByTimeListToDB( int _shop_id )
        {
            // Shop variant of the save: clear every stored range for the shop, then add each entry
            // back.
            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "shop_id", _shop_id );
                        conn.execNoneProcedure( "ccp_ShopDeliveryAdditionalCostByTime_ClearList" );
                    }
                }

                // Each entry writes itself for this shop through its own method.
                foreach ( ObjDeliveryAdditionalCostByTime item_obj in this.m_list )
                {
                    item_obj.addShopDeliveryAdditionalCostByTimeToDB( _shop_id );
                }
                
                this.m_is_change = false;
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }
        }

        //매장관리그룹별요금 리스트를 데이터베이스에서 로딩하는 함수
        public void loadShopManagementGroupDeliveryAdditionalCostByTimeListFromDB( int _group_id )
        {
            // Shop management group variant of the load, keyed by group_id; duplicate pairs merge
            // the same way.
            this.m_list.Clear();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "group_id", _group_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopManagementGroupDeliveryAdditionalCostByTime_List" );
                        if ( dt_result != null && 0 < dt_result.Rows.Count )
                        {
                            //결과 값 확인
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult( dt_result );
                            // Same stop rule: stop only when the code is not OK and a message is
                            // present.
                            if ( result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty( result.ResultMessage ) == false )
                            {
                                KnDevexpressFunc.showMessage( result.ResultMessage );
                                return;
                            }

                            foreach ( DataRow item_row in dt_result.Rows )
                            {
                                try
                                {
                                    ObjDeliveryAdditionalCostByTime item_obj = new ObjDeliveryAdditionalCostByTime();
                                    item_obj.setObj( item_row );

                                    this.addObj( item_obj );
                                }
                                catch ( Exception e )
                                {
                                    AppCore.detectException( e.Message, false, false );
                                }
                            }
                        }
                    }
                }
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }

            // Reset so a freshly loaded group list counts as unchanged.
            this.m_is_change = false;
        }

		//매장관리그룹별요금 리스트를 데이터베이스에 저장하는 함수
        public void saveShopManagementGroupDeliveryAdditionalCostByTimeListToDB( int _group_id )
        {
            // Group variant of the save: clear every stored range for the group, then add each
            // entry back.
            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "group_id", _group_id );
                        conn.execNoneProcedure( "ccp_ShopManagementGroupDeliveryAdditionalCostByTime_ClearList" );
                    }
                }

                // The inserts run one at a time, one call per entry.
                foreach ( ObjDeliveryAdditionalCostByTime item_obj in this.m_list )
                {
                    item_obj.addShopManagementGroupDeliveryAdditionalCostByTimeToDB( _group_id );
                }
                
                this.m_is_change = false;
            }
            catch ( Exception e )
            {
                AppCore.detectException( e.Message, false, false );
            }
        }
    }
}
