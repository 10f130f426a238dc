/*
 * Edits one or more delivery-area objects from a caller's list. The constructor fills both combo
 * boxes, then copies the first item's values into the controls. With one item the name box is
 * editable; with several it shows a summary and is disabled. On save, a single item must have a
 * non-empty name; the control values are then written into the list items and the dialog closes
 * with OK.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
	/// <summary>
	/// 배송 지역(지도에 그린 구역) 추가: 구역명, 출발지/도착지 구분, 배차 가능 여부를 정한다.
	/// </summary>
	public partial class FormDlgDeliveryLocateAreaAdd : FormDlgBase
	{
		/// <summary>
		/// The caller's list. If it is null or empty, the controls stay blank and save does
		/// nothing.
		/// </summary>
		public ObjDeliveryLocateAreaList m_list_locate_area = null;

		public FormDlgDeliveryLocateAreaAdd(ObjDeliveryLocateAreaList _obj_list)
		{
			InitializeComponent();

			// Must run before setDlgControlData, which selects combo items by key.
			initDlgControl();

			this.m_list_locate_area = _obj_list;
			// The multi-select caption is used only when the list holds two or more items.
			if (null != this.m_list_locate_area && 1 < this.m_list_locate_area.getList().Count) { this.Text = "배송지역(복수선택)"; } else { this.Text = "배송지역"; }

			this.setDlgControlData();
		}

		private void initDlgControl()
		{
			// Item keys are the code numbers as strings, so ComboBoxSetSelectByKey can match
			// item.ToString() and parseInt32 can read them back.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_area_type, "0", ObjDeliveryLocateArea.getAreaTypeString(0));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_area_type, "1", ObjDeliveryLocateArea.getAreaTypeString(1));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_area_type, "2", ObjDeliveryLocateArea.getAreaTypeString(2));

			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_area_info_flag, "0", "배차 " + ObjDeliveryLocateArea.getDeliveryCostApplyTypeString(0));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_area_info_flag, "1", "배차 " + ObjDeliveryLocateArea.getDeliveryCostApplyTypeString(1));
		}

		private void setDlgControlData()
		{
			if (null == this.m_list_locate_area || 0 == this.m_list_locate_area.getList().Count) { return; }

			// Only the first item seeds the controls; with several items selected, the others'
			// type and flag are never shown but are overwritten on save.
			ObjDeliveryLocateArea item = this.m_list_locate_area.getList()[0];
			if (null == item) { return; }

			if (1 == this.m_list_locate_area.getList().Count)
			{
				this.ctr_tbx_area_name.Enabled = true;
				this.ctr_tbx_area_name.Text = item.area_name;
				this.ctr_lbl_dlg_info.Text = "※ 단건 배송지역 설정하기";
			}
			else
			{
				this.ctr_tbx_area_name.Enabled = false;
				// Example: a first name of "A" with 3 items shows "A 외 3건". The count is the full
				// list size, including the first item.
				this.ctr_tbx_area_name.Text = string.Format("{0} 외 {1}건", item.area_name, this.m_list_locate_area.getList().Count.ToString());
				this.ctr_lbl_dlg_info.Text = "※ 복수 선택 시 구역명 변경 불가";
			}

			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_area_type, item.area_type_cd.ToString(), true);
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_area_info_flag, item.area_info_flag.ToString(), true);
		}

		private void setDlgObjectData()
		{
			string area_name = this.ctr_tbx_area_name.Text.Trim();
			int area_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_area_type));
			int area_info_flag = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_area_info_flag));

			// Edits the caller's list items in place; the caller saves those same objects after OK.
			foreach (ObjDeliveryLocateArea item in this.m_list_locate_area.getList())
			{
				// Only a single area takes the typed name; with several the box holds the summary text.
				if (1 == this.m_list_locate_area.getList().Count) { item.area_name = area_name; }
				item.area_type_cd = area_type_cd;
				item.area_info_flag = area_info_flag;
			}
		}

		private void ctr_btn_save_Click(object sender, EventArgs e)
		{
			if (null == this.m_list_locate_area || 0 == this.m_list_locate_area.getList().Count) { return; }

			// The name check applies only to a single item, because in multi mode the disabled box
			// always holds the summary text.
			if (1 == this.m_list_locate_area.getList().Count && 0 == this.ctr_tbx_area_name.Text.Trim().Length)
			{
				KnDevexpressFunc.showMessage("구역명을 입력 해 주십시오", MessageBoxIcon.Warning);
				this.ctr_tbx_area_name.Focus();
				return;
			}

			// Values are written back only after the checks pass, so a rejected save leaves the
			// items unchanged.
			this.setDlgObjectData();

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
