/*
 * Collects a driver's name, license type and license number, checks them locally, then posts them
 * as JSON to a verification endpoint read from app settings. The constructor fills the name box
 * and the type combo. The save button and Enter in the number box both lead to
 * VerifyDriverLicense. When the result code is "0000", the values are stored in the public
 * properties, passed to the callback and the form closes. Any other outcome shows a message and
 * leaves the form open for another try.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Object;
using static BelleNor.CompanyUserPc.Object.ObjDriver;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupDriverLicenseVerified : FormPopupBase
    {
        public delegate void DriverLicenseVerifiedDelegate(string _driver_name_2, DRIVER_LICENSE_TYPE _driver_license_type, string _driver_license_num);
        /// <summary>
        /// Set once in the constructor; if it is null, a successful check still stores the values
        /// and closes the form.
        /// </summary>
        private readonly DriverLicenseVerifiedDelegate onDriverLicenseVerified;

        /// <summary>
        /// These properties are written only after a successful verification; before that, the name
        /// holds the constructor argument and the others their defaults.
        /// </summary>
        public string m_driver_name_2 { get; set; } = "";
        public DRIVER_LICENSE_TYPE m_driver_license_type { get; set; }
        public string m_driver_license_num { get; set; } = "";

        public FormPopupDriverLicenseVerified(string _driver_name_2, DriverLicenseVerifiedDelegate _onDriverLicenseVerified)
        {
            InitializeComponent();

            onDriverLicenseVerified = _onDriverLicenseVerified;

            this.m_driver_name_2 = _driver_name_2;
            this.ctr_tbx_driver_name_2.Text = this.m_driver_name_2;
            this.ctr_tbx_driver_license_num.Text = "";

            // Runs after the text boxes are set so the combo is populated and preselected before
            // the form is shown.
            InitDriverLicenseType();
        }

        private void InitDriverLicenseType()
        {
            DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit = this.ctr_cbx_driver_license_type;

            // Each item's key is the enum's integer value, so on success the selected key casts
            // straight back to DRIVER_LICENSE_TYPE.
            List<DRIVER_LICENSE_TYPE> li = EnumHelper.GetOrderedList<DRIVER_LICENSE_TYPE>();

            foreach (DRIVER_LICENSE_TYPE type in li)
            {
                int key = (int)type;
                string text = EnumHelper.GetEnumDisplayName(type);

                comboBoxEdit.AddItem(key, text);
            }

            // Preselects key 0, which VerifyDriverLicense rejects, so the user must choose a type
            // explicitly.
            comboBoxEdit.SelectByKey(0);
        }

        /// <summary>
        /// The handler is async void because it is an event handler; exceptions are caught inside
        /// VerifyDriverLicense.
        /// </summary>
        private async void ctr_btn_save_Click(object sender, EventArgs e)
        {
            await VerifyDriverLicense();
        }

        private void ctr_tbx_driver_license_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            // Sends Enter through the button so both paths share the same Click handler.
            this.ctr_btn_save.PerformClick();
        }

        /// <summary>
        /// Checks run in the order type, number, name, and the first failure shows its message and
        /// returns before any request is made. The trimmed number must have at least 12 characters,
        /// so an 11-character entry is refused.
        /// </summary>
        private async Task VerifyDriverLicense()
        {
            ComboBoxItemV2 selectedItem = this.ctr_cbx_driver_license_type.SelectedItem as ComboBoxItemV2;

            if ((int)selectedItem.Key == 0)
            {
                KnDevexpressFunc.showMessage("운전면허 종류를 선택해주세요.");
                return;
            }

            string driver_license_num = this.ctr_tbx_driver_license_num.Text.Trim();
            if (driver_license_num.Length == 0)
            {
                KnDevexpressFunc.showMessage("운전면허 번호를 입력해주세요.");
                return;
            }

            if (driver_license_num.Length < 12)
            {
                KnDevexpressFunc.showMessage("운전면허 번호의 길이가 충분하지 않습니다.");
                return;
            }

            string driver_name_2 = this.ctr_tbx_driver_name_2.Text.Trim();
            if (driver_name_2.Length == 0)
            {
                KnDevexpressFunc.showMessage("운전면허 소유자 이름을 입력해주세요.");
                return;
            }

            // The finally block restores the default cursor whatever the outcome.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["apiDriverLicenseUrl"] ?? "https://certify.example/driverlicense/api/validate");
                req.Method = "POST";
                req.Accept = "application/json";
                req.ContentType = "application/json";

                // The user agent is Title/Version, with "-Product" appended when a product is set,
                // e.g. "App/1.2-X".
                if (String.IsNullOrEmpty(AppCore.Instance.AppProduct) == true)
                {
                    req.UserAgent = String.Format("{0}/{1}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion);
                }
                else
                {
                    req.UserAgent = String.Format("{0}/{1}-{2}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion, AppCore.Instance.AppProduct);
                }

                string brandCode = AppCore.Instance.ApplicationBrandCode;
                req.Headers.Add("__ak", brandCode);

                string loginKey = AppCore.Instance.LoginKey;
                req.Headers.Add("__lk", loginKey);

                // The timeout is 10000 milliseconds.
                req.Timeout = 10000;

                using (System.IO.Stream stream = req.GetRequestStream())
                {
                    using (System.IO.StreamWriter sr = new System.IO.StreamWriter(stream, Encoding.UTF8))
                    {
                        // licenseType is sent as the decimal text of the combo key, e.g. key 3
                        // becomes "3"; phoneNumber and secondDriverLicenseNum are sent empty.
                        var postData = new
                        {
                            driverLicenseNum = driver_license_num,
                            driverName = driver_name_2,
                            licenseType = String.Format("{0}", (int)selectedItem.Key),
                            phoneNumber = "",
                            secondDriverLicenseNum = ""
                        };

                        await sr.WriteAsync(Newtonsoft.Json.JsonConvert.SerializeObject(postData));
                    }
                }

                // The inner using blocks have already closed the writer and request stream, which
                // flushes the JSON body before the response is requested.
                System.Net.WebResponse resp = await req.GetResponseAsync();
                using (System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)resp)
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(res.GetResponseStream()))
                    {
                        string json_ret_data = await sr.ReadToEndAsync();

                        DriverLicenseVerifyResult verify_result = Newtonsoft.Json.JsonConvert.DeserializeObject<DriverLicenseVerifyResult>(json_ret_data);
                        // Only "0000" counts as success; any other code shows the server message
                        // followed by the code in parentheses.
                        if (verify_result.resultCode == "0000")
                        {
                            KnDevexpressFunc.showMessage("정상적으로 인증되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            this.m_driver_name_2 = driver_name_2;
                            this.m_driver_license_type = (DRIVER_LICENSE_TYPE)selectedItem.Key;
                            this.m_driver_license_num = driver_license_num;

                            // The callback runs before Close, so it receives the values while the
                            // form still exists.
                            onDriverLicenseVerified?.Invoke(m_driver_name_2, m_driver_license_type, m_driver_license_num);

                            this.Close();
                        }
                        else
                        {
                            KnDevexpressFunc.showMessage(verify_result.resultMessage + " (" + verify_result.resultCode + ")", "인증 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch(System.Net.WebException ex)
            {
                // HttpWebRequest raises WebException for connection failures, timeouts and
                // non-success HTTP statuses; all of these show this dialog.
                KnDevexpressFunc.showMessage("인증 도중 오류가 발생했습니다. (" + ex.Message + ")", "인증 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch(Exception ex)
            {
                // Other exceptions, such as a JSON parse failure, go to AppCore.detectException
                // instead of this dialog.
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Newtonsoft fills these properties by matching the names of the fields in the response JSON.
    /// </summary>
    internal class DriverLicenseVerifyResult
    {
        public string resultCode { get; set; }
        public string resultMessage { get; set; }

        public DriverLicenseVerifyResult()
        {

        }
    }

}
