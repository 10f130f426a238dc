/*
 * Moves shop data between the shop dialog's controls and m_obj_shop and its related setting
 * objects, then saves it all. The setDlgControlData_* methods fill the controls from m_obj_shop,
 * m_obj_vaccount and the order and payment setting objects. The setDlgObjectData_* methods copy
 * the controls back into those objects. objectSave checks permissions, copies the controls,
 * validates, and saves the shop row first, because its returned shop_id becomes the key for the
 * phone list, the order registration setting and the payment PG setting saved after it. The
 * address callback writes map results straight into m_obj_shop, and the Move handler keeps the map
 * search window beside the dialog.
 */
using System;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.AppMain;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    ///  상점관리 정보 폼.
    /// </summary>
    public partial class FormDlgShop : FormDlgBase
    {

        /// <summary>
        ///  대화상자의 컨트롤 표시 설정 기본 상점 부분.
        /// </summary>
        private void setDlgControlData_Base()
        {
            // A positive company_id means the shop already belongs to a company. The dropdowns are
            // set from its stored company and brand, and the virtual account is loaded for this
            // shop.
            if (0 < m_obj_shop.company_id)
            {
                // 기본적으로 드롭다운을 통해 [상점소속]이 선택되어 있되, SelectedIndexChanged 이벤트는 호출하지 않습니다.
                selectCompany(m_obj_shop.company_id);

                // 브랜드 선택
                selectBrand(m_obj_shop.brand_company_id);

                // The virtual account lookup uses the level 0 and level 1 ids of
                // m_obj_selected_company, read after selectCompany and selectBrand have run, plus
                // the SHOP assign type and this shop's id.
                m_obj_vaccount.loadFromDB(  m_obj_selected_company.company_level_0_id
                                            , m_obj_selected_company.company_level_1_id
                                            , ObjVAccount.ASSIGN_USER_TYPE.SHOP
                                            , m_obj_shop.shop_id );
            }
            else
            {
                // With no company on the shop, the dialog defaults to the logged-in user's company
                // with brand 0, and the virtual account object is re-initialised instead of
                // loaded.
                selectCompany(AppCore.Instance.LoginUserCompanyID);
                selectBrand(0);

                m_obj_vaccount.initObj();
            }
            // 상점그룹
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_group, m_obj_shop.shop_management_group_id.ToString(), true);
            // 상점명
            ctr_tbx_shop_name.EditValue = m_obj_shop.shop_name;
            // 상점고유번호
            ctr_tbx_shop_num.EditValue = m_obj_shop.shop_num;
            // 담당자 전화번호
            ctr_tbx_company_person_tel_num.EditValue = m_obj_shop.company_person_tel_num;

            // 상점상태
            if (0 >= m_obj_shop.shop_id)
            {
                // 신규저장 시 상점 상태값을 사용으로 초기화합니다.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, ((int)ObjShop.STATE_CODE.VALID).ToString(), true);
            }
            else
            {
                // An existing shop shows its stored state. The key is the integer in string form,
                // the same form setDlgObjectData_Base parses back with parseInt32.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, m_obj_shop.state_cd.ToString(), true);
            }

            // 상점 전화번호
            setShopTel();
            // 팩스번호
            ctr_tbx_fax_num.EditValue = KnUtil.formatTelNumber(  m_obj_shop.fax_num);
            // 휴대전화번호
            ctr_tbx_mobile_num.EditValue = KnUtil.formatTelNumber(  m_obj_shop.mobile_num);
            // 이메일
            ctr_tbx_email.EditValue = m_obj_shop.email;
            // 홈페이지
            ctr_tbx_homepage.EditValue = m_obj_shop.homepage;
            // 상점 주소 표기 명칭
            ctr_tbx_locate_name.EditValue = m_obj_shop.locate_name;
            // 상점 주소
            ctr_tbx_locate_address.EditValue = m_obj_shop.locate_address;
            // The map button glyph is skinned only when both coordinates are nonzero. A zero in
            // either one counts as "no location", the same test isValidToSave uses to reject the
            // address.
            if (0.0 != m_obj_shop.locate_crypt_x && 0.0 != m_obj_shop.locate_crypt_y)
            {
                // 3.3. 버튼 이미지 전환
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                // 3.3. 버튼 이미지 전환
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;

            }

            // 주소 메모
            ctr_tbx_locate_memo.EditValue = m_obj_shop.locate_memo;
            // 상호명
            ctr_tbx_biz_name.EditValue = m_obj_shop.biz_name;
            // 사업자번호
            ctr_tbx_biz_num.EditValue = m_obj_shop.biz_num;
            // 업태
            ctr_tbx_biz_type.EditValue = m_obj_shop.biz_type;
            // 업종
            ctr_tbx_biz_condition.EditValue = m_obj_shop.biz_condition;
            // 대표자명
            ctr_tbx_biz_ceo_name.EditValue = m_obj_shop.biz_ceo_name;
            // 대표자 성별
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, m_obj_shop.biz_ceo_gender_type.ToString(), true);
            // 대표자 생년월일
            ctr_tbx_biz_ceo_birthdate.EditValue = m_obj_shop.biz_ceo_birthdate;
            // 정산 이메일
            ctr_tbx_biz_email.EditValue = m_obj_shop.biz_email;
            // 로그인 아이디
            ctr_tbx_login_id.EditValue = m_obj_shop.login_id;
            // 로그인 패스워드
            ctr_tbx_login_pw.EditValue = m_obj_shop.login_pw;
            // 계좌은행명
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_account_bank_name, m_obj_shop.account_bank_cd, true);
            // 계좌번호
            ctr_tbx_account_num.EditValue = m_obj_shop.account_num;
            // 예금주명
            ctr_tbx_account_person_name.EditValue = m_obj_shop.account_person_name;
            // 메모
            ctr_tbx_memo.EditValue = m_obj_shop.memo;
            // 2차 인증 사용
            ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Checked = (m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.NO_USING_2FACTOR_AUTH));
            // 세금계산서 출력 여부
            ctr_check_shop_config_flag_tax_delivery_use.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_DELIVERY);
            // 원천징수영수증 출력 여부
            ctr_check_shop_config_flag_tax_withholding_use.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE);
            //대화형 수납관리 수수료 대리점 부담
            ctr_check_shop_config_flag_use_vaccount_fee_from_company.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY);
            // 조리시간 미사용
            ctr_check_shop_config_flag_not_use_food_ready.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.NOT_USE_FOOD_READY);

            // 일반상점 신용카드 과금
            ctr_check_shop_config_flag_shop_type_credit_card.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.SHOP_TYPE_CHARGE_CASH_WITH_CREDIT_CARD);

            // 상점본인인증을 위한 실명
            ctr_tbx_mananger_user_real_name.EditValue = m_obj_shop.manager_real_name;
            // 상점본인인증을 위한 인증전화
            ctr_tbx_mananger_contact_num.EditValue = m_obj_shop.manager_contact_num;
            // 상점본인인증을 위한 생년월일
            ctr_dte_mananger_birthday_ymd.EditValue = KnUtil.getDateTimeFromYMD(KnUtil.parseInt32(m_obj_shop.manager_birthday_ymd));
        }

        /// <summary>
        ///  대화상자의 컨트롤 표시 설정 가상계좌 부분.
        /// </summary>
        private void setDlgControlData_VAccountInfo()
        {
            // The box shows "number (bank )" only when the virtual account object exists and has
            // an assign_user_id above zero. For example, number 123 and bank X give "123 (X )".
            // Otherwise the box is set to an empty string.
            ctr_tbx_vitual_account_num.EditValue = m_obj_vaccount!=null && 0<m_obj_vaccount.assign_user_id ? m_obj_vaccount.vaccount_num + " (" + m_obj_vaccount.vaccount_bank_name + " )" : "";

            bool isAvailableToAssign = ctr_tbx_vitual_account_num.EditValue.ToString() == "";
            ctr_btn_virtual_account_assign.Enabled = isAvailableToAssign;
            ctr_btn_virtual_account_delete.Enabled = !isAvailableToAssign;
        }

        /// <summary>     
        ///  [상점 전화번호]에 대한 설정 및 리스트에 대한 표시 설정.
        /// </summary>
        private void setShopTel()
        {
            // 상점의 전화번호 목록 아이템 초기화.
            ctr_cbx_tel_num.Properties.Items.Clear();

            // The items are cleared first and then rebuilt from loadShopTelList, so calling
            // setShopTel again does not duplicate numbers.
            foreach (ObjShopTel obj_fr_tel in m_obj_shop.loadShopTelList())
            {
                // The item key is the raw number and the display text is the formatted one.
                // objectSave stores m_key, so the raw form is what reaches the database.
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_tel_num, obj_fr_tel.m_tel_num, KnUtil.formatTelNumber(obj_fr_tel.m_tel_num));
            }

            // The first number is selected only when the list has items. An empty list leaves no
            // selection, and isValidToSave then refuses to save.
            if (0 < ctr_cbx_tel_num.Properties.Items.Count)
            {
                ctr_cbx_tel_num.SelectedIndex = 0;
            }
        }


        /// <summary>
        ///  대화상자의 컨트롤 표시 설정 주문등록 탭 - [주문 정보 설정].
        /// </summary>
        private void setDlgControlData_Running_Option()
        {
            // 수주입력옵션 - 주문할인액사용.
            ctr_check_order_bind_option_flag.Checked = 0 == m_obj_shop_order_registration_setting.order_bind_option_flag ? false : true;
            // 주문할인액
            ctr_tbx_order_bind_discount_cost.EditValue = m_obj_shop_order_registration_setting.order_bind_discount_cost; // 주문할인액.

            // 주문서출력사용
            ctr_check_shop_config_flag_export_excel.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL);
            // 고객앱 광고/쿠폰 표시
            ctr_check_shop_config_flag_customer_app_advertisement.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CUSTOMER_APP_ADVERTISEMENT);
            // 기사위탁수수료를 기사 현금으로 사용
            ctr_check_shop_config_flag_cash_order_recv_driver_cash.Checked = m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CASH_ORDER_RECV_DRIVER_CASH);
            // 세금계산서 관리 종류
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_tax_management_kind_cd, m_obj_shop.shop_tax_management_kind_cd.ToString(), true);
        }

        /// <summary>
        ///  대화상자의 컨트롤 표시 설정 - [결제 옵션].
        /// </summary>
        private void setDlgControlData_Pay_Option()
        {
            // VAN 여부
            ctr_check_van.Checked = m_obj_shop.getOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.VAN);

            // 현금충전에 사용 될 PG사 설정 값
            if (m_load_object_key > 0)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_cash_charge_company, (object)m_obj_shop_payment_pg_setting.extra_flag, true);
            }
        }

        /// <summary>
        ///  DB로 저장할 객체의 변수 값 설정.
        /// </summary>
        private void setDlgObjectData()
        {
            // The order of these calls only matters because all three write into m_obj_shop or its
            // setting objects. Nothing is saved here, and objectSave calls this before
            // isValidToSave, which reads the copied values.
            setDlgObjectData_Base();
            setDlgObjectData_Running_Option();
            setDlgObjectData_Pay_Option();
        }

        /// <summary>
        ///  DB로 저장할 객체의 변수 값 설정 Base 부분.
        /// </summary>
        private void setDlgObjectData_Base()
        {
            // The company and brand ids come from the selected company and brand objects, not from
            // the combo controls directly.
            m_obj_shop.company_id = m_obj_selected_company.company_id;  /// 관리 대리점ID.
            m_obj_shop.brand_company_id = m_obj_selected_brand.company_id;  /// 소속브랜드ID.
            m_obj_shop.shop_management_group_id = KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey( ctr_cbx_shop_group ) );
            m_obj_shop.shop_name = ctr_tbx_shop_name.EditValue.ToString(); // 상점명.
            m_obj_shop.state_cd = KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd ) ); // 상점상태.
            
            // 상태값이 탈퇴일 시, 대표자 등록번호가 변경될 시 직영점 계약 초기화
            if (m_obj_shop.state_cd == (int)ObjShop.STATE_CODE.CANCLE || !m_obj_shop.biz_num.Equals(ctr_tbx_biz_num.EditValue.ToString()))
                m_obj_shop.direct_management_agreed = (int)ObjShop.DIRECT_MANAGEMENT_AGREED.NOT_AGREED;
            
            m_obj_shop.shop_num = ctr_tbx_shop_num.Text; // 상점코드.
            m_obj_shop.company_person_tel_num = ctr_tbx_company_person_tel_num.Text; // 담당자전화번호.
            // The display side shows fax and mobile numbers through formatTelNumber. The stored
            // values pass through parseNormalString instead.
            m_obj_shop.fax_num = KnUtil.parseNormalString(ctr_tbx_fax_num.EditValue.ToString()); // 팩스번호.
            m_obj_shop.mobile_num = KnUtil.parseNormalString(ctr_tbx_mobile_num.EditValue.ToString()); // 휴대전화번호.
            m_obj_shop.email = ctr_tbx_email.EditValue.ToString(); // 이메일.
            m_obj_shop.homepage = ctr_tbx_homepage.EditValue.ToString(); // 홈페이지.
            m_obj_shop.locate_name = ctr_tbx_locate_name.EditValue.ToString(); // 상점주소한글명.
            m_obj_shop.locate_address = ctr_tbx_locate_address.EditValue.ToString(); // 상점주소.
            m_obj_shop.locate_name = ctr_tbx_locate_name.EditValue.ToString(); // 주소표기명.
            m_obj_shop.locate_memo = ctr_tbx_locate_memo.EditValue.ToString(); // 주소상세설명.
            m_obj_shop.biz_name = ctr_tbx_biz_name.EditValue.ToString(); // 상호명.
            // biz_num is overwritten only here, after the agreement check above has compared it
            // with the old value.
            m_obj_shop.biz_num = ctr_tbx_biz_num.EditValue.ToString(); // 사업자번호.
            m_obj_shop.biz_type = ctr_tbx_biz_type.EditValue.ToString(); // 업태.
            m_obj_shop.biz_condition = ctr_tbx_biz_condition.EditValue.ToString(); // 업종.
            m_obj_shop.biz_ceo_name = ctr_tbx_biz_ceo_name.EditValue.ToString(); // 대표자명.
            m_obj_shop.biz_ceo_gender_type = KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_biz_ceo_gender_type) ); // 대표자성별.
            m_obj_shop.biz_ceo_birthdate = ctr_tbx_biz_ceo_birthdate.EditValue.ToString(); // 대표자생년월일.
            m_obj_shop.biz_email = ctr_tbx_biz_email.EditValue.ToString(); // 정산이메일.
            m_obj_shop.login_id = ctr_tbx_login_id.EditValue.ToString(); // 로그인ID.
            m_obj_shop.login_pw = ctr_tbx_login_pw.EditValue.ToString(); // 로그인암호.
            m_obj_shop.account_bank_cd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_account_bank_name).Contains("000") ? "" : KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_account_bank_name); // 계좌은행.
            m_obj_shop.account_bank_name = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_account_bank_name); // 계좌은행.
            m_obj_shop.account_num = ctr_tbx_account_num.EditValue.ToString(); // 계좌번호.
            m_obj_shop.account_person_name = ctr_tbx_account_person_name.EditValue.ToString(); // 예금주명.
            m_obj_shop.memo = ctr_tbx_memo.EditValue.ToString(); // 메모.
            // 2차 인증 사용 플래그
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.NO_USING_2FACTOR_AUTH, ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Checked);
            // 세금계산서 출력 여부
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_DELIVERY, ctr_check_shop_config_flag_tax_delivery_use.Checked);
            // 원천징수영수증 출력 여부
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE, ctr_check_shop_config_flag_tax_withholding_use.Checked);
            // 대화형 수납관리 수수료는 대리점 부담
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY, ctr_check_shop_config_flag_use_vaccount_fee_from_company.Checked);
            // 조리상태 사용여부
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.NOT_USE_FOOD_READY, ctr_check_shop_config_flag_not_use_food_ready.Checked);

            // 일반상점 신용카드 과금
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.SHOP_TYPE_CHARGE_CASH_WITH_CREDIT_CARD, ctr_check_shop_config_flag_shop_type_credit_card.Checked);
            // ---------------------------------------------------------------------------------------------------------------
            // 상점본인인증
            // 본인인증용 실명
            m_obj_shop.manager_real_name = ctr_tbx_mananger_user_real_name.EditValue.ToString();
            // 본인인증용 전화번호
            m_obj_shop.manager_contact_num = ctr_tbx_mananger_contact_num.EditValue.ToString();
            // 본인인증용 생년월일
            m_obj_shop.manager_birthday_ymd = ctr_dte_mananger_birthday_ymd.DateTime.ToString("yyyyMMdd");
        }

        /// <summary>
        ///  DB로 저장할 객체의 변수 값 설정 주문관리 탭 - [주문 정보 설정].
        /// </summary>
        private void setDlgObjectData_Running_Option()
        {
            // 수주입력옵션 - 주문할인액사용.
            m_obj_shop_order_registration_setting.order_bind_option_flag = ctr_check_order_bind_option_flag.Checked ? (int)ObjShopOrderRegistrationSetting.ORDER_BIND_OPTION_FLAG.ORDER_BIND_DISCOUNT_COST : (int)ObjShopOrderRegistrationSetting.ORDER_BIND_OPTION_FLAG.DEFAULT; // 수주입력옵션 플래그
            // 주문할인액.
            m_obj_shop_order_registration_setting.order_bind_discount_cost = KnUtil.formatInt32FromMoneyFormat( ctr_tbx_order_bind_discount_cost.EditValue.ToString() );

            // 주문서출력사용
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL, ctr_check_shop_config_flag_export_excel.Checked);
            // 고객앱 광고/쿠폰 표시
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CUSTOMER_APP_ADVERTISEMENT, ctr_check_shop_config_flag_customer_app_advertisement.Checked);
            // 기사위탁수수료를 기사 현금으로 사용
            m_obj_shop.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CASH_ORDER_RECV_DRIVER_CASH, ctr_check_shop_config_flag_cash_order_recv_driver_cash.Checked);
            // 세금계산서 종류
            m_obj_shop.shop_tax_management_kind_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_tax_management_kind_cd));
        }

        /// <summary>
        ///  DB로 저장할 객체의 변수 값 설정 - [결제 옵션].
        /// </summary>
        private void setDlgObjectData_Pay_Option()
        {
            // VAN 여부
            m_obj_shop.setOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.VAN, ctr_check_van.Checked);
        }

        /// <summary>
        ///  저장버튼 이벤트.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // The save button only delegates. All permission checks, validation and saving happen
            // in objectSave.
            objectSave();
        }

        /// <summary>
        ///  객체 저장
        /// </summary>
        private void objectSave()
        {
            // 추가 권한이 없으면 저장 시도 할 수 없도록 합니다.
            if (           0 == m_obj_shop.shop_id
                && (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD) ) )
            {
                // A new shop (shop_id 0) needs SHOP_OBJ_ADD. Without it the method returns
                // silently, with no message and nothing copied from the controls.
                return;
            }
            // 편집 권한이 없으면 저장 시도 할 수 없도록 합니다.
            if (             0 < m_obj_shop.shop_id
                && (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT)) )
            {
                // A saved shop (shop_id above zero) needs SHOP_OBJ_EDIT, and also returns silently
                // without it.
                return;
            }

            // 기본 입력값 추출 및 설정.
            setDlgObjectData();

            // 데이터 유효성 검사.
            if (!isValidToSave())
            {
                // The control values have already been copied into m_obj_shop. The dialog stays
                // open after the validation message so the user can correct the input and save
                // again.
                return;
            }

            // The shop row is saved before any child rows, because the phone numbers and settings
            // below are keyed by the shop_id it returns.
            ObjProcedureResult obj_rtn = m_obj_shop.saveToDB();

            // A ResultCode of zero or less is a failure. An empty ResultMessage is replaced by a
            // generic failure text, and the dialog stays open.
            if (0 >= obj_rtn.ResultCode)
            {
                KnDevexpressFunc.showMessage(obj_rtn.ResultMessage == string.Empty ? "저장이 실패 하였습니다." : obj_rtn.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The returned ResultValue becomes shop_id. A new shop therefore gets its id here,
                // and a later retry in this dialog goes through the edit permission path.
                m_obj_shop.shop_id = (int)obj_rtn.ResultValue;
                // isOk records whether any child save reported a failure. Only a true value shows
                // the success message and closes the dialog.
                bool isOk = true;

                // The child saves run only for a positive id. With a non-positive id they are
                // skipped and isOk stays true.
                if (0 < m_obj_shop.shop_id)
                {
                    // shop_id로 반환 값이 들어오면 상점 추가, 업데이트 성공.
                    // 상점 주문관리 설정값 PK shop_id로 설정 후 저장 실행.
                    for (int i = 0; i < ctr_cbx_tel_num.Properties.Items.Count; i++)
                    {
                        if (ctr_cbx_tel_num.Properties.Items[i] != null)
                        {
                            // Each combo item is treated as a KnDevExpressComboItem, like the ones
                            // setShopTel adds. Its m_key holds the unformatted number.
                            KnDevexpressFunc.KnDevExpressComboItem obj_selected_fr_tel = (KnDevexpressFunc.KnDevExpressComboItem)ctr_cbx_tel_num.Properties.Items[i];
                            ObjProcedureResult tempObj_rtn;
                            // m_view_seq is the item's position in the combo, so three numbers are
                            // stored with sequences 0, 1 and 2 in the order shown.
                            tempObj_rtn = new ObjShopTel()
                            {
                                m_company_id = m_obj_shop.company_id,
                                m_shop_id = m_obj_shop.shop_id,
                                m_tel_num = obj_selected_fr_tel.m_key,
                                m_view_seq = i
                            }.saveToDB();

                            // A result counts as a failure only when it is not RESULT_OK and
                            // carries a non-empty message. The loop continues, so the remaining
                            // numbers are still saved and each failure shows its own message box.
                            if (tempObj_rtn.ResultCode != ObjProcedureResult.RESULT_OK && 0 < tempObj_rtn.ResultMessage.Length) // 실패 메시지가 있다면 출력.
                            {
                                isOk = false;
                                KnDevexpressFunc.showMessage(tempObj_rtn.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }

                    // The order registration setting is keyed by the shop id just returned, which
                    // for a new shop exists only after the shop save.
                    m_obj_shop_order_registration_setting.shop_id = m_obj_shop.shop_id;

                    obj_rtn = m_obj_shop_order_registration_setting.saveToDB_ShopObj();

                    if (obj_rtn.ResultCode != ObjProcedureResult.RESULT_OK && 0 < obj_rtn.ResultMessage.Length) // 실패 메시지가 있다면 출력.
                    {
                        isOk = false;
                        KnDevexpressFunc.showMessage(obj_rtn.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    // The PG setting also takes the new shop_id. Its extra_flag is read from the
                    // cash charge combo here, not in setDlgObjectData_Pay_Option.
                    m_obj_shop_payment_pg_setting.shop_id = m_obj_shop.shop_id;
                    m_obj_shop_payment_pg_setting.extra_flag = KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_cash_charge_company) );

                    obj_rtn = m_obj_shop_payment_pg_setting.saveToDB();

                    // This uses the same rule as the other child saves: it is reported only when
                    // the result is not OK and has a message.
                    if (ObjProcedureResult.RESULT_OK != obj_rtn.ResultCode && 0 < obj_rtn.ResultMessage.Length) // 실패 메시지가 있다면 출력.
                    {
                        isOk = false;
                        KnDevexpressFunc.showMessage(obj_rtn.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // After a partial failure the shop row is already saved but the dialog stays open.
                // Pressing save again updates that row instead of inserting a new one.
                if (isOk)
                {
                    KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // verifyStateCode is set to 1 only after every save succeeded.
                    m_obj_shop.verifyStateCode = 1;

                    // The delegate is optional and receives the saved shop_id, so a caller can
                    // refresh its list.
                    m_onChangeObjectDelegate?.Invoke(m_obj_shop.shop_id);

                    // DialogResult is set to OK before Close, so a caller that used ShowDialog
                    // sees OK.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        ///  데이터 저장 전 유효성 검사.
        /// </summary>
        /// <returns>true: 유효성 확인 성공, false: 유효성 확인 실패.</returns>
        private bool isValidToSave()
        {
            // 소속 대리점이 없을 경우 저장 불가 처리.
            if (m_obj_shop.company_id <= 0)
            {
                // The checks run in order and stop at the first failure, each showing one message.
                // company_id here is the one copied from m_obj_selected_company.
                KnDevexpressFunc.showMessage("저장 할 상점의 소속 대리점이 선택되지 않았습니다.", MessageBoxIcon.Hand);
                return false;
            }

            // 상점명 입력 여부.
            if (m_obj_shop.shop_name.Trim() == "")
            {
                // shop_name comes from m_obj_shop after setDlgObjectData. A whitespace-only name
                // is rejected.
                KnDevexpressFunc.showMessage("저장 할 상점명이 입력되지 않았습니다.", MessageBoxIcon.Hand);
                return false;
            }

            // 상점상태를 삭제로 지정 할 경우 확인창을 한 번 더 표시 해 줍니다.
            if (0 < m_obj_shop.shop_id && 9 == m_obj_shop.state_cd) // 삭제인 경우 최종 체크합니다.
            {
                // The prompt appears only for an already saved shop being set to state code 9. Any
                // answer other than Yes cancels the save.
                if (DialogResult.Yes != KnDevexpressFunc.showMessage("상점 상태 변경 시,\n삭제 상태로 변경 할 경우\n복구가 불가능 합니다.\n\n그래도 삭제 상태로 변경 하시겠습니까?"
                                                                    , "상태 변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return false;
                }
            }


            // 연락처 등록여부.
            if (ctr_cbx_tel_num.Properties.Items.Count < 1)
            {
                // At least one phone number item must be in the combo. These are the same items
                // objectSave later saves one by one.
                KnDevexpressFunc.showMessage("추가 된 전화번호가 없습니다.\n사용하실 전화번호를 추가해 주십시오.", MessageBoxIcon.Exclamation);
                return false;
            }

            // ID 입력여부.
            string login_id = ctr_tbx_login_id.Text.Trim();
            if (login_id == "")
            {
                KnDevexpressFunc.showMessage("로그인 아이디를 입력해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            if (login_id.Length < 4)
            {
                KnDevexpressFunc.showMessage("로그인 아이디는 최소 4글자 이상 입력 해 주십시오.", MessageBoxIcon.Exclamation);
                return false;
            }

            // 비밀번호 입력여부.
            if (this.ctr_tbx_login_pw.Text.Trim() == "")
            {
                KnDevexpressFunc.showMessage("로그인 비밀번호를 입력해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            if (this.ctr_tbx_login_pw.Text.Trim().Length < 4)
            {
                KnDevexpressFunc.showMessage("로그인 비밀번호는 최소 4글자 이상 입력 해 주십시오.", MessageBoxIcon.Exclamation);
                return false;
            }

            // 상호명 입력여부.
            if (this.ctr_tbx_biz_name.Text.Trim() == "")
            {
                KnDevexpressFunc.showMessage("상호명을 입력해주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            // 사업자번호 입력여부.
            if (this.ctr_tbx_biz_num.Text.Trim() == "")
            {
                KnDevexpressFunc.showMessage("사업자번호를 입력해주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            // 대표자 이름 입력여부.
            if (this.ctr_tbx_biz_ceo_name.Text.Trim() == "")
            {
                KnDevexpressFunc.showMessage("대표자명을 입력해주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            // 휴대폰 번호 여부
            if (this.ctr_tbx_mobile_num.Text.Trim() == "")
            {
                // A mobile number is required, even though fax and homepage are not checked.
                KnDevexpressFunc.showMessage("휴대전화번호를 입력해주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            // 가맹점 주소 입력 여부
            if (   m_obj_shop.locate_crypt_x == 0 
                || m_obj_shop.locate_crypt_y == 0  
                ||m_obj_shop.locate_address == "")
            {
                // An address counts as valid only when both coordinates are nonzero and the
                // address is not empty. setControlAddressData fills the coordinates when a map
                // result arrives, so typing an address alone leaves them as loaded.
                KnDevexpressFunc.showMessage("상점 주소가 올바르지 않습니다.\n[상점주소 찾기]를 통해 올바른 주소를 입력해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            /*
             * 원활한 계좌 이체를 위해, 계좌번호 검증 실행
             */
            if (!KnUtil.isAvailableWithdrawAccount(m_obj_shop.account_num))
            {
                // KnUtil.isAvailableWithdrawAccount judges the account number that
                // setDlgObjectData_Base copied from the text box.
                KnDevexpressFunc.showMessage("출금계좌를 확인하세요.", MessageBoxIcon.Hand);
                return false;
            }

            // 본인인증을 위한 실명 입력여부
            if (this.ctr_tbx_mananger_user_real_name.Text.Trim() == "")
            {
                KnDevexpressFunc.showMessage("본인인증용 실명을 입력해주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            // 본인인증을 위한 휴대폰 번호 여부
            string mananger_contact_num = this.ctr_tbx_mananger_contact_num.Text.Trim().Replace("-", "");
            // Hyphens are removed before the length check. For example, "010-123-4567" becomes 10
            // characters and passes, while "12-3456" becomes 6 and is rejected.
            if (mananger_contact_num == "" || mananger_contact_num.Length < 9)
            {
                KnDevexpressFunc.showMessage("본인인증용 휴대전화를 입력해주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            // DateTime.MinValue is treated as "no birthday chosen" in the date editor.
            if (this.ctr_dte_mananger_birthday_ymd.DateTime == DateTime.MinValue)
            {
                KnDevexpressFunc.showMessage("본인인증용 생년월일을 입력해주세요.", MessageBoxIcon.Exclamation);
                return false;
            }

            // Reaching this line means every check passed and nothing was cancelled at the
            // deletion prompt.
            return true;
        }

        /// <summary>
        ///  닫기버튼 이벤트.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancelling skips setDlgObjectData, so typed edits are not copied into m_obj_shop.
            // Address fields already written by setControlAddressData do stay on it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 주소 검색 콜백 함수
        /// </summary>
        private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
        {
            Model.ObjWebMapSearchResult obj_selected_map_result = null;

            // A null result, such as a closed search, is ignored. Anything else is cast to
            // ObjWebMapSearchResult, and the cast throws InvalidCastException for another type.
            if (null != _address_obj)
            {
                obj_selected_map_result = (Model.ObjWebMapSearchResult)_address_obj;

                setControlAddressData(  _pos_type
                                        ,obj_selected_map_result);
            }
        }

        /// <summary>
        /// 컨트롤의 주소 문자열 정보 설정.
        /// </summary>
        private void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _pos_type
                                          , Model.ObjWebMapSearchResult _data)
        {
            // 상점 위치가 선택된 경우에만 처리.
            if (FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS != _pos_type)
            {
                // Only ADDRESS results are used. Any other position type is dropped without
                // touching the shop or the controls.
                return;
            }

            // The result is written straight into m_obj_shop, not only into the controls. The
            // coordinates are set only here, and isValidToSave requires them to be nonzero.
            m_obj_shop.locate_address = _data.address;          // 주소(WEB_ADDRESS)
            m_obj_shop.locate_alternative_address = _data.road_address; // 도로명(road_address)
            m_obj_shop.locate_crypt_x = _data.x;                        // 위도.
            m_obj_shop.locate_crypt_y = _data.y;                        // 경도.
            // A name that was already typed is kept. The result's name fills the box only when the
            // box is empty.
            ctr_tbx_locate_name.Text = 
            ctr_tbx_locate_name.Text == "" ? _data.name : ctr_tbx_locate_name.Text; // 기존에 표기명이 입력되어 있으면 주소를 가져와도 유지되도록 수정
            // The text box is set to the same address because setDlgObjectData_Base later reads
            // locate_address back from this box.
            ctr_tbx_locate_address.Text = m_obj_shop.locate_address;

            // 3.3. 버튼 이미지 전환
            ctr_btn_map.ImageOptions.AllowGlyphSkinning = 
                (m_obj_shop.locate_crypt_x != 0 && m_obj_shop.locate_crypt_y != 0) ? DevExpress.Utils.DefaultBoolean.True: DevExpress.Utils.DefaultBoolean.False;
            
        }

        /// <summary>
        ///  폼의 위치가 이동되면.
        /// </summary>
        private void FormDlgShop_Move(object sender, EventArgs e)
        {
            // The map search form may not have been created yet, and then there is nothing to
            // move.
            if (this.m_form_map_search == null)
            {
                return;
            }
            
            // It is moved only while it has a handle and is visible, so a hidden or disposed form
            // is left alone.
            if (this.m_form_map_search.IsHandleCreated && this.m_form_map_search.Visible)
            {
                // The map window is placed flush against the dialog's right edge with the same
                // top. For example, a dialog at (100, 50) with width 800 puts it at (900, 50).
                int x = this.Location.X + this.Width;
                int y = this.Location.Y;

                this.m_form_map_search.Location = new System.Drawing.Point(x, y);
            }
        }
    }
}
