/*
 * Shows a read-only popup with two DevExpress grids that break one delivery charge into parts.
 * Either constructor builds the grids, adds their columns in initView, then calls LoadView with
 * exactly one of two cost sources. LoadView fills one summary row in the upper grid and seven
 * fixed surcharge rows in the lower grid. The display-text and custom-draw handlers then format
 * money values at paint time. The draw handlers add the area amounts in parentheses and may
 * replace one memo depending on m_brand_company_id.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
	public class FormPopupShopCostDetail : FormPopupBase
	{
		/// <summary>
		/// Read only by gridView_extra_detail_CustomDrawCell at paint time; a value above zero
		/// turns on the memo override there. It is set before LoadView, so it is already in place
		/// when the grids first draw.
		/// </summary>
		private int m_brand_company_id;

		private IContainer components = null;

		private GridView gridView;

		private GridControl gridControl;

		private GridControl gridControl_extra_detail;

		private GridView gridView_extra_detail;

		/// <summary>
		/// Loads from a per-delivery cost record; LoadView gets null for the order so that every
		/// value comes from _obj.
		/// </summary>
		public FormPopupShopCostDetail(Form _owner, int _brand_company_id, ObjShopOrderDeliveryCost _obj)
		{
			InitializeComponent();
			setBaseFormData(_owner);
			initView();
			m_brand_company_id = _brand_company_id;
			LoadView(_obj, null);
		}

		/// <summary>
		/// Loads from an order; LoadView gets null for the cost record so that every `?.` / `??`
		/// pair falls back to _obj.
		/// </summary>
		public FormPopupShopCostDetail(Form _owner, int _brand_company_id, ObjOrderShop _obj)
		{
			InitializeComponent();
			setBaseFormData(_owner);
			initView();
			m_brand_company_id = _brand_company_id;
			LoadView(null, _obj);
		}

		/// <summary>
		/// The field names passed here must match the DataTable column names built in LoadView, or
		/// the columns show nothing. The two area columns are added as well, because
		/// gridView_CustomDrawCell reads their values from the row.
		/// </summary>
		public void initView()
		{
			// MainView is the same view that InitializeComponent stores in the gridView field.
			// This local name hides that field inside this method.
			GridView gridView = (GridView)gridControl.MainView;
			KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
			gridView.OptionsView.ColumnAutoWidth = true;
			if (gridView != null)
			{
				KnDevexpressFunc.gridviewColumnClearAll(gridView);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "delivery_cost", 70, _editable: true, HorzAlignment.Far, _allow_focus: true, _showButton: false, _readonly: true);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "기본요금", "basic_cost", 70, _editable: true, HorzAlignment.Far, _allow_focus: true, _showButton: false, _readonly: true);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "추가요금", "added_cost", 70, _editable: true, HorzAlignment.Far, _allow_focus: true, _showButton: false, _readonly: true);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "할증요금", "calculated_extra_cost", 70, _editable: true, HorzAlignment.Far, _allow_focus: true, _showButton: false, _readonly: true);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "구역추가요금", "area_added_cost", 70, _editable: false, HorzAlignment.Far, _allow_focus: true, _showButton: false, _readonly: true);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "구역할증요금", "area_extra_cost", 70, _editable: false, HorzAlignment.Far, _allow_focus: true, _showButton: false, _readonly: true);
				gridView.ClearSorting();
			}
			GridView gridView2 = (GridView)gridControl_extra_detail.MainView;
			KnDevexpressFunc.gridviewSetCommonStyle(gridView2, Font);
			gridView2.OptionsView.ColumnAutoWidth = true;
			if (gridView2 != null)
			{
				KnDevexpressFunc.gridviewColumnClearAll(gridView2);
				KnDevexpressFunc.gridviewColumnAdd(gridView2, "할증구분", "extra_type", 70, _editable: true, HorzAlignment.Center, _allow_focus: true, _showButton: false, _readonly: true);
				KnDevexpressFunc.gridviewColumnAdd(gridView2, "요금", "extra_cost_by_type", 50, _editable: true, HorzAlignment.Far, _allow_focus: true, _showButton: false, _readonly: true);
				KnDevexpressFunc.gridviewColumnAdd(gridView2, "메모", "extra_memo", 200, _editable: true, HorzAlignment.Near, _allow_focus: true, _showButton: false, _readonly: true);
				gridView2.ClearSorting();
			}
		}

		/// <summary>
		/// Exactly one argument is expected to be non-null. Each value is read from the cost record
		/// when it exists, otherwise from the order. If both were null, the first fallback read
		/// would throw.
		/// </summary>
		private void LoadView(ObjShopOrderDeliveryCost _obj_shop_order_delivery_cost, ObjOrderShop _obj_order_shop)
		{
			// All six money columns are typed int so that the display handlers can parse them back
			// with parseInt32.
			DataTable cost_table = new DataTable();
			KnUtil.insureTableColumn(ref cost_table, "delivery_cost", typeof(int));
			KnUtil.insureTableColumn(ref cost_table, "basic_cost", typeof(int));
			KnUtil.insureTableColumn(ref cost_table, "added_cost", typeof(int));
			KnUtil.insureTableColumn(ref cost_table, "calculated_extra_cost", typeof(int));
			KnUtil.insureTableColumn(ref cost_table, "area_added_cost", typeof(int));
			KnUtil.insureTableColumn(ref cost_table, "area_extra_cost", typeof(int));
			gridControl.SetDataSourceAllowNullAndReadOnly(cost_table);
			DataTable extra_detail_table = new DataTable();
			KnUtil.insureTableColumn(ref extra_detail_table, "extra_type", typeof(string));
			KnUtil.insureTableColumn(ref extra_detail_table, "extra_cost_by_type", typeof(int));
			KnUtil.insureTableColumn(ref extra_detail_table, "extra_memo", typeof(string));
			gridControl_extra_detail.SetDataSourceAllowNullAndReadOnly(extra_detail_table);
			// Both base amounts start from the chosen source. The order's field for the delivery
			// amount is shop_cost rather than delivery_cost.
			int value = _obj_shop_order_delivery_cost?.delivery_cost ?? _obj_order_shop.shop_cost;
			int value2 = _obj_shop_order_delivery_cost?.basic_cost ?? _obj_order_shop.basic_cost;
			// Only for the login company type and authority level tested here, margin_cost is
			// added to both base amounts. For example, delivery 3000, basic 2500 and margin 500
			// display as 3500 and 3000. The other columns never include the margin.
			if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
			{
				value += (_obj_shop_order_delivery_cost?.margin_cost ?? _obj_order_shop.margin_cost);
				value2 += (_obj_shop_order_delivery_cost?.margin_cost ?? _obj_order_shop.margin_cost);
			}
			// Each row follows the same pattern: AddNewRow, set every field on the row handle at
			// GetRowHandle(DataRowCount), then UpdateCurrentRow to end the row's editing before
			// the next row starts.
			gridView.AddNewRow();
			gridView.SetRowCellValue(gridView.GetRowHandle(gridView.DataRowCount), "delivery_cost", value);
			gridView.SetRowCellValue(gridView.GetRowHandle(gridView.DataRowCount), "basic_cost", value2);
			gridView.SetRowCellValue(gridView.GetRowHandle(gridView.DataRowCount), "added_cost", _obj_shop_order_delivery_cost?.added_cost ?? _obj_order_shop.added_cost);
			gridView.SetRowCellValue(gridView.GetRowHandle(gridView.DataRowCount), "calculated_extra_cost", _obj_shop_order_delivery_cost?.calculated_extra_cost ?? _obj_order_shop.calculated_extra_cost);
			gridView.SetRowCellValue(gridView.GetRowHandle(gridView.DataRowCount), "area_added_cost", _obj_shop_order_delivery_cost?.area_added_cost ?? _obj_order_shop.area_added_cost);
			gridView.SetRowCellValue(gridView.GetRowHandle(gridView.DataRowCount), "area_extra_cost", _obj_shop_order_delivery_cost?.area_extra_cost ?? _obj_order_shop.area_extra_cost);
			gridView.UpdateCurrentRow();
			// The seven surcharge rows are always added in this fixed order, each with a constant
			// type label and one cost field. Only the last row carries a memo. The draw handler
			// for this grid matches the fifth label by its exact text, so changing that literal
			// here breaks the override.
			gridView_extra_detail.AddNewRow();
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_type", "요금제할증");
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_cost_by_type", _obj_shop_order_delivery_cost?.extra_cost ?? _obj_order_shop.extra_cost);
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_memo", "");
			gridView_extra_detail.UpdateCurrentRow();
			gridView_extra_detail.AddNewRow();
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_type", "금액할증");
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_cost_by_type", _obj_shop_order_delivery_cost?.goods_price_extra_cost ?? _obj_order_shop.goods_price_extra_cost);
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_memo", "");
			gridView_extra_detail.UpdateCurrentRow();
			gridView_extra_detail.AddNewRow();
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_type", "요일할증");
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_cost_by_type", _obj_shop_order_delivery_cost?.weekday_extra_cost ?? _obj_order_shop.weekday_extra_cost);
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_memo", "");
			gridView_extra_detail.UpdateCurrentRow();
			gridView_extra_detail.AddNewRow();
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_type", "시간할증");
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_cost_by_type", _obj_shop_order_delivery_cost?.time_extra_cost ?? _obj_order_shop.time_extra_cost);
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_memo", "");
			gridView_extra_detail.UpdateCurrentRow();
			gridView_extra_detail.AddNewRow();
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_type", "날씨할증");
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_cost_by_type", _obj_shop_order_delivery_cost?.weather_extra_cost ?? _obj_order_shop.weather_extra_cost);
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_memo", "");
			gridView_extra_detail.UpdateCurrentRow();
			gridView_extra_detail.AddNewRow();
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_type", "픽업할증");
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_cost_by_type", _obj_shop_order_delivery_cost?.pickup_extra_cost ?? _obj_order_shop.pickup_extra_cost);
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_memo", "");
			gridView_extra_detail.UpdateCurrentRow();
			gridView_extra_detail.AddNewRow();
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_type", "기타할증");
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_cost_by_type", _obj_shop_order_delivery_cost?.something_extra_cost ?? _obj_order_shop.something_extra_cost);
			// Unlike the `??` pairs, this picks the source object by a null check. So a null memo
			// on a present cost record stays null and is not replaced by the order's memo.
			gridView_extra_detail.SetRowCellValue(gridView_extra_detail.GetRowHandle(gridView_extra_detail.DataRowCount), "extra_memo", (_obj_shop_order_delivery_cost != null) ? _obj_shop_order_delivery_cost.something_extra_cost_memo : _obj_order_shop.something_extra_cost_memo);
			gridView_extra_detail.UpdateCurrentRow();
			// Focus goes to the first row of each grid.
			gridView.FocusedRowHandle = 0;
			gridView_extra_detail.FocusedRowHandle = 0;
		}

		/// <summary>
		/// Formats the four money columns of the upper grid. The two area columns keep their raw
		/// text here. The guard skips rows with a negative list index and accepts the sender only
		/// when its type is exactly GridView. Any parse or format exception is swallowed, so the
		/// cell keeps its default text.
		/// </summary>
		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex >= 0 && !(sender.GetType() != typeof(GridView)))
			{
				try
				{
					string fieldName = e.Column.FieldName;
					if ((fieldName == "delivery_cost" || fieldName == "basic_cost" || fieldName == "added_cost" || fieldName == "calculated_extra_cost") && e.Value != null)
					{
						e.DisplayText = Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString()));
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same as the upper grid's handler, but only extra_cost_by_type holds money in this grid.
		/// The type and memo columns are left as they are.
		/// </summary>
		private void gridView_extra_detail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex >= 0 && !(sender.GetType() != typeof(GridView)))
			{
				try
				{
					if (e.Column.FieldName == "extra_cost_by_type" && e.Value != null)
					{
						e.DisplayText = Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString()));
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Runs at paint time and replaces the text set by gridView_CustomColumnDisplayText for two
		/// columns. When the matching area amount is positive, the cell shows the formatted base
		/// amount followed by "(+area)". For example, added_cost 2000 with area_added_cost 500
		/// shows formatMoney(2000) then (+formatMoney(500)). When the area amount is zero or less,
		/// only the base amount is shown.
		/// </summary>
		private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.RowHandle >= 0 && !(sender.GetType() != typeof(GridView)))
			{
				try
				{
					string fieldName = e.Column.FieldName;
					if (fieldName == "added_cost")
					{
						// Reads the row's value through the gridView field rather than sender;
						// both refer to the same view. A null cell throws on ToString, and the
						// catch below leaves the default text.
						int area_added_cost = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "area_added_cost").ToString());
						if (area_added_cost > 0)
						{
							e.DisplayText = $"{Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString()))}(+{Lanlabex.Utility.KnUtil.formatMoney(area_added_cost)})";
						}
						else
						{
							e.DisplayText = Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString()));
						}
					}
					else if (fieldName == "calculated_extra_cost")
					{
						int area_extra_cost = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "area_extra_cost").ToString());
						if (area_extra_cost > 0)
						{
							e.DisplayText = $"{Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString()))}(+{Lanlabex.Utility.KnUtil.formatMoney(area_extra_cost)})";
						}
						else
						{
							e.DisplayText = Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString()));
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Only the memo column is redrawn. When m_brand_company_id is positive, the row's type
		/// label equals the weather-surcharge literal and its cost is above zero, a fixed text
		/// replaces the stored memo. Otherwise the stored memo is shown as is.
		/// </summary>
		private void gridView_extra_detail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.RowHandle >= 0 && !(sender.GetType() != typeof(GridView)))
			{
				try
				{
					if (e.Column.FieldName == "extra_memo")
					{
						string text = gridView_extra_detail.GetRowCellValue(e.RowHandle, "extra_type").ToString();
						int extra_cost_by_type = Lanlabex.Utility.KnUtil.parseInt32(gridView_extra_detail.GetRowCellValue(e.RowHandle, "extra_cost_by_type").ToString());
						if (m_brand_company_id > 0 && text == "날씨할증" && extra_cost_by_type > 0)
						{
							e.DisplayText = "배달 수행 대리점 기준";
						}
						else
						{
							// The six memos set to "" show as empty. A null memo throws here and
							// falls to the catch, which keeps the default display.
							e.DisplayText = e.CellValue.ToString();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Disposes the designer component container when present, then lets FormPopupBase release
		/// the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates both view/control pairs, links each view to its grid, and hooks the four display
		/// handlers above. The summary grid is docked to the top at a fixed 62-pixel height with no
		/// scrolling. The detail grid fills the remaining area and scrolls vertically, so all seven
		/// surcharge rows stay reachable.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridControl_extra_detail = new DevExpress.XtraGrid.GridControl();
			this.gridView_extra_detail = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_extra_detail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_extra_detail)).BeginInit();
			this.SuspendLayout();
			// 
			// gridView
			// 
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
			this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(484, 62);
			this.gridControl.TabIndex = 3;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridControl_extra_detail
			// 
			this.gridControl_extra_detail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_extra_detail.Location = new System.Drawing.Point(0, 62);
			this.gridControl_extra_detail.MainView = this.gridView_extra_detail;
			this.gridControl_extra_detail.Name = "gridControl_extra_detail";
			this.gridControl_extra_detail.Size = new System.Drawing.Size(484, 177);
			this.gridControl_extra_detail.TabIndex = 4;
			this.gridControl_extra_detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_extra_detail});
			// 
			// gridView_extra_detail
			// 
			this.gridView_extra_detail.GridControl = this.gridControl_extra_detail;
			this.gridView_extra_detail.Name = "gridView_extra_detail";
			this.gridView_extra_detail.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			this.gridView_extra_detail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_extra_detail_CustomColumnDisplayText);
			this.gridView_extra_detail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_extra_detail_CustomDrawCell);
			// 
			// FormPopupShopCostDetail
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(484, 239);
			this.Controls.Add(this.gridControl_extra_detail);
			this.Controls.Add(this.gridControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormPopupShopCostDetail";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "요금상세 : 구역요금은 추가요금 또는 할증요금에 포함 (괄호 안)";
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_extra_detail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_extra_detail)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
