/*
 * Keeps an in-memory list of delivery pricing areas and loads it for a company, a shop or a shop
 * management group through list procedures. Entries are matched only by nid: adding an area whose
 * nid is already present copies its fields onto the existing entry through setObj instead of
 * appending. IS_CHANGE is raised by addObj and delObj and cleared at the end of each load. Each
 * load clears the list, reads the rows into new ObjDeliveryCostByArea objects and passes each
 * through addObj.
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
    //구역 리스트 객체
    public class ObjDeliveryCostByAreaList
    {
        /// <summary>
        /// Backing list; each nid appears at most once as long as entries only arrive through
        /// addObj.
        /// </summary>
        private List<ObjDeliveryCostByArea> m_list = new List<ObjDeliveryCostByArea>();

        /// <summary>
        /// Dirty flag exposed through IS_CHANGE; set by add and delete, cleared at the end of a
        /// load.
        /// </summary>
        private bool m_is_change = false;
        public bool IS_CHANGE
        {
            get { return this.m_is_change; }
        }

        /// <summary>
        /// Empties the list without marking it changed.
        /// </summary>
        public void initObj()
        {
            this.m_list.Clear();
        }

        /// <summary>
        /// Upsert by nid. Areas that all carry the default nid 0 collapse into one entry, each
        /// later one overwriting the earlier one's fields.
        /// </summary>
        public void addObj( ObjDeliveryCostByArea _add_obj )
        {
            ObjDeliveryCostByArea obj = this.getSameValueObj( _add_obj.nid );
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
        /// Removes the first entry with this nid and marks the list changed; returns false and
        /// leaves the flag alone when none matches.
        /// </summary>
        public bool delObj( long _nid )
        {
            ObjDeliveryCostByArea find_obj = this.getSameValueObj( _nid );
            if ( find_obj != null )
            {
                this.m_is_change = true;
                this.m_list.Remove( find_obj );
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the live list, so outside edits skip the nid check and do not raise IS_CHANGE.
        /// </summary>
        public List<ObjDeliveryCostByArea> getList()
        {
            return this.m_list;
        }

        /// <summary>
        /// Linear scan returning the first entry whose nid equals the argument, or null when none
        /// does.
        /// </summary>
        public ObjDeliveryCostByArea getSameValueObj( long _nid )
        {
            foreach ( ObjDeliveryCostByArea obj in this.m_list )
            {
                if ( obj.nid == _nid )
                {
                    return obj;	//기존 값이 있는 경우
                }
            }

            return null;
        }

		//회사 구역 리스트를 데이터베이스에서 로딩하는 함수
        public void loadCompanyDeliveryCostByAreaListFromDB( int _company_id )
        {
            // Clears first so the list reflects only this company's rows; a connection that does
            // not open leaves it empty.
            this.m_list.Clear();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "company_id", _company_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_CompanyDeliveryCostByArea_List" );
                        if ( dt_result != null && 0 < dt_result.Rows.Count )
                        {
                            //결과 값 확인
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult( dt_result );
                            // Stops only when the code is not OK and a message is present; a
                            // non-OK code with no message lets its rows be parsed as areas. The
                            // early return skips the flag reset, and the using block still
                            // disposes the connection.
                            if ( result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty( result.ResultMessage ) == false )
                            {
                                KnDevexpressFunc.showMessage( result.ResultMessage );
                                return;
                            }

                            foreach ( DataRow item_row in dt_result.Rows )
                            {
                                try
                                {
                                    ObjDeliveryCostByArea item_obj = new ObjDeliveryCostByArea();
                                    item_obj.setObj( item_row );

                                    // Going through addObj merges rows with the same nid, the
                                    // later row's values overwriting the earlier.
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

            // addObj set the flag for each row, so it is reset here so a freshly loaded list
            // counts as unchanged.
            this.m_is_change = false;
        }

		//매장 구역 리스트를 데이터베이스에서 로딩하는 함수
        public void loadShopDeliveryCostByAreaListFromDB( int _shop_id )
        {
            // Shop variant of the load, sending shop_id to the shop list procedure; the flow and
            // flag handling are the same.
            this.m_list.Clear();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "shop_id", _shop_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopDeliveryCostByArea_List" );
                        if ( dt_result != null && 0 < dt_result.Rows.Count )
                        {
                            //결과 값 확인
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult( dt_result );
                            // Same stop rule as the company load.
                            if ( result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty( result.ResultMessage ) == false )
                            {
                                KnDevexpressFunc.showMessage( result.ResultMessage );
                                return;
                            }

                            foreach ( DataRow item_row in dt_result.Rows )
                            {
                                try
                                {
                                    ObjDeliveryCostByArea item_obj = new ObjDeliveryCostByArea();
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

            // Reset so a freshly loaded shop list counts as unchanged.
            this.m_is_change = false;
        }

		//매장관리그룹 구역 리스트를 데이터베이스에서 로딩하는 함수
        public void loadShopManagementDeliveryCostByAreaListFromDB( int _group_id )
        {
            // Group variant of the load, sending group_id to the group list procedure.
            this.m_list.Clear();

            try
            {
                using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() )
                {
                    if ( conn.openDB() == true )
                    {
                        conn.addParameter( "login_key", AppCore.Instance.LoginKey );
                        conn.addParameter( "group_id", _group_id );
                        DataTable dt_result = conn.execDatatableProcedure( "ccp_ShopManagementGroupDeliveryCostByArea_List" );
                        if ( dt_result != null && 0 < dt_result.Rows.Count )
                        {
                            //결과 값 확인
                            ObjProcedureResult result = new ObjProcedureResult();
                            result.setResult( dt_result );
                            // Same stop rule: only a non-OK code with a message stops parsing.
                            if ( result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty( result.ResultMessage ) == false )
                            {
                                KnDevexpressFunc.showMessage( result.ResultMessage );
                                return;
                            }

                            foreach ( DataRow item_row in dt_result.Rows )
                            {
                                try
                                {
                                    ObjDeliveryCostByArea item_obj = new ObjDeliveryCostByArea();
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
    }
}
