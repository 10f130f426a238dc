/*
 * Fills a DevExpress ComboBoxEdit with the codes of one category fetched from the stored procedure
 * ccp_CommonCode_Get, filtered on the server by category and view flag and on the client by each
 * row's code_memo. Both loadFromDB overloads clear the combo, add the caller's default entry
 * first, add one key/value item per accepted row and finally select the default key. They differ
 * only in the memo filter: the first uses the combo's Properties.Tag when it is set, the second an
 * explicit memo string. The instance fields are set only by initObj and setObj; loadFromDB neither
 * reads nor fills them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;


namespace BelleNor.CompanyUserPc.Object
{
	public class ObjCommonCode
	{
		/// <summary>
		/// Each value is a single bit so they can be combined: COMPANY | SHOP is 1 + 4 = 5, and
		/// that int is what loadFromDB sends as view_flag.
		/// </summary>
		public enum VIEW_FLAG
		{
			COMPANY = 0x1,
			DRIVER = 0x2,
			SHOP = 0x4,
		}
		
		public string		defalut_name;
		public string		defalut_index;	// 입력콤보에는 "" 조회콤보에는 "0"
		public string		code_category;
		public int			code_key;
		public string		code_value;
		public int			view_seq;
		public int			view_flag;
		public string		code_memo;

		public ObjCommonCode()
		{
			initObj();
		}

		public void initObj()
		{
			this.defalut_name = "";
			this.defalut_index = "";
			this.code_category = "";
			this.code_key = 0;
			this.code_value = "";
			this.view_seq = 0;
			this.view_flag = 0;
			this.code_memo = "";
		}

		public void setObj(ObjCommonCode _obj)
		{
			this.defalut_name = _obj.defalut_name;
			this.defalut_index = _obj.defalut_index;
			this.code_category = _obj.code_category;
			this.code_key = _obj.code_key;
			this.code_value = _obj.code_value;
			this.view_seq = _obj.view_seq;
			this.view_flag = _obj.view_flag;
			this.code_memo = _obj.code_memo;
		}

		/// <summary>
		/// Clearing first keeps repeated calls from stacking items, and adding the default entry
		/// before the query means it is present even when the query fails or returns no rows.
		/// </summary>
		public void loadFromDB(string _code_category, string _defalut_name, string _default_index, VIEW_FLAG _view_flag, ref ComboBoxEdit _cbx)
		{
			_cbx.Properties.Items.Clear();
			KnDevexpressFunc.ComboBoxAddItem(_cbx, _default_index, _defalut_name);

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        conn.addParameter("code_category", _code_category);
						conn.addParameter("view_flag", (int)_view_flag);

						DataTable tbl = conn.execDatatableProcedure("ccp_CommonCode_Get");
						if (null != tbl && 0 < tbl.Rows.Count)
						{
							foreach (DataRow dr in tbl.Rows)
							{
                                //콤보맨 앞에 문자열 추가 등의 이유로, 콤보 박스에 등록되는 memo를 SubItem 필터링으로 검사
                                if(null != _cbx.Properties.Tag)
                                {
                                    // Exact, case-sensitive string comparison; a row whose
                                    // code_memo is DBNull turns into "" through ToString, so it is
                                    // accepted only when the Tag's text is empty.
                                    if (dr["code_memo"].ToString() == _cbx.Properties.Tag.ToString())
                                    {
                                        KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(dr["code_key"].ToString(), dr["code_value"].ToString());
                                        _cbx.Properties.Items.Add(item);
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(dr["code_key"].ToString(), dr["code_value"].ToString());
                                    _cbx.Properties.Items.Add(item);
                                }
								
							}
						}
					}
				}
			}
			catch (Exception ec)
			{
				// The error is handed to AppCore.detectException and not rethrown, so the combo
				// keeps the default entry and any items added before the failure.
				AppMain.AppCore.detectException(ec.Message, false, false);
			}

			// The default key is selected last, after all rows are added, so the default entry
			// ends up selected whatever the server returned.
			KnDevexpressFunc.ComboBoxSetSelectByKey(_cbx, _default_index, true);
		}

		/// <summary>
		/// Ignores Properties.Tag; only rows whose code_memo equals _code_memo exactly are added,
		/// so an empty _code_memo keeps just the rows with an empty or DBNull memo.
		/// </summary>
		public void loadFromDB(string _code_category, string _defalut_name, string _default_index, string _code_memo, VIEW_FLAG _view_flag, ref ComboBoxEdit _cbx)
		{
			_cbx.Properties.Items.Clear();
			KnDevexpressFunc.ComboBoxAddItem(_cbx, _default_index, _defalut_name);

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
						conn.addParameter("code_category", _code_category);
						conn.addParameter("view_flag", (int)_view_flag);

						DataTable tbl = conn.execDatatableProcedure("ccp_CommonCode_Get");
						if (null != tbl && 0 < tbl.Rows.Count)
						{
							foreach (DataRow dr in tbl.Rows)
							{
								if (dr["code_memo"].ToString() == _code_memo)
								{
									KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(dr["code_key"].ToString(), dr["code_value"].ToString());
									_cbx.Properties.Items.Add(item);
								}
							}
						}
					}
				}
			}
			catch (Exception ec)
			{
				AppMain.AppCore.detectException(ec.Message, false, false);
			}

			KnDevexpressFunc.ComboBoxSetSelectByKey(_cbx, _default_index, true);
		}
	}
}
