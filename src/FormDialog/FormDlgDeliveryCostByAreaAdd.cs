/*
 * Edits the delivery cost settings of one or more area entries passed in as a list. The
 * constructor fills the apply-type combo, keeps the list, sets the window title by entry count and
 * loads the first entry into the controls. On save, the control values are written straight into
 * the entries of that same list and the dialog returns OK, so the caller reads the result from the
 * list it passed in. Cancel closes without writing anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BelleNor.CompanyUserPc.FormDialog
{
	public partial class FormDlgDeliveryCostByAreaAdd : FormDlgBase
	{
		public Object.ObjDeliveryCostByAreaList m_list_cost_by_area = null;

		public FormDlgDeliveryCostByAreaAdd(BelleNor.CompanyUserPc.Object.ObjDeliveryCostByAreaList _obj_list)
		{
			InitializeComponent();

			// Must run before setDlgControlData, which selects a combo item by key and needs the
			// keys "0" and "1" to exist already.
			initDlgControl();

			this.m_list_cost_by_area = _obj_list;
			if (null != this.m_list_cost_by_area && 1 < this.m_list_cost_by_area.getList().Count) { this.Text = "구역요금(복수선택)"; } else { this.Text = "구역요금"; }

			this.setDlgControlData();
		}

		private void initDlgControl()
		{
			Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_delivery_cost_apply_type, "0", "고정요금");
			Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_delivery_cost_apply_type, "1", "추가요금");
		}

		/// <summary>
		/// Loads the controls from the first entry. When several entries are listed, the area name
		/// box is disabled and shows the first name plus the total count; for example, three
		/// entries give "{first name} 외 3건".
		/// </summary>
		private void setDlgControlData()
		{
			if (null == this.m_list_cost_by_area) { return; }

			if (1 == this.m_list_cost_by_area.getList().Count)
			{
				Object.ObjDeliveryCostByArea item = this.m_list_cost_by_area.getList()[0];
				if (null != item)
				{
					this.ctr_tbx_arv_area_name.Enabled = true;
					this.ctr_tbx_arv_area_name.Text = item.arv_area_name;
					Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_delivery_cost_apply_type, item.delivery_cost_apply_type_cd.ToString(), true);
					this.ctr_tbx_delivery_cost.Text = Lanlabex.Utility.KnUtil.formatMoneyWithZeroEmpty(item.delivery_cost);
					this.ctr_tbx_delivery_additional_cost.Text = Lanlabex.Utility.KnUtil.formatMoneyWithZeroEmpty(item.delivery_additional_cost);
				}

				this.ctr_lbl_dlg_info.Text = "※ 단건 구역요금 설정하기";
			}
			else
			{
				Object.ObjDeliveryCostByArea item = this.m_list_cost_by_area.getList()[0];
				if (null != item)
				{
					this.ctr_tbx_arv_area_name.Enabled = false;
					this.ctr_tbx_arv_area_name.Text = string.Format("{0} 외 {1}건", item.arv_area_name, this.m_list_cost_by_area.getList().Count.ToString());
					Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_delivery_cost_apply_type, item.delivery_cost_apply_type_cd.ToString(), true);
					this.ctr_tbx_delivery_cost.Text = Lanlabex.Utility.KnUtil.formatMoneyWithZeroEmpty(item.delivery_cost);
					this.ctr_tbx_delivery_additional_cost.Text = Lanlabex.Utility.KnUtil.formatMoneyWithZeroEmpty(item.delivery_additional_cost);
				}

				this.ctr_lbl_dlg_info.Text = "※ 복수 선택 시 구역명 변경 불가";
			}
		}

		/// <summary>
		/// Parses the controls into a temporary entry, then copies the type code and both costs
		/// onto each listed entry. The area name is copied only when exactly one entry is listed,
		/// which matches the name box being disabled in multi-entry mode.
		/// </summary>
		private void setDlgObjectData()
		{
			Object.ObjDeliveryCostByArea item = new Object.ObjDeliveryCostByArea();
			if (null != item)
			{
				item.arv_area_name = this.ctr_tbx_arv_area_name.Text.Trim();
				item.delivery_cost_apply_type_cd = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_delivery_cost_apply_type));
				item.delivery_cost = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_delivery_cost.Text.Trim());
				item.delivery_additional_cost = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_delivery_additional_cost.Text.Trim());
			}

			foreach (Object.ObjDeliveryCostByArea item_ in this.m_list_cost_by_area.getList())
			{
				if (1 == this.m_list_cost_by_area.getList().Count) { item_.arv_area_name = item.arv_area_name; }
				item_.delivery_cost_apply_type_cd = item.delivery_cost_apply_type_cd;
				item_.delivery_cost = item.delivery_cost;
				item_.delivery_additional_cost = item.delivery_additional_cost;
			}
		}

		private void ctr_btn_save_Click(object sender, EventArgs e)
		{
			this.setDlgObjectData();

			// The result is set only after the list has been written, so OK always means the
			// entries were updated.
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
