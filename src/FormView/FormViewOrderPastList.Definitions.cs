using System;
using System.Web;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// 데이터 조회시 필터 
        /// </summary>
        private class Filters
        {
            /// <summary>
            /// 조회기간 유형 : true(완료일시), false(오더일시)
            /// </summary>
            public bool closed_at_on { get; set; }

            /// <summary>
            /// 조회기간 시작일
            /// </summary>
            public DateTime from_ymd { get; set; }

            /// <summary>
            /// 조회기간 종료일
            /// </summary>
            public DateTime to_ymd { get; set; }

            /// <summary>
            /// 브랜드/소속구분 : 0(modelBase.company.company_role_cd.none), 
            /// 1(modelBase.company.company_role_cd.brand), 
            /// 2(modelBase.company.company_role_cd.delivery), 3(modelBase.company.company_role_cd.branch)
            /// </summary>
            public int company_role { get; set; }

            /// <summary>
            /// 소속대리점경로
            /// </summary>
            public string company_path { get; set; }

            /// <summary>
            /// 상태구분 : -99(주문상태전체), -1(취소), 10:접수, 20:요청, 25:배차, 30:픽업, 40:완료
            /// </summary>
            public int order_state_cd { get; set; }

            /// <summary>
            /// 배달구분 : -99(배달구분전체), 3(직렬배차), 20(픽업배달), 30(왕복배달), 40(퀵배달)
            /// </summary>
            public int order_type_cd { get; set; }

            /// <summary>
            /// 주문 플래그
            /// </summary>
            public int order_flag { get; set; }

            /// <summary>
            /// 가맹점구분
            /// </summary>
            public int shop_type { get; set; }

            /// <summary>
            /// 배달요금지불방법
            /// </summary>
            public int shop_cost_pay_type_cd { get; set; }

            /// <summary>
            /// 결제방법
            /// </summary>
            public int customer_pay_type_cd { get; set; }

            /// <summary>
            /// 후불현금전달
            /// </summary>
            public int customer_cash_forwarded { get; set; }

            /// <summary>
            /// 콜구분 : -99(콜구분전체), 22(즉시콜), 78(예약콜+반복예약콜)
            /// </summary>
            public int call_type { get; set; }

            /// <summary>
            /// 조회대상
            /// 접수정보 : modelBase.order.order.order_id, modelBase.order.order.order_num, modelBase.order.order.extern_order_id
            /// 가맹점정보 : modelBase.shop.shop.shop_id, modelBase.shop.shop.caller_id 
            /// 출발지정보 : modelBase.order.order_delivery.dpt_locate_name, modelBase.order.order_delivery.dpt_locate_address
            /// 도착지정보 : modelBase.order.order_delivery.arv_locate_name, modelBase.order.order_delivery.arv_locate_address, 
            /// modelBase.order.order_delivery.arv_person_tel_num. 콜메모 : modelBase.order.order.order_memo, modelBase.order.order_delivery.arv_locate_memo
            /// 기사정보 : modelBase.user.user.user_id, modelBase.user.user.nickname, modelBase.user.user_device.device_num
            /// 기사소속정보 : 소속대리점번호(modelBase.company.company.company_id), 소속대리점명(modelBase.company.company.company_name)
            /// </summary>
            public string search_type { get; set; }

            /// <summary>
            /// 조회값
            /// </summary>
            public string search_value { get; set; }
        }

        /// <summary>
        /// 기본 조회 데이터 항목
        /// </summary>
        private class DefinedColumns
        {
            /// <summary>
            /// 일련번호
            /// </summary>
            public const string dispaly_index = "순번";

            /// <summary>
            /// 콜ID
            /// </summary>
            public const string order_id = "콜ID";

            /// <summary>
            /// 접수일
            /// </summary>
            public const string order_biz_date = "접수일";

            /// <summary>
            /// 콜번호
            /// </summary>
            public const string order_num = "콜번호";

            /// <summary>
            /// 배달구분
            /// 배달구분. 20(픽업배달ERP), 30(왕복배달퀵), 40(배송지ERP), 50(물류센터ERP), 55(물류센터QUICK), 60(스토어ERP), 70(매장QUICK), 80(제안배송)]
            /// </summary>
            public const string order_type_cd = "배달구분";

            /// <summary>
            /// 콜구분
            /// 콜 군(group). 12(신규콜+1회예약콜), 13(반복예약콜), 17(회원등록콜), 20(배달요청콜)]
            /// 콜 종류(kind). 0(regular), 11(신규콜), 12(1회예약콜), 13(반복예약콜),  17(회원등록콜), 20(배달요청콜)
            /// </summary>
            public const string call_type = "콜구분";

            /// <summary>
            /// 경과
            /// 접수/요청/배차 후 경과시간(분)
            /// </summary>
            public const string elapsed_time = "경과";

            /// <summary>
            /// 상태
            /// 주문상태. 5(예약대기), 7(주문요청), 10(브랜드대리점접수),  15(브랜드대리점배차), 20(배달대행사요청), 25(배달대행사배차),  30(픽업), 40(배달완료), 50(취소),  60(CRM이관데이터)],
            /// </summary>
            public const string state_cd = "상태";

            /// <summary>
            /// 주문채널 : 콜접수 채널명
            /// </summary>
            public const string reg_user_login_id = "주문채널";

            /// <summary>
            /// 주문채널콜번호 : 타 주문채널 대리점의 콜번호(신규주문채널시 통신속도 향상을 위해 넣어둠)
            /// </summary>
            public const string extern_data_string = "주문채널콜번호";

            /// <summary>
            /// 브랜드대리점 ID
            /// </summary>
            public const string brand_company_id = "브랜드대리점ID";

            /// <summary>
            /// 브랜드대리점명
            /// </summary>
            public const string brand_company_name = "브랜드대리점명";

            /// <summary>
            /// 가맹점ID
            /// </summary>
            public const string shop_id = "가맹점ID";

            /// <summary>
            /// 가맹점구분
            /// 가맹점업종. 10(공용), 20(일반), 30(약국), 40(카페), 50(퀵서비스), 51(별표.퀵서비스), 60(치킨), 70(중식), 80(피자),]
            /// </summary>
            public const string shop_type = "가맹점구분";

            /// <summary>
            /// 소속 배달대리점ID
            /// </summary>
            public const string shop_company_id = "소속대리점ID";

            /// <summary>
            /// 소속 배달대리점명
            /// </summary>
            public const string company_name = "소속대리점명";

            /// <summary>
            /// 가맹점명
            /// </summary>
            public const string shop_name = "가맹점명";

            /// <summary>
            /// 가맹점 전화
            /// </summary>
            public const string caller_id = "가맹점전화";

            /// <summary>
            /// 기사ID
            /// </summary>
            public const string driver_id = "기사ID";

            /// <summary>
            /// 기사닉네임
            /// </summary>
            public const string driver_name = "기사닉네임";

            /// <summary>
            /// 단말기번호(Android, iPhone, PC)
            /// </summary>
            public const string driver_device_num = "단말기번호";

            /// <summary>
            /// 기사소속 ID
            /// </summary>
            public const string driver_company_id = "소속대리점ID";

            /// <summary>
            /// 기사소속 대리점명
            /// </summary>
            public const string driver_company_name = "소속대리점명";

            /// <summary>
            /// 출발지명
            /// </summary>
            public const string dpt_locate_name = "출발지명";

            /// <summary>
            /// 출발지주소
            /// </summary>
            public const string dpt_locate_address = "출발지주소";

            /// <summary>
            /// 도착지명
            /// </summary>
            public const string arv_locate_name = "도착지명";

            /// <summary>
            /// 도착지주소
            /// </summary>
            public const string arv_locate_address = "도착지주소";

            /// <summary>
            /// 도착지상세
            /// </summary>
            public const string arv_locate_memo = "도착지상세";

            /// <summary>
            /// 도착지 전화
            /// </summary>
            public const string arv_person_tel_num = "도착지전화";

            /// <summary>
            /// 배달요금
            /// 가맹점별 배달요금제 계산요금
            /// </summary>
            public const string shop_cost = "배달요금";

            /// <summary>
            /// 할증 요금 제목
            /// </summary>
            public const string extra_cost = "(할증요금)";

            /// <summary>
            /// 상품가격 할증요금/기본요금, 과적
            /// </summary>
            public const string goods_price_extra_cost = "과적할증";

            /// <summary>
            /// 평일 할증요금/기본요금, 과적할증
            /// </summary>
            public const string weekday_extra_cost = "";

            /// <summary>
            /// 시간별 할증요금/기본요금, 시간할증
            /// </summary>
            public const string time_extra_cost = "시간할증";

            /// <summary>
            /// 날씨별 할증요금/기본요금, 날씨할증
            /// </summary>
            public const string weather_extra_cost = "날씨할증";

            /// <summary>
            /// 픽업시간 주간~야간 할증요금
            /// </summary>
            public const string pickup_extra_cost = "";

            /// <summary>
            /// 데커레이션 할증요금
            /// </summary>
            public const string something_extra_cost = "";

            /// <summary>
            /// 배달요금세액. shop_cost의 10% 금액
            /// </summary>
            public const string shop_cost_tax_amount = "부가세";

            /// <summary>
            /// 배달요금지원금액(부가세별도)
            /// </summary>
            public const string shop_cost_company_support_amount = "지원요금";

            /// <summary>
            /// 기사 페널티지원 금액
            /// </summary>
            public const string driver_penalty_amount = "페널티지원요금";

            /// <summary>
            /// 배달요금 지불 구분(콜비선불/콜비후불/콜비월결제/직접결제). 10(콜비선불/주문시불), 20(콜비월결제)- 가맹점월결제, 21(콜비월결제)-본사월결제,],]
            /// </summary>
            public const string shop_cost_pay_type_cd = "배달요금지불방법";

            /// <summary>
            /// 배달요금제
            /// </summary>
            public const string shop_cost_memo = "요금제";

            /// <summary>
            /// 기사 배달완료건별 콜수수료(선불기준). 기본 500원
            /// </summary>
            public const string driver_order_fee = "기사콜수수료";

            /// <summary>
            /// 기사 원천세(shop_cost의 3.3%)
            /// </summary>
            public const string shop_cost_tax_withholding_amount = "원천세";

            /// <summary>
            /// 기사 고용보험료 : 정산 시 계산 반영
            /// </summary>
            public const string driver_employment_fee = "고용보험료";

            /// <summary>
            /// 기사 산재보험료 : 정산 시 계산 반영
            /// </summary>
            public const string driver_accident_insurance_amount = "산재보험료";

            /// <summary>
            /// 가맹점  배달완료건별 배달수수료(상품금액)
            /// </summary>
            public const string customer_cost = "상품금액";

            /// <summary>
            /// 배달비 선결제
            /// </summary>
            public const string customer_prepaid_payment = "선결제";

            /// <summary>
            /// 배달비 카드결제
            /// </summary>
            public const string customer_card_payment = "카드";

            /// <summary>
            /// 배달비 현금결제
            /// </summary>
            public const string customer_cash_payment = "현금";

            /// <summary>
            /// 가맹점 배달완료건별 배달수수료 결제방법
            /// 결제방법. 0(없음), 1(현금), 2(카드)
            /// </summary>
            public const string customer_pay_type_cd = "결제방법";

            /// <summary>
            /// 후불현금전달 : 현금으로 결제된 건을 배달비(shop_cost_payment_step_items.btob_payment_amount)로 전달,]
            /// </summary>
            public const string customer_cash_forwarded = "후불현금전달";

            /// <summary>
            /// 합결제내역
            /// </summary>
            public const string customer_pay_step_memo = "결제내역";

            /// <summary>
            /// 예약
            /// </summary>
            public const string date_1 = "예약";
            /// <summary>
            /// 접수
            /// </summary>
            public const string date_2 = "접수";
            /// <summary>
            /// 요청
            /// </summary>
            public const string date_3 = "요청";
            /// <summary>
            /// 배차
            /// </summary>
            public const string date_4 = "배차";
            /// <summary>
            /// 픽업
            /// </summary>
            public const string date_5 = "픽업";
            /// <summary>
            /// 완료
            /// </summary>
            public const string date_6 = "완료";

            /// <summary>
            /// 취소일시 : 주왕복콜 주 콜만 이관 시 취소일시 보관용
            /// </summary>
            public const string date_7 = "취소일시";

            /// <summary>
            /// 취소자ID : 주왕복콜 주 콜만 이관 시 취소자ID 보관용
            /// </summary>
            public const string cancel_user_login_id = "취소자ID";

            /// <summary>
            /// 취소내용 : 주왕복콜 주 콜만 이관 시 취소내용 보관용
            /// </summary>
            public const string cancel_reason = "취소내용";
        }
    }
}
