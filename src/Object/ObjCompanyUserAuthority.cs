using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Holds an operator's permission bits plus a mask that limits which bits can count. Both
    /// arrays have a fixed length and are only cleared or overwritten, never replaced.
    /// </summary>
    public class ObjCompanyUserAuthority
    {
        /// <summary>
        /// 40 bytes give 320 bits, so every TYPE value must stay below 320, and bit numbers loaded
        /// from the permission tree must stay below that limit as well. Raising the length also
        /// changes the size of the permission arrays in ObjCompanyUserAuthorityLevel.
        /// </summary>
        public const int AUTHORITY_DATA_LEN = 40;//*8==320//권한gui에 추가하는 항목이 320개를 넘어가면 m_authority_data[], m_authority_mask[] 배열길이를 늘려줘야 함 //앱운영 중에도 권한 추가 가능한 구조반영.

        /// <summary>
        /// A bit here must be 1 before the matching bit in m_authority_data counts, so a zero byte
        /// turns off all eight permissions it covers.
        /// </summary>
        public byte[] m_authority_mask = new byte[AUTHORITY_DATA_LEN];//0 : unmasking, 권한비트 복호화된 상태로 저장
        public byte[] m_authority_data = new byte[AUTHORITY_DATA_LEN];//0 : secure masking, 권한 비트 마스킹 진행하지 않은 상태로 저장

        /// <summary>
        /// 로그인 사용자의 권한 레벨(authority_level_id, ObjCompanyUser.AUTHORITY_LEVEL 과 같은 코드).
        /// </summary>
        public enum AUTHORITY_LEVEL
        {
            DOO_SHOP = 44,                 // 프랜차이즈관리
            LEVEL_45_MIDDLE_MANAGER = 45,  // 본사관리
            COMPANY_ADMIN = 45,
        }

        /// <summary>
        /// Each value is a bit number, not a flag value: value / 8 picks the byte and value % 8
        /// picks the bit. For example, ORDER_ALLOCATION = 36 is byte 4, bit 4. Values need not be
        /// contiguous, but no two may share a number.
        /// </summary>
        public enum TYPE
        {
            HOME_TAB = 10,//홈 탭 사용 
              HOME_PAGE = 11,//홈 페이지
              HOME_SHOP_NOTIFY_EDIT = 12,//가맹점 공지사항 수정
              ORDER_TAB = 30,//오더 탭 사용
              ORDER_OBJ_LIST = 31,//오더관리 조회
              ORDER_OBJ_ADD = 32,//오더관리 추가
              ORDER_OBJ_EDIT = 33,//오더관리 편집
              ORDER_OBJ_STATE_CHANGE = 34,//오더관리 상태변경
              ORDER_EXCEL_EXPORT = 35,//오더관리 엑셀파일 생성
              ORDER_ALLOCATION = 36,//물량배차
              ORDER_DRIVER_CONTROL = 37,//물량배차_배차정보변경(기사)
              ORDER_DRIVER_RUN = 38,//물량배차_배차진행
              ORDER_CALL_LIST = 39,//물량배차_배차입력(강제콜)
              ORDER_ONE_CLICK_DRIVER = 40,//원클릭 배차
              ORDER_POSITION_MANAGEMENT = 41,//위치관리
              ORDER_CALL_STATE = 42,//콜인현황
              ORDER_FEE_LIST = 43,//할증내역
              ORDER_MESSAGE_TO_DRIVER = 44,//기사 쪽지 보내기
              ORDER_MESSAGE_FROM_DRIVER = 45,//기사 쪽지 받기
              ORDER_MESSAGE_TO_SHOP = 46,//가맹점 쪽지 보내기
              ORDER_MESSAGE_FROM_SHOP = 47,//가맹점 쪽지 받기
              ORDER_WAITING_CALL_LIST = 48,//대기콜 목록
              SHOP_COST_COMPANY_SUPPORT_AMOUNT_USE = 49,//가맹점 물량비용 법인지원금 사용
              DRIVER_TAB = 60,//기사관리 탭 사용
              DRIVER_OBJ_LIST = 61,//기사관리 조회
              DRIVER_OBJ_ADD = 62,//기사관리 추가
              DRIVER_OBJ_EDIT = 63,//기사관리 편집
              DRIVER_OBJ_STATE_CHANGE = 64,//기사관리 상태변경
              DRIVER_EXCEL_EXPORT = 65,//기사관리 엑셀파일 생성
              DRIVER_LOG_LIST = 66,//로그관리
              DRIVER_REPORT_LIST = 67,//매출보고서
              DRIVER_CASH_EDIT = 68,//매출금 편집
              DRIVER_CASH_TONGJANG = 69,//매출금 통장테이블
              DRIVER_GROUP_SETUP = 70,//매출보고서-그룹설정
              DRIVER_MILEAGE_EDIT = 71,//마일리지 편집
              DRIVER_MILEAGE_TONGJANG = 72,//마일리지 통장테이블
              DRIVER_SHOP_DENY_LIST = 73,//상점거부,재오더 거부목록
              DRIVER_REPORT_DETAIL_LIST = 74,//매출보고서-기사정산목록
              DRIVER_LOGINID_EDIT = 75,//기사로그인ID편집
              DRIVER_DEDUCT_PRIVATE_LIST = 76,//보험,공제료 등록목록
              DRIVER_DEDUCT_PRIVATE_SETUP = 77,//보험,공제료 등록관리
              SHOP_TAB = 90,//가맹점 탭 사용
              SHOP_OBJ_LIST = 91,//가맹점 조회
              SHOP_OBJ_ADD = 92,//가맹점 추가
              SHOP_OBJ_EDIT = 93,//가맹점 편집
              SHOP_OBJ_STATE_CHANGE = 94,//가맹점 상태변경
              SHOP_EXCEL_EXPORT = 95,//가맹점 엑셀파일 생성
              SHOP_CASH_TONGJANG = 96,//가맹점 매출금 통장테이블
              SHOP_LOG_LIST = 97,//로그관리
              SHOP_CARD_REQUEST = 98,//가맹점 결재내역
              SHOP_GROUP_SETUP = 99,//가맹점 그룹설정
              SHOP_FC_MENU_SETUP = 100,//가맹점 fc메뉴설정
              SHOP_DELIVERY_SETUP = 101,//가맹점 배송지설정
              SHOP_CALL_SETUP = 102,//가맹점 오더설정
              SHOP_CASH_EDIT = 103,//매출금 편집
              SHOP_MILEAGE_EDIT = 104,//마일리지 편집
              SHOP_MILEAGE_TONGJANG = 105,//마일리지 통장테이블
              SHOP_REPORT_LIST = 106,//매출보고서
              SHOP_REPORT_DETAIL_LIST = 107,//가맹점정산목록
              SHOP_CASH_CHARGE_COMPANY = 108,//가맹점 정산금충전
              SHOP_EXTERN_ORDER_SETTING = 109,//연동관리
              COMPANY_USER_TAB = 120,//운영자관리 탭 사용
              COMPANY_USER_OBJ_LIST = 121,//운영자관리 조회
              COMPANY_USER_OBJ_ADD = 122,//운영자관리 추가
              COMPANY_USER_OBJ_EDIT = 123,//운영자관리 편집
              COMPANY_USER_OBJ_STATE_CHANGE = 124,//운영자관리 상태변경
              COMPANY_USER_EXCEL_EXPORT = 125,//운영자관리 엑셀파일 생성
              COMPANY_USER_AUTHORITY_SETUP = 126,//운영자별 권한설정
              COMPANY_USER_CERTIFY_SETUP = 127,//운영자 승인페이지를 위한 설정
              COMPANY_TAB = 150,//법인관리 탭 사용
              COMPANY_OBJ_LIST = 151,//법인관리 조회
              COMPANY_OBJ_ADD = 152,//법인관리 추가
              COMPANY_OBJ_EDIT = 153,//법인관리 편집
              COMPANY_OBJ_STATE_CHANGE = 154,//법인관리 상태변경
              COMPANY_EXCEL_EXPORT = 155,//법인관리 엑셀파일 생성
              COMPANY_CASH_TONGJANG = 156,//법인관리 통장테이블
              COMPANY_CERTIFY_PC_SETUP = 157,//기기인증설정 - 운영자pc
              COMPANY_CERTIFY_MOBILE_SETUP = 158,//기기인증설정 - 가맹점 및 기사모바일
              COMPANY_CALL_SHARE_SETUP = 159,//법인설정 - 콜공유설정
              COMPANY_DELIVERY_SETUP = 160,//법인설정 - 배송항목설정
              COMPANY_SHOP_CALL_SETUP = 161,//법인설정 - 가맹접 호출 설정
              COMPANY_CASH_EDIT = 162,//법인관리 - 매출금 편집
              COMPANY_CASH_REQUEST = 163,//법인정산 - 청구서 생성
              COMPANY_CASH_REQUEST_LIST = 164,//법인정산 - 청구서 목록
              COMPANY_TAX_REPORT = 165,//법인정산 - 세무신고
              COMPANY_REPORT_LIST = 166,//법인보고서 - 보고서 요약
              COMPANY_REPORT_DETAIL_LIST = 167,//법인보고서 - 보고서 상세
              COMPANY_CASH_AMOUNT = 168,//지점정산 - 총판명세조회,
              COMPANY_VAN_COMPANY_EDIT = 169,//지점 - VAN사 편집
              COMPANY_SHARE_ORDER = 170,//지점 - 본사 - 콜공유
              COMPANY_ALL_STATE_LIST = 171,//지점 - 운영상태조회
              COMPANY_DEDUCT_PRIVATE_LIST = 172,//지점 - 보험,공제료 등록목록
              COMPANY_DEDUCT_PRIVATE_SETUP = 173,//지점 - 보험,공제료 등록관리
              COMPANY_LIMIT_WITHDRAW_SETUP = 174,//지점설정 - 출금제한영
              NOTICE_TAB = 180,//공지사항 탭 사용
              NOTICE_OBJ_COMPANY_LIST = 181,//공지사항 본사 조회
              NOTICE_OBJ_SHOP_LIST = 182,//공지사항 가맹점 조회
              NOTICE_OBJ_DRIVER_LIST = 183,//공지사항 기사 조회
              NOTICE_OBJ_COMPANY_ADD = 184,//공지사항 본사 추가
              NOTICE_OBJ_SHOP_ADD = 185,//공지사항 가맹점 추가
              NOTICE_OBJ_DRIVER_ADD = 186,//공지사항 기사 추가
              NOTICE_OBJ_COMPANY_EDIT = 187,//공지사항 본사 편집
              NOTICE_OBJ_SHOP_EDIT = 188,//공지사항 가맹점 편집
              NOTICE_OBJ_DRIVER_EDIT = 189,//공지사항 기사 편집
              NOTICE_EXCEL_EXPORT = 190,//공지사항 엑셀 파일 생성
              SHOP_CUSTOMER_TAB = 210,//가맹점 고객관리 탭 사용
              SHOP_CUSTOMER_OBJ_LIST = 211,//가맹점 고객관리 조회
              SHOP_CUSTOMER_OBJ_ADD = 212,//가맹점 고객관리 추가
              SHOP_CUSTOMER_OBJ_EDIT = 213,//가맹점 고객관리 편집
              SHOP_CUSTOMER_EXCEL_EXPORT = 214,//가맹점 고객관리 엑셀파일 생성
              FRANCHISE_TAB = 230,//가맹본사 탭 사용
              FRANCHISE_CASH_MOVE = 231,//가맹본사 매출금 이체
              FRANCHISE_ORDER_EDIT = 232,//가맹본사 연동오더 편집
              BACKOFFICE_TAB = 270,//BackOffice 탭 사용
              BACKOFFICE_EXTERN_SHOP_MAPPING_SETUP = 271,//상점매핑관리
              BACKOFFICE_FRANCHISE_ORDER_LIST = 272,//연동오더
              BACKOFFICE_EXPORT_EXCEL_LOG_LIST = 273,//엑셀 출력로그
              GROUP_TAB = 300,//그룹 권한설정 탭 사용
              GROUP_COMPANY_USER_AUTHORITY_LEVEL = 301,//그룹 권한설정 - 지점운영자
              GROUP_PROGRAM_MANAGEMENT = 302,//그룹 권한설정 - 앱 Ver 관리
              GROUP_SYSTEM_API = 303,//그룹 권한설정 - FENRELOR 개발API
              GROUP_VACCOUNT_LIST = 304,//그룹 권한설정 - 가상계좌목록
              GROUP_VACCOUNT_MANAGEMENT = 305,//그룹 권한설정 - 가상계좌관리
              
        }

        public ObjCompanyUserAuthority() { initObj(); }
        public void initObj()
        {
            System.Array.Clear(m_authority_mask, 0, m_authority_mask.Length);
            System.Array.Clear(m_authority_data, 0, m_authority_data.Length);
        }
        /// <summary>
        /// Both arrays are cleared first, so a null or short input leaves the bytes not covered at
        /// zero, which means no permission. Bytes beyond AUTHORITY_DATA_LEN are dropped.
        /// </summary>
        public void setAuthorityData( byte[] _authority_mask, byte[] _authority_data )
        {
            initObj();
            if (_authority_mask != null)
            {
                System.Array.Copy(_authority_mask, m_authority_mask, System.Math.Min(_authority_mask.Length, m_authority_mask.Length));
            }
            if (_authority_data != null)
            {
                System.Array.Copy(_authority_data, m_authority_data, System.Math.Min(_authority_data.Length, m_authority_data.Length));
            }
        }
        /// <summary>
        /// With no mask given, every bit is enabled, so the data array alone decides each
        /// permission.
        /// </summary>
        public void setAuthorityData( byte[] _authority_data )
        {
            for( int i = 0; i < m_authority_mask.Length; ++i )
            {
                m_authority_mask[i] = 0b1111_1111;
            }
            System.Array.Clear(m_authority_data, 0, m_authority_data.Length);
            if (_authority_data != null)
            {
                System.Array.Copy(_authority_data, m_authority_data, System.Math.Min(_authority_data.Length, m_authority_data.Length));
            }
        }
        /// <summary>
        /// Returns the live array, so changes a caller makes to it change this object.
        /// </summary>
        public byte[] getAuthorityData()
        {
            return m_authority_data;
        }
        public bool isHaveAuthority( TYPE _authority_type )
        {
            int type_num = (int)_authority_type;
            // Bits 0 to 319 are accepted. Any TYPE value outside that range is treated as not
            // granted rather than indexing past the array.
            if( 0 > type_num || 8 * m_authority_data.Length <= type_num)
            {
                return false;
            }
            return isHaveAuthority(type_num);
        }
        /// <summary>
        /// Has no range check of its own. A bit number of 320 or more, or a negative one, makes the
        /// array index fail.
        /// </summary>
        public bool isHaveAuthority(int _bit_num)
        {
            // The mask is checked before the data, so a granted data bit with a cleared mask bit
            // still returns false.
            if (false == isHaveMask(_bit_num))
            {
                return false;
            }
            int byte_pos = _bit_num / 8;
            int bit_pos = _bit_num % 8;
            int have_bit = ((m_authority_data[byte_pos] >> bit_pos) & 0x01);
            return 1 == have_bit;
        }
        public bool isHaveMask( int _bit_num )
        {
            int byte_pos = _bit_num / 8;
            int bit_pos = _bit_num % 8;
            int have_bit = ((m_authority_mask[byte_pos] >> bit_pos) & 0x01);
            return 1 == have_bit;
        }
        /// <summary>
        /// Changes only the data array. Setting a bit whose mask bit is 0 has no effect on
        /// isHaveAuthority.
        /// </summary>
        public void setHaveAuthority(int _bit_num, bool _is_have )
        {
            int byte_pos = _bit_num / 8;
            int bit_pos = _bit_num % 8;
            byte src_byte = m_authority_data[byte_pos];
            byte des_byte = src_byte;
            if ( _is_have )
            {
                des_byte = (byte)(src_byte | (0x01 << bit_pos));
            }
            else
            {
                // XOR with 0xFF inverts the single-bit mask. For bit_pos 3 that gives 0b1111_0111,
                // which clears only bit 3.
                des_byte = (byte)(src_byte & (0b1111_1111 ^ (0x01 << bit_pos)));
            }
            m_authority_data[byte_pos] = des_byte;
        }
        /// <summary>
        /// The new value is the opposite of the effective permission, mask included. A masked-out
        /// bit therefore always becomes set, and the method returns true.
        /// </summary>
        public bool setToggleAuthority(int _bit_num)
        {
            bool is_have = (false == isHaveAuthority(_bit_num));
            setHaveAuthority(_bit_num, is_have);
            return is_have;
        }
    }
}
