/*
 * Lets the user pick an identity-verification provider (Kakao, Naver or PASS), sends a
 * verification request for the receiver given to the constructor, and then checks its status each
 * time the user presses OK. On load, providers missing from the logged-in user's verification-type
 * flags are hidden and unchecked. On Confirm, ServiceProvider picks the checked button, and
 * RequestIdentityCertification returns a receipt ID. The handler then loops over OK/Cancel prompts
 * and calls CheckIdentityCertificationStatus until it returns true (DialogResult.OK) or the user
 * cancels. Any exception, including expiry, becomes a warning message and leaves the dialog open
 * for another attempt.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Attributes;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Models.DTO;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCertifyIdentity : FormDlgBase
    {
        #region 내부클래스

        /// <summary>
        /// Codes compared against server responses by the request and status methods.
        /// </summary>
        private class Consts
        {
            public class CertificationResult
            {
                /// <summary>
                /// Any ResultCode other than this one makes RequestIdentityCertification throw with
                /// the server's message.
                /// </summary>
                public const string Success = "0000";

                public const string Unregistered = "9001";
            }

            /// <summary>
            /// Matched against the response State in CheckIdentityCertificationStatus; values
            /// outside these three fall through to a generic warning.
            /// </summary>
            public class CertificationStatus
            {
                public const int Waiting = 0;
                public const int Ok = 1;
                public const int Expired = 2;
            }
        }

        #endregion 내부클래스

        #region 멤버변수

        /// <summary>
        /// Its display name ("COM" or "SHP") is sent as ReceiverTypeCode in both the request and
        /// the status call.
        /// </summary>
        private readonly ReceiverType _receiverType;

        /// <summary>
        /// Set once in the constructor; RequestIdentityCertification refuses a zero user ID or any
        /// empty string before calling the API.
        /// </summary>
        private readonly int    _target_user_id;
        private readonly string _contact_num;
        private readonly string _real_name;
        private readonly string _birthday_ymd;

        #endregion 멤버변수

        #region 프로퍼티

        /// <summary>
        /// Checks the buttons in the order Kakao, Naver, PASS; they share GroupIndex 1 in the
        /// designer. Returns null when none is checked, for example after Initialize hides Kakao,
        /// which starts checked.
        /// </summary>
        private IdentityServiceProvider? ServiceProvider
        {
            get
            {
                if (this.CtrlChk_Kakao.Checked) return IdentityServiceProvider.Kakao;
                if (this.CtrlChk_Naver.Checked) return IdentityServiceProvider.Naver;
                if (this.CtrlChk_Pass.Checked) return IdentityServiceProvider.Pass;

                return null;
            }
        }

        #endregion 프로퍼티

        #region 필드

        /// <summary>
        /// The API client is taken from the AppCore singleton when the form is constructed.
        /// </summary>
        private PersonalVerification _personalVerificationApi = AppCore.Instance.PersonalVerification;

        #endregion 필드

        #region 열거형

        /// <summary>
        /// Values are bit flags so that Initialize can test them with HasFlag; for example, a type
        /// of 5 keeps Kakao and PASS and hides Naver.
        /// </summary>
        private enum IdentityServiceProvider
        {
            Kakao = 1,
            Naver = 2,
            Pass  = 4,
        }

        /// <summary>
        /// Each display name becomes ReceiverTypeCode; Driver is marked Obsolete with error set, so
        /// any use of it fails to compile.
        /// </summary>
        public enum ReceiverType
        {
            [EnumDisplayName("COM")]
            Company,
            [EnumDisplayName("SHP")]
            Shop,
            [EnumDisplayName("DRV")]
            [Obsolete("대리점PC프로그램에서는 사용하지 않습니다.", true)]
            Driver,
        }

        #endregion 열거형

        #region 생성자

        /// <summary>
        /// Runs after InitializeComponent so that ControlBox and CloseBox override the designer's
        /// ControlBox = false; the dialog is centred on _parent once its controls exist.
        /// </summary>
        public FormDlgCertifyIdentity(Form _parent, ReceiverType receiverType, int target_user_Id, string contact_num, string real_name, string birthday_ymd)
        {
            this.setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            InitializeComponent();
            KnUtil.setDlgLocationParentCenter(_parent, this);

            ControlBox = true;
            CloseBox = true;

            this._receiverType  = receiverType;
            this._target_user_id = target_user_Id;
            this._contact_num   = contact_num;
            this._real_name     = real_name;
            this._birthday_ymd  = birthday_ymd;
        }

        #endregion 생성자

        #region 이벤트

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs on every load, so the visible providers reflect the login user at the moment
            // the dialog is shown.
            Initialize();
        }

        #endregion 이벤트

        #region 초기화

        private void Initialize()
        {
            // With a value of 0, HasFlag fails for every provider, so all three buttons are hidden
            // and unchecked, and Confirm then warns that no provider is selected.
            var verType = (IdentityServiceProvider)AppCore.Instance.LoginUser.m_verification_type;
            // 초기화 되지 않은 값은 false(전체 기능 사용)가 될 수 있으니 한번 더 체크 :)
            if (!verType.HasFlag(IdentityServiceProvider.Kakao))
            {
                // Unchecking matters as well as hiding, because ServiceProvider reads Checked, not
                // Visible, and Kakao starts checked.
                CtrlChk_Kakao.Checked = false;
                CtrlChk_Kakao.Visible = false;
            }

            if (!verType.HasFlag(IdentityServiceProvider.Naver))
            {
                CtrlChk_Naver.Checked = false;
                CtrlChk_Naver.Visible = false;
            }

            if (!verType.HasFlag(IdentityServiceProvider.Pass))
            {
                CtrlChk_Pass.Checked = false;
                CtrlChk_Pass.Visible = false;
            }
        }

        #endregion 초기화

        #region 기능 (본인인증 상태 요청)

        /// <summary>
        /// The handler is async void, so every failure must be caught here; nothing else would
        /// observe it.
        /// </summary>
        private async void CtrlBtn_Confirm_Click(object sender, EventArgs e)
        {
            var serviceProvider = ServiceProvider;
            if (!serviceProvider.HasValue)
            {
                KnDevexpressFunc.showMessage("선택된 서비스 제공자가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The wait cursor stays on through the whole prompt loop and is restored in finally on
            // every exit, including the early returns.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                #region 예외

                var receiptId = await RequestIdentityCertification(serviceProvider.Value);
                if (string.IsNullOrEmpty(receiptId))
                    throw new Exception("인증ID를 수신받지 못했습니다.");

                var msg = $"계정 정보에 저장된 휴대폰 번호로 인증 요청을 하였습니다.\r\n휴대폰에서 인증을 완료하신 후 [OK] 버튼을 눌러주세요.";

                // Each OK press triggers one status check. A false result (still waiting, or an
                // unknown state) re-shows the prompt with the same receipt ID, with no retry
                // limit.
                while (true)
                {
                    if (KnDevexpressFunc.showMessage(msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    {
                        // Cancel closes the dialog without querying the status.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }
                    else
                    {
                        var result = await CheckIdentityCertificationStatus(serviceProvider.Value, receiptId);
                        if (result)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                        }

                    }
                }

                #endregion 예외
            }
            catch (Exception exc)
            {
                // The dialog stays open after a failure; pressing Confirm again sends a fresh
                // request with a new receipt ID.
                KnDevexpressFunc.showMessage($"본인인증 요청을 실패했습니다.\r\n{exc.Message}", MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 본인인증 요청
        /// 1. 사전에 인증서비스 업체와 계약되어 있어야함.
        /// 2. 관리자 프로그램 > 기본정보 > 기타정보 탭에서 서비스 제공자 활성화되어 있어야함.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        /// <exception cref="ApiException"></exception>
        private async Task<string> RequestIdentityCertification(IdentityServiceProvider provider)
        {
            // The token combines the local time and the name, e.g. "ComPc|143005|" followed by the
            // real name.
            var request = new PostIdentityRequestRequestDto
            {
                ReceiverTypeCode = _receiverType.GetEnumDisplayName(),
                ReceiverUserId   = _target_user_id,
                ReceiverHP       = _contact_num,
                ReceiverName     = _real_name,
                ReceiverBirthday = _birthday_ymd,
                Token            = $"ComPc|{AppCore.Instance.LocalDateTime.ToString("HHmmss")}|{_real_name}", // 향후 QR코드 생성용 데이터(지금은 쓰일 곳이 없으나 넣으라고 한다)
                AppUseYN         = false,
            };

            // Validation runs before any network call, so incomplete receiver data never reaches
            // the API.
            if (request.ReceiverUserId == 0 || string.IsNullOrEmpty(request.ReceiverHP) || string.IsNullOrEmpty(request.ReceiverName) || string.IsNullOrEmpty(request.ReceiverBirthday))
                throw new Exception("본인인증 요청에 필요한 정보가 부족합니다.\r\n관리자에게 문의하세요.");

            try
            {
                PostIdentityRequestResponseDto result = null;

                // There is no default case; a provider outside the three leaves result null, which
                // raises the failure exception below.
                switch (provider)
                {
                    case IdentityServiceProvider.Kakao:
                        result = await _personalVerificationApi.PostRequestIdentityKakaoAsync(request);
                        break;

                    case IdentityServiceProvider.Naver:
                        result = await _personalVerificationApi.PostRequestIdentityNaverAsync(request);
                        break;

                    case IdentityServiceProvider.Pass:
                        result = await _personalVerificationApi.PostRequestIdentityPassAsync(request);
                        break;
                }

                if (result == null)
                    throw new Exception("본인인증 요청에 실패했습니다.");

                // The server's message becomes the exception text that the click handler appends
                // to its warning.
                if (result.ResultCode != Consts.CertificationResult.Success)
                    throw new Exception(result?.ResultMessage);

                return result.ReceiptID;
            }
            catch (ApiException exc) when (exc.StatusCode == 404) // NotFound
            {
                // A 404 ApiException is rethrown unchanged; like every other exception here, it
                // ends in the click handler's warning.
                throw;
            }
        }

        /// <summary>
        /// 본인인증 상태(결과) 체크
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="receiptId"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private async Task<bool> CheckIdentityCertificationStatus(IdentityServiceProvider serviceProvider, string receiptId)
        {
            // The pending verification is identified by its receipt ID together with the receiver
            // type and user ID.
            var request = new PostIdentityStatusRequestDto
            {
                ReceiverTypeCode = _receiverType.GetEnumDisplayName(),
                ReceiverUserId   = _target_user_id,
                ReceiptID        = receiptId,
            };

            PostIdentityStatusResponseDto responseDto = null;

            // As in the request method, an unmatched provider leaves the response null and leads
            // to the exception below.
            switch (serviceProvider)
            {
                case IdentityServiceProvider.Kakao:
                    responseDto = await _personalVerificationApi.PostGetIdentityStatusKakaoAsync(request);
                    break;

                case IdentityServiceProvider.Naver:
                    responseDto = await _personalVerificationApi.PostGetIdentityStatusNaverAsync(request);
                    break;

                case IdentityServiceProvider.Pass:
                    responseDto = await _personalVerificationApi.PostGetIdentityStatusPassAsync(request);
                    break;
            }

            if (responseDto == null)
                throw new Exception("올바른 유형의 결과값을 반환받지 못했습니다.");

            // Waiting shows the server message and returns false so polling continues. Ok shows it
            // and returns true. Expired throws, which ends the click handler's loop through its
            // catch.
            switch (responseDto.State)
            {
                case Consts.CertificationStatus.Waiting:
                    KnDevexpressFunc.showMessage("인증이 완료되지 않았습니다.\r\n" + responseDto.ResultMessage, MessageBoxIcon.Exclamation);
                    return false;

                case Consts.CertificationStatus.Ok:
                    KnDevexpressFunc.showMessage(responseDto.ResultMessage, MessageBoxIcon.Asterisk);
                    return true;

                case Consts.CertificationStatus.Expired:
                    throw new Exception("본인인증 시간이 만료되었습니다.");
            }

            // Any other State value shows this warning and returns false, so the caller prompts
            // again.
            KnDevexpressFunc.showMessage("정의되지 않은 상태값입니다. " + responseDto?.ResultMessage, MessageBoxIcon.Warning);
            return false;
        }

        #endregion 기능 (본인인증 상태 요청)
    }
}
