/*
 * Builds XtraMessageBox arguments for an information popup telling the user the password of an
 * encrypted saved file. The password is shown in bold inside HTML-formatted text.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.Extension
{
    public static class XtraMessageBoxArgsExtensions
    {
        /// <summary>
        /// string.Format fills {0} with the password. The br and b tags render only because
        /// AllowHtmlText is set to True below.
        /// </summary>
        private const string DefaultMessage = "안전한 고객정보 관리를 위해 파일을 암호화합니다.<br>저장하신 파일의 패스워드는<br><br><b>[{0}]</b><br><br>입니다.";

        /// <summary>
        /// 엑셀 보내기 확장 메시지 조회
        /// </summary>
        /// <param name="password">비밀번호</param>
        /// <returns></returns>
        public static XtraMessageBoxArgs GetExcelEncryptPopupArgs(int password)
        {
            // The popup has a single OK button and the system information icon.
            XtraMessageBoxArgs messageBoxArgs = new XtraMessageBoxArgs
            {
                Caption = "알림",
                AllowHtmlText = DefaultBoolean.True,
                Buttons = new[] { DialogResult.OK },
                Icon = System.Drawing.SystemIcons.Information,
                Text = string.Format(DefaultMessage, password)
            };

            return messageBoxArgs;
        }
    }
}
