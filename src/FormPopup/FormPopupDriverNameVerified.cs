/*
 * A dialog for checking a driver's real name: it validates the entered name and registration
 * number, then calls the real-name API. On success it copies the returned values into the public
 * fields and closes with DialogResult.OK. Pressing Enter in either text box runs the same save
 * path.
 */
using BelleNor.CompanyUserPc.AppMain;
using System;
using System.Text;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
	public partial class FormPopupDriverNameVerified : FormPopupBase
	{
		public enum PERSON_TYPE
		{
			LOCAL,
			FOREIGNER
		}

		private Calvezo.Api.RealName.RealName api = AppCore.Instance.RealNameApi;

		public bool m_is_foreigner;

		public string m_driver_name_2 = string.Empty;

		public string m_driver_social_num = string.Empty;

		/// <summary>
		/// Set to 1 only after a successful check; otherwise it keeps its default of 0.
		/// </summary>
		public int m_driver_name_verified_result;

		public FormPopupDriverNameVerified(string _driver_name_2, string _driver_social_num, bool _is_foreigner)
		{
			InitializeComponent();
			ctr_tbx_driver_name_2.Text = _driver_name_2;
			// The number is shown formatted here and turned back into a plain string before the
			// API call.
			ctr_tbx_driver_social_num.Text = Lanlabex.Utility.KnUtil.formatSocialNum(_driver_social_num);
			ctr_rdg_is_foreigner.SelectedIndex = (_is_foreigner ? 1 : 0);
		}

		private bool isValidationData()
		{
			// The trimmed name needs at least 2 characters and must fit in 20 bytes (domestic) or
			// 40 bytes (foreigner) under Encoding.Default. For example, if each character takes 2
			// bytes, an 11-character name gives 22 bytes: rejected as domestic, accepted as
			// foreigner.
			if (this.ctr_tbx_driver_name_2.Text.Trim() == "" || (this.ctr_tbx_driver_name_2.Text.Trim().Length > 0 && (this.ctr_tbx_driver_name_2.Text.Trim().Length < 2 || Encoding.Default.GetBytes(this.ctr_tbx_driver_name_2.Text.Trim()).Length > ((this.ctr_rdg_is_foreigner.SelectedIndex != 0) ? 40 : 20))))
			{
				Lanlabex.Utility.KnDevexpressFunc.showMessage("기사실명을 확인하세요.", MessageBoxIcon.Hand);
				return false;
			}
			if (!Lanlabex.Utility.KnUtil.IsAvailableRRN(ctr_tbx_driver_social_num.Text.Trim()))
			{
				Lanlabex.Utility.KnDevexpressFunc.showMessage("주민(외국인)등록번호를 확인해 주세요.", MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}

		private async void ctr_btn_save_Click(object sender, EventArgs e)
		{
			// Disabled while the call is pending to block repeated clicks; each failure path turns
			// it back on.
			ctr_btn_save.Enabled = false;
			if (!isValidationData())
			{
				ctr_btn_save.Enabled = true;
			}
			else
			{
				string text = ctr_tbx_driver_name_2.Text.Trim();
				string ssn = Lanlabex.Utility.KnUtil.parseNormalString(ctr_tbx_driver_social_num.Text);
				bool isForeigner = (ctr_rdg_is_foreigner.SelectedIndex != 0);
				try
				{
					Calvezo.Api.RealName.TbRealName tbRealName = await api.GetRealNameAsync(AppCore.Instance.ApplicationBrandCode, AppCore.Instance.LoginKey, text, ssn, isForeigner);
					if (Lanlabex.Utility.KnDevexpressFunc.showMessage("실명인증이 성공 되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
					{
						// The results come from the API response, not from the text boxes.
						m_driver_name_2 = tbRealName.Name;
						m_driver_social_num = tbRealName.SsnOrResidenceNo;
						m_is_foreigner = tbRealName.Foreigner;
						m_driver_name_verified_result = 1;
						base.DialogResult = DialogResult.OK;
						Close();
					}
				}
				catch (Calvezo.Api.RealName.ApiException<Calvezo.Api.RealName.ProblemDetails> ex)
				{
					// Shows the title of the API's problem details.
					Lanlabex.Utility.KnDevexpressFunc.showMessage("실명인증이 실패 하였습니다. (" + ex.Result.Title + ")", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ctr_btn_save.Enabled = true;
				}
				catch (Exception)
				{
					Lanlabex.Utility.KnDevexpressFunc.showMessage("실명인증이 실패 하였습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ctr_btn_save.Enabled = true;
				}
			}
		}

		private void ctr_tbx_driver_social_num_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode)
			{
				// Reuses the button's click handler, including its validation.
				ctr_btn_save.PerformClick();
			}
		}

		private void ctr_tbx_driver_name_2_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode)
			{
				ctr_btn_save.PerformClick();
			}
		}
	}
}
