/*
 * Collects the string names used to read and write local settings, grouped by section. Each nested
 * class supplies a SECTION_NAME for its section and constants for the keys inside it. A key is
 * therefore identified by the section and key pair, not by its string alone. The classes hold only
 * compile-time constants and no state. Changing any string changes which stored entry is looked
 * up, so values saved under the old string are no longer found.
 */
using BelleNor.CompanyUserPc.Utility;

namespace BelleNor.CompanyUserPc.Model
{
    /// <summary>
    /// Only a container for the nested section classes; it has no fields or methods of its own.
    /// </summary>
    class LocalSetup
    {
        /// <summary>
        /// Grid, Sound and OrderColor declare no SECTION_NAME of their own, so the only section
        /// name available for their keys is this enclosing class's PROGRAM_SETUP.
        /// </summary>
        internal class ProgramSetup
        {
            internal const string SECTION_NAME = "PROGRAM_SETUP";

            internal const string SkinMode = "skin_mode";
            internal const string MapType = "map_type";
            internal const string OrderDialogTabType = "default_order_dlg_tab_type";
            internal const string OrderAutoMap = "order_auto_map";

            internal class Grid
            {
                internal const string RowHeight = "grid_row_height";
                internal const string FontSize = "grid_font_size";
            }

            internal class Sound
            {
                internal const string State3 = "state_3_sound";
                internal const string StateChange = "state_change_sound";
                internal const string OrderChange = "order_change_sound";
                internal const string Notice = "notice_sound";
                internal const string StateNotify = "state_notify_sound";
                internal const string Message = "message_sound";
            }

            internal class OrderColor
            {
                /// <summary>
                /// There is one key per order state from 0 through 7, eight in all, and the digit
                /// in each string matches the member name.
                /// </summary>
                internal const string OrderState0 = "order_state_0_color";
                internal const string OrderState1 = "order_state_1_color";
                internal const string OrderState2 = "order_state_2_color";
                internal const string OrderState3 = "order_state_3_color";
                internal const string OrderState4 = "order_state_4_color";
                internal const string OrderState5 = "order_state_5_color";
                internal const string OrderState6 = "order_state_6_color";
                internal const string OrderState7 = "order_state_7_color";
            }
        }

        internal class DriverAllocationCard
        {
            internal const string SECTION_NAME = "DRIVER_ALLOCATION_CARD";

            internal const string OrderRowCount = "order_row_count";
        }

        internal class OpenViews
        {
            internal const string SECTION_NAME = "OPEN_VIEWS";

            internal const string ViewNames = "VIEW_NAMES";
        }

        internal class RunningEnvironment
        {
            internal const string SECTION_NAME = "RUNNING_ENVIROMENT";

            internal const string GridLayoutVersion = "grid_layout_version";
            internal const string IsSavePassword = "is_save_login_pw";
            internal const string IsAutoProgramStart = "is_auto_program_start";
            internal const string EncryptVersion = "encrypt_version";
            /// <summary>
            /// This differs from KeyphoneServer.LoginId ("login_id"), so the two login ids are kept
            /// under different key strings as well as different sections.
            /// </summary>
            internal const string LoginId = "pc_login_id";
            internal const string LoginPassword = "pc_login_pw";
            internal const string LastOpenPath = "last_open_path";
        }

        internal class KeyphoneServer
        {
            internal const string SECTION_NAME = "KEYPHONE_SERVER";

            /// <summary>
            /// The connection settings (ip, port, login id), the on/off flag and the CTI window
            /// visibility for this server all sit together under KEYPHONE_SERVER.
            /// </summary>
            internal const string ShowCtiWindow = "show_cti_window";
            internal const string IsUse = "is_use";
            internal const string Ip = "ip";
            internal const string Port = "port";
            internal const string LoginId = "login_id";
        }

        internal class DriverControl
        {
            internal const string SECTION_NAME = "DRIVER_CONTROL";

            internal const string LeftWidth = "LEFT_W";
        }

        /// <summary>
        /// Declares only its section name and no key constants.
        /// </summary>
        internal class TelServer
        {
            internal const string SECTION_NAME = "TEL_SERVER";

        }

        internal class SessionManagement
        {
            internal const string SECTION_NAME = "SESSION_MANAGEMENT";

            internal const string SessionTimeout = "session_timeout";
        }

        internal class CaptureSetup
        {
            internal const string SECTION_NAME = "CAPTURE_SETUP";

            internal const string IsUseCapture = "is_use_capture";
            internal const string CaptureTime = "capture_time";
            internal const string CaptureFilePath = "capture_file_path";
        }
    }
}
