using System;
using System.Drawing;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 로그인 사용자의 프로그램 설정(로컬 설정 파일) 중 화면이 자주 읽는 값을 들고 있는다.
    /// 지금은 오더 상태별 색상(order_state_N_color, FormDlgProgramSetup 이 저장)만 담는다.
    /// </summary>
    public class ObjProgramSetup
    {
        public const int ORDER_STATE_COLOR_COUNT = 8;

        // 상태 0~7 의 사용자 색. Color.Empty 는 저장된 색이 없다는 뜻이다.
        private static Color[] s_order_state_color = null;
        private static readonly object s_lock = new object();

        //--------------------------------------------------------------------------------------------------------------
        public void loadFromLocalConfigFile()
        {
            loadOrderStateColor();
        }

        /// <summary>
        /// 색은 ToArgb 값(int 범위)으로 저장되므로 int 로 읽는다. 0 은 Color.Empty.ToArgb() 이므로
        /// 색이 없는 것으로 본다.
        /// </summary>
        private static void loadOrderStateColor()
        {
            Color[] colors = new Color[ORDER_STATE_COLOR_COUNT];
            try
            {
                ModelDevice model_device = new ModelDevice();
                string login_id = AppCore.Instance.LoginUser.m_login_id;
                for (int i = 0; i < ORDER_STATE_COLOR_COUNT; i++)
                {
                    int argb = model_device.readConfigInt(ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), login_id, string.Format("order_state_{0}_color", i), 0);
                    colors[i] = (0 == argb) ? Color.Empty : Color.FromArgb(argb);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            lock (s_lock)
            {
                s_order_state_color = colors;
            }
        }

        /// <summary>
        /// 처음 부를 때 설정 파일에서 읽고, 그 뒤로는 loadFromLocalConfigFile 이 다시 읽을 때까지
        /// 같은 값을 돌려준다. 범위 밖 상태는 Color.Empty.
        /// </summary>
        public static Color getOrderStateColor(int _state_cd)
        {
            if (s_order_state_color == null)
            {
                loadOrderStateColor();
            }

            Color[] colors = s_order_state_color;
            if (_state_cd < 0 || colors.Length <= _state_cd)
            {
                return Color.Empty;
            }
            return colors[_state_cd];
        }
    }
}
