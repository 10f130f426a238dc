/*
 * Shows the per-user program settings, lets the user change them, and writes them back to the
 * device config store under the PROGRAM_SETUP section and the login id. The constructor fills the
 * combo lists and reads the CTI flag, then the Load handler calls one Load method per setting to
 * set each control. Save closes the other forms, calls the matching Save methods, pushes row
 * height and font size into grids that are still open, and reports back through the callback. The
 * skin combo switches the skin as soon as its selection changes, so Cancel reselects the stored
 * skin before closing. Three reset buttons act right away: state colors only change in the
 * editors, while grid and program resets delete stored settings and layout files.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgProgramSetup : BelleNor.CompanyUserPc.FormDialog.FormDlgBase
    {
        private int[] m_order_state_color = new int[10];
        
        /// <summary>
        /// The order matters: controls must exist before the base setup and centering, and the CTI
        /// config must be read before initDlgControl copies its flag into the check box.
        /// </summary>
        public FormDlgProgramSetup(Form _parent, MyCallbackFunc _call_back)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, _call_back, FormDlgBase.DLG_TYPE.PROGRAM_SETUP, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);
            
            keyphone_svr_config.loadFromLocalConfigFile();

            initDlgControl();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Index 1 is the second map entry that initDlgControl adds, so it is the NAVER key.
            // When IEVersion is below 9 the user is told, the selection goes back to index 0
            // (KAKAO), and nothing is saved. If showMessage returns anything other than OK, the
            // code goes on to the save prompt.
            if( this.ctr_cbx_map_type.SelectedIndex == 1 && BelleNor.CompanyUserPc.AppMain.AppCore.Instance.IEVersion < 9)
            {
                if (DialogResult.OK == KnDevexpressFunc.showMessage("네이버지도는 인터넷 익스플로러 9 이상 부터 지원합니다." + Environment.NewLine + "인터넷 익스플로러 버전을 확인하세요.", "지도 선택", MessageBoxButtons.OK, MessageBoxIcon.Error))
                {
                    this.ctr_cbx_map_type.SelectedIndex = 0;
                    return;   
                }
            }

            // Nothing is written unless the user answers Yes. Because other forms close first, the
            // later row height and font updates only reach this dialog and the main form.
            if(DialogResult.Yes == KnDevexpressFunc.showMessage("설정 하신 내용을 저장 하시겠습니까?\n\n" + "※ 열려 있는 모든 창이 닫힙니다.", "저장", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                // 저장하는 동안 파일이 열려 있는 화면을 닫음.
                this.allFormClose();

                // 그리드 행 높이 최종 적용.
                this.SaveGridRowHeight();

                // 그리드 글자 크기 최종 적용.
                this.SaveGridFontSize();

                // 리스트 주문 색상 저장.
                this.SaveOrderStateColor();

                // 스킨설정.
                this.SaveSkin();

                // 알림음 사용 여부.
                this.SaveSoundUsing();

                // 접수 설정.
                this.SaveOrderSetup();

                // Stores the map key as a number, for example "1" is written as 1.
                this.SaveMapType();

                // The CTI flag is kept in the keyphone config object, not in the PROGRAM_SETUP
                // section, and is stored as 1 or 0.
                keyphone_svr_config.m_is_show_cti_wnd = this.ctl_chk_show_cti_wnd.Checked == true ? 1 : 0;
                keyphone_svr_config.saveToLocalConfigFileShowCtiWnd();

                // 메인화면 그리드에 환경설정 저장 적용 요청.                
                this.sendCallback(true);

                // The result is set before Close, so whoever opened the dialog can tell a save
                // from a cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Skin changes take effect while the user is still choosing, through
            // ctr_cbx_skin_SelectedIndexChanged. Reselecting the stored skin key lets that handler
            // switch back from any skin the user only previewed.
            this.LoadSkin();

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Combo items are added here in the constructor, before Load runs, because the Load
        /// methods select items by key and need the items to exist. Each key is the enum's integer
        /// written as a string.
        /// </summary>
        private void initDlgControl()
        {
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_dlg_tab_type, ((int)AppMain.AppCore.OrderDlgType.DELIVERY_NORMAL_ORDER).ToString(), "배달 일반콜");
            // The tab-type combo holds a single entry, which is preselected so it still shows a
            // value if no stored key matches.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_dlg_tab_type, ((int)AppMain.AppCore.OrderDlgType.DELIVERY_NORMAL_ORDER).ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_map_type, ((int)AppMain.AppCore.MapVendor.KAKAO).ToString(), "카카오");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_map_type, ((int)AppMain.AppCore.MapVendor.NAVER).ToString(), "네이버");
            // KAKAO is preselected as the fallback. LoadMapType replaces it with the stored value.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_map_type, ((int)AppMain.AppCore.MapVendor.KAKAO).ToString(), true);

            // 스킨
            foreach (int _value in Enum.GetValues(typeof(AppMain.AppCore.SkinMode)))
            {
                // Casting the enum value to int and calling ToString gives keys such as "0".
                // LoadSkin, SaveSkin and the selection handler all parse these keys back to ints.
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_skin, _value.ToString(), Helper.EnumHelper.GetEnumDisplayName((AppMain.AppCore.SkinMode)_value));
            }

            // Only a stored value of exactly 1 checks the box. Any other value leaves it
            // unchecked.
            this.ctl_chk_show_cti_wnd.Checked = this.keyphone_svr_config.m_is_show_cti_wnd == 1 ? true : false;
        }

        private void FormDlgProgramSetup_Load(object sender, EventArgs e)
        {
            // Controls are filled on Load. LoadSkin may fire the skin selection handler, which
            // applies the stored skin.
            this.LoadGridRowHeight();
            this.LoadGridFontSize();
            this.LoadOrderStateColor();
            this.LoadSkin();
            this.LoadSoundUsing();
            this.LoadOrderSetup();
            this.LoadMapType();
        }

        private void FormDlgProgramSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// 그리드 행 높이 로드
        /// </summary>
        private void LoadGridRowHeight()
        {
            // 22 is also the fallback passed to readConfigInt. A stored value of 0 or below is
            // ignored, so 22 stays. The designer limits this spin editor to 20–40.
            this.ctr_spin_row_height.EditValue = 22;

            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // Settings are keyed by section, then login id, then setting name, so each user on
                // the same machine keeps separate values.
                long lrow_height = model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "grid_row_height", 22);
                if (0 < lrow_height)
                {
                    this.ctr_spin_row_height.EditValue = lrow_height;
                }
            }
        }

        /// <summary>
        /// 그리드 글자 크기 로드
        /// </summary>
        private void LoadGridFontSize()
        {
            // The fallback is 10, and zero or negative stored values are ignored. The designer
            // limits font size to 9–30.
            this.ctr_spin_font_size.EditValue = 10;

            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                long lrow_height = model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "grid_font_size", 10);
                if (0 < lrow_height)
                {
                    this.ctr_spin_font_size.EditValue = lrow_height;
                }
            }
        }

        private void LoadSkin()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // If no skin is stored, key 0 is selected.
                int default_skin = model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "skin_mode", 0);                
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_skin, default_skin.ToString(), true);
            }
            else
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_skin, ((int)AppMain.AppCore.SkinMode.LIGHT).ToString(), true);
            }
        }

        private void LoadOrderSetup()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // An empty result skips the selection, which leaves the entry initDlgControl
                // preselected.
                string tab_type = model_device.readConfigString(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "default_order_dlg_tab_type", AppMain.AppCore.OrderDlgType.DELIVERY_NORMAL_ORDER.ToString());
                if("" != tab_type)
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_dlg_tab_type, tab_type, true);
                }

                // The fallback is 1, so auto-map starts checked for a user with no stored value.
                // Only exactly 1 counts as checked.
                long auto_map = model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_auto_map", 1);
                this.ctr_chk_auto_map.Checked = (1 == auto_map ? true : false);
            }
        }

        private void LoadMapType()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // The fallback is KAKAO's integer value, which is the same key format
                // initDlgControl uses for the combo.
                int map_type = model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "map_type", ((int)AppMain.AppCore.MapVendor.KAKAO));
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_map_type, map_type.ToString(), true);
            }
        }

        private void SaveOrderSetup()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // Writes the selected key string as it is, and auto-map as 1 or 0.
                model_device.writeConfigString(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "default_order_dlg_tab_type", KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_dlg_tab_type));
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_auto_map", (this.ctr_chk_auto_map.Checked == true ? 1 : 0));
            }
        }

        private void SaveMapType()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // The combo key string is converted back to a number before it is written.
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "map_type", KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_map_type)));
            }
        }

        /// <summary>
        /// 알림음 사용 여부 로드.
        /// </summary>
        private void LoadSoundUsing()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {                
                // Every flag defaults to 0, so sounds start off for a new user. Any nonzero stored
                // value checks the box.
                this.ctr_chk_state_3_sound.Checked = (0 == model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "state_3_sound", 0) ? false : true);
                this.ctr_chk_state_change_sound.Checked = (0 == model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "state_change_sound", 0) ? false : true);
                this.ctr_chk_order_change_sound.Checked = (0 == model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_change_sound", 0) ? false : true);
                this.ctr_chk_notice_sound.Checked = (0 == model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "notice_sound", 0) ? false : true);
                this.ctr_chk_state_notify_sound.Checked = (0 == model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "state_notify_sound", 0) ? false : true);
                this.ctr_chk_message_sound.Checked = (0 == model_device.readConfigInt(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "message_sound", 0) ? false : true);
            }
        }

        /// <summary>
        /// 스킨 저장.
        /// </summary>
        private void SaveSkin()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // int.Parse throws on an empty or non-numeric key, so a skin must be selected
                // before saving.
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "skin_mode", int.Parse(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_skin)));                                
            }
        }

        /// <summary>
        /// 알림음 사용 여부 저장.
        /// </summary>
        private void SaveSoundUsing()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // Each check box becomes 1 or 0 under its own key. LoadSoundUsing reads these same
                // key names back.
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "state_3_sound", (this.ctr_chk_state_3_sound.Checked == true ? 1 : 0));
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "state_change_sound", (this.ctr_chk_state_change_sound.Checked == true ? 1 : 0));
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_change_sound", (this.ctr_chk_order_change_sound.Checked == true ? 1 : 0));
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "notice_sound", (this.ctr_chk_notice_sound.Checked == true ? 1 : 0));
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "state_notify_sound", (this.ctr_chk_state_notify_sound.Checked == true ? 1 : 0));
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "message_sound", (this.ctr_chk_message_sound.Checked == true ? 1 : 0));
            }
        }

        /// <summary>
        /// 그리드 행 높이 저장.
        /// </summary>
        private void SaveGridRowHeight()
        {
            // Uses the editor's Text, not its Value. For example, the text "24" is written as 24.
            int row_height = KnUtil.parseInt32(this.ctr_spin_row_height.Text);
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "grid_row_height", row_height);

                // Only direct children of each open form are checked, and the type must match
                // exactly. A grid inside a panel, or a subclass of GridControl, keeps its old row
                // height until it next loads settings.
                foreach (Form _form in Application.OpenForms)
                {   
                    foreach (Control _control in _form.Controls)
                    {
                        if(_control.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                        {
                            ((DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)_control).MainView).RowHeight = row_height;
                        }
                        else if (_control.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                        {
                            ((DevExpress.XtraTreeList.TreeList)_control).RowHeight = row_height;
                        }                        
                    }                    
                }
            }
        }

        /// <summary>
        /// 그리드 글자 크기 저장.
        /// </summary>
        private void SaveGridFontSize()
        {
            // Reads the displayed text, as SaveGridRowHeight does, so the stored value matches
            // what the user sees.
            int font_size = KnUtil.parseInt32(this.ctr_spin_font_size.Text);
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "grid_font_size", font_size);

                foreach (Form _form in Application.OpenForms)
                {
                    foreach (Control _control in _form.Controls)
                    {
                        if (_control.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                        {
                            DevExpress.XtraGrid.GridControl _grid = (DevExpress.XtraGrid.GridControl)_control;
                            // Every appearance of the grid's main view gets a new regular-style
                            // font. It keeps the family of the grid's own font at font_size
                            // points, so 12 gives a 12 pt font.
                            foreach (DevExpress.Utils.AppearanceObject _apperance in (DevExpress.Utils.BaseAppearanceCollection)((DevExpress.XtraGrid.Views.Grid.GridView)_grid.MainView).Appearance)
                            {
                                _apperance.Font = new Font(_grid.Font.Name, font_size);
                            }
                        }
                        else if (_control.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                        {
                            DevExpress.XtraTreeList.TreeList _tree = (DevExpress.XtraTreeList.TreeList)_control;
                            // Tree lists get the same change across all of their appearances.
                            foreach (DevExpress.Utils.AppearanceObject _apperance in (DevExpress.Utils.BaseAppearanceCollection)_tree.Appearance)
                            {
                                _apperance.Font = new Font(_tree.Font.Name, font_size);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 오더 상태별 색상 로드.
        /// </summary>
        private void LoadOrderStateColor()
        {            
            // States 0 to 7 match the labels in groupControl2, from 대기 (index 0) to 취소 (index 7).
            // The reset button uses the same call with false instead of true.
            this.ctr_color_state_0.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(0, true);
            this.ctr_color_state_1.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(1, true);
            this.ctr_color_state_2.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(2, true);
            this.ctr_color_state_3.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(3, true);
            this.ctr_color_state_4.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(4, true);
            this.ctr_color_state_5.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(5, true);
            this.ctr_color_state_6.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(6, true);
            this.ctr_color_state_7.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(7, true);            
        }

        /// <summary>
        /// 오더 상태별 색상 저장.
        /// </summary>
        private void SaveOrderStateColor()
        {
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // ToArgb packs alpha, red, green and blue into one signed int. For example, opaque
                // red (0xFFFF0000) is stored as -65536.
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_0_color", this.ctr_color_state_0.Color.ToArgb());
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_1_color", this.ctr_color_state_1.Color.ToArgb());
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_2_color", this.ctr_color_state_2.Color.ToArgb());
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_3_color", this.ctr_color_state_3.Color.ToArgb());
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_4_color", this.ctr_color_state_4.Color.ToArgb());
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_5_color", this.ctr_color_state_5.Color.ToArgb());
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_6_color", this.ctr_color_state_6.Color.ToArgb());
                model_device.writeConfigLong(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id, "order_state_7_color", this.ctr_color_state_7.Color.ToArgb());
            }
        }

        /// <summary>
        /// 콜 상태 색상 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_order_state_reset_Click(object sender, EventArgs e)
        {
            // Only the editors change here. The colors are stored only if the user then presses
            // save.
            if (DialogResult.Yes == KnDevexpressFunc.showMessage("설정 하신 색상을 초기화 하시겠습니까?", "콜 상태별 색상 초기화", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                this.ctr_color_state_0.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(0, false);
                this.ctr_color_state_1.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(1, false);
                this.ctr_color_state_2.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(2, false);
                this.ctr_color_state_3.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(3, false);
                this.ctr_color_state_4.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(4, false);
                this.ctr_color_state_5.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(5, false);
                this.ctr_color_state_6.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(6, false);
                this.ctr_color_state_7.Color = BelleNor.CompanyUserPc.Object.ObjOrder.getStateColor(7, false);
            }
        }

        /// <summary>
        /// 그리드 레이아웃 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_grid_reset_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == KnDevexpressFunc.showMessage("각 화면의 그리드 설정을 초기화 하시겠습니까?\n그리드의 항목 및 넓이 설정까지 일괄 초기화 됩니다.\n\n※ 열려 있는 모든 창이 닫힙니다.\n\n설정 파일은 즉시 삭제 됩니다.", "그리드 설정 초기화", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                // 저장하는 동안 파일이 열려 있는 화면을 닫음.
                this.allFormClose();

                // Unlike the color reset, this writes settings and deletes files at once, even if
                // the dialog is cancelled afterwards.
                this.GridReset();
            }
        }

        /// <summary>
        /// 그리드 설정을 초기화합니다.
        /// </summary>
        private void GridReset()
        {
            // Values 22 and 10 are the same fallbacks the Load methods use. The Save calls then
            // store them and apply them to grids still open.
            this.ctr_spin_row_height.Value = new decimal(22);
            this.ctr_spin_font_size.Value = new decimal(10);

            this.SaveGridRowHeight();
            this.SaveGridFontSize();
                        
            // 수정, 적용된 폴더 경로 설정
            string folderPath = System.Windows.Forms.Application.StartupPath + "\\layout";

            // 현재 커서 변경
            this.Cursor = Cursors.WaitCursor;
            // The cursor is reset before the exception is rethrown, so a failed delete doesn't
            // leave the wait cursor showing.
            try
            {                
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderPath);
                if (di.Exists)
                {
                    // Every file in the layout folder is checked against the current user.
                    foreach (System.IO.FileInfo fi in di.GetFiles())
                    {
                        // Split always returns at least one part. For example, "user1_main.xml"
                        // gives "user1", so the file is deleted only when the login id is "user1".
                        // Files of other users are left alone.
                        string[] chkdate1 = fi.Name.Split('_');

                        if(chkdate1[0] != null && chkdate1[0] == AppMain.AppCore.Instance.LoginUser.m_login_id)
                        {
                            fi.Delete();
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // 커서 원래 상태로 변경
                this.Cursor = Cursors.Default;
                throw;
            }

            // 커서 원래 상태로 변경
            this.Cursor = Cursors.Default;
        }

        private void ctr_btn_program_reset_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == KnDevexpressFunc.showMessage("프로그램 전체의 개인 설정을 초기 설치 상태로 되돌립니다.\n\n※ 열려 있는 모든 창이 닫힙니다.\n\n개인설정 초기화를 진행 하시겠습니까?", "개인설정 초기화", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                // 저장하는 동안 파일이 열려 있는 화면을 닫음.
                this.allFormClose();

                // Grid settings are reset first, and then whole config sections are deleted.
                this.GridReset();

                this.ProgramReset();
            }
        }

        /// <summary>
        /// Deletes five config sections for the current login id only. The dialog's controls still
        /// show their old values, so pressing save afterwards writes those values again.
        /// </summary>
        private void ProgramReset()
        {            
            Model.ModelDevice model_device = new Model.ModelDevice();
            if (model_device != null)
            {
                // 공통설정.
                model_device.deleteSection(Model.ModelDevice.DEVICE_SECTION.PROGRAM_SETUP.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id);
                // CTI설정.
                model_device.deleteSection(Model.ModelDevice.DEVICE_SECTION.KEYPHONE_SERVER.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id);
                // 전화기.
                model_device.deleteSection(Model.ModelDevice.DEVICE_SECTION.TEL_SERVER.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id);
                // 배차카드.
                model_device.deleteSection(Model.ModelDevice.DEVICE_SECTION.DRIVER_ALLOCATION_CARD.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id);
                // 전체화면.
                model_device.deleteSection(Model.ModelDevice.DEVICE_SECTION.OPEN_VIEWS.ToString(), AppMain.AppCore.Instance.LoginUser.m_login_id);
            }
        }

        private void allFormClose()
        {
            // Does nothing before the app core or its main form exists.
            if (BelleNor.CompanyUserPc.AppMain.AppCore.IsInstanceCreated)
            {
                if(null != BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm)
                {
                    List<Form> _openForms = new List<Form>();
                    // OpenForms is copied first because each Close removes a form from that
                    // collection, and changing it while enumerating would throw.
                    foreach (Form _item in Application.OpenForms) _openForms.Add(_item);

                    foreach (Form _item in _openForms)
                    {
                        // Keeps only this dialog and the main form open.
                        if (null != _item && this != _item && BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm != _item)
                        {
                            _item.Close();
                        }
                    }
                }                                
            }
        }

        private void ctr_skin_select_EditValueChanged(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void ctr_btn_state_3_sound_Click(object sender, EventArgs e)
        {
            // Play returns at once and plays in the background, with a new player for each click.
            System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer(Properties.Resources.order_run);
            _soundPlayer.Play();
        }

        private void ctr_btn_state_change_sound_Click(object sender, EventArgs e)
        {
            System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer(Properties.Resources.state_change);
            _soundPlayer.Play();
        }

        private void ctr_btn_order_change_sound_Click(object sender, EventArgs e)
        {
            System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer(Properties.Resources.info_chage);
            _soundPlayer.Play();
        }

        private void ctr_btn_notice_sound_Click(object sender, EventArgs e)
        {
            System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer(Properties.Resources.notify);
            _soundPlayer.Play();
        }

        private void ctr_btn_state_notify_sound_Click(object sender, EventArgs e)
        {
            // 현재 커서 변경
            this.Cursor = Cursors.WaitCursor;
            // PlaySync blocks the UI thread until each sound ends, so the five sounds play one
            // after another while the wait cursor shows.
            System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer()
            {
                Stream = (global::BelleNor.CompanyUserPc.Properties.Resources.state_2)
            };
            // 동기식 재생
            _soundPlayer.PlaySync();
            _soundPlayer.Stream = (global::BelleNor.CompanyUserPc.Properties.Resources.state_4);
            _soundPlayer.PlaySync();
            _soundPlayer.Stream = (global::BelleNor.CompanyUserPc.Properties.Resources.state_5);
            _soundPlayer.PlaySync();
            _soundPlayer.Stream = (global::BelleNor.CompanyUserPc.Properties.Resources.state_6);
            _soundPlayer.PlaySync();
            _soundPlayer.Stream = (global::BelleNor.CompanyUserPc.Properties.Resources.state_7);
            _soundPlayer.PlaySync();
            // 현재 커서 원래 상태로 변경
            this.Cursor = Cursors.Default;
        }

        private void ctr_btn_message_sound_Click(object sender, EventArgs e)
        {
            System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer(Properties.Resources.windows_notify_messaging);
            _soundPlayer.Play();
        }

        private void ctr_cbx_skin_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_skin);
            // An empty key means no item is selected, and then nothing happens.
            if ("" != _key)
            {
                // The enum description gives the skin name. It is applied only when it differs
                // from the current skin, so reselecting the same skin does nothing.
                string themeName = Helper.EnumHelper.GetDescription((AppMain.AppCore.SkinMode)int.Parse(_key));
                if ("" != themeName)
                {
                    if (DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName != themeName)
                    {
                        // The skin changes for the whole app right away, but it is stored only by
                        // SaveSkin when the user saves.
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(themeName);
                    }
                }
            }
        }
    }
}
