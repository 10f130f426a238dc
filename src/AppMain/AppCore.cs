/*
 * Runs the desktop client's start-up and holds its app-wide state through one lazily created
 * instance. InitializeInstance reads a brand code from a file beside the executable and maps it to
 * a tenant. It then asks a tenant service for the REST, file and remote-help base URLs and
 * compares the server's app version with the running one to choose Update or Login mode.
 * SetAppMode swaps the ApplicationContext's main form for that mode, and ProceedToNextMode moves
 * None to Login and Login or Update to Main. After login, LoadAppCoreBaseData fills the managers,
 * cancel reasons and clock offset that other code reads through this class. The settings copy held
 * here is overwritten with tenant URLs, so the apiSslUrl-based URL properties and the Legacy and
 * RealName clients depend on that step having run first.
 */
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Manager;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using Calvezo.Api.Legacy;
using Calvezo.Api.RealName;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Windows.Forms;

#pragma warning disable 1591

namespace BelleNor.CompanyUserPc.AppMain
{
    public class AppCore
    {
        /// <summary>
        /// Set only by SetAppMode, and read by ProceedToNextMode to choose the next mode.
        /// </summary>
        public AppCore.ApplicationLaunchMode CurrentAppMode { get; private set; }
        /// <summary>
        /// Read from the per-login "map_type" setting when Main mode starts, where 0 gives KAKAO.
        /// Until then it holds the enum default, which is also KAKAO.
        /// </summary>
        public AppCore.MapVendor MapType { get; private set; }
        private ApplicationContext _appContext;
        private bool _isUseoneClick;
        /// <summary>
        /// 0 means no driver is chosen, and it is forced back to 0 whenever one-click use is turned
        /// off.
        /// </summary>
        private int _oneClickDriverId;
        /// <summary>
        /// Clock offset from the time server, treated as milliseconds by LocalDateTime. It is 0
        /// when the server could not be reached.
        /// </summary>
        private int _ntpServerOffset;
        /// <summary>
        /// Set from is_allow_low_version == 1 in AcquireAppMode and handed to the update dialog.
        /// </summary>
        private bool _updateSkipPossible;
        private ObjCompanyOperatingState _loginCompanyOperatingState;
        private ObjCompany _loginUserCompany;
        private MgrCompany _companyManager;
        private MgrLocate _locateMananger;
        private MgrCompanyOrderShare _companyOrderShareManager;
        private MgrCompanyOrderObtainShop _companyOrderObtainShopManager;
        private Legacy _legacyApi;
        private RealName _realNameApi;
        private PersonalVerification _personalVerification;
        private ISessionManager _sessionManager;
        private static AppCore _instance;
        public AppCore.TenantType AppTenantType { get; private set; } = AppCore.TenantType.HERO_DELIVERY;
        public string AppVersion
        {
            get
            {
                return Application.ProductVersion;
            }
        }
        public string AppTitle
        {
            get
            {
                return this.AppTenantType.GetApplicationTitle();
            }
        }
        public string AppCopyright
        {
            get
            {
                return this.AppTenantType.GetApplicationCopyRights();
            }
        }
        public string AppProduct
        {
            get
            {
                // Only dev, qa and stage pass through. Any other value, including a missing key,
                // gives an empty string, which LoadVersionInfo reads as "no suffix in the
                // User-Agent".
                string str = this._appSettings["appProduct"];
                if (str == "dev" || str == "qa" || str == "stage")
                    return this._appSettings["appProduct"];
                return "";
            }
        }
        public DateTime LocalDateTime
        {
            get
            {
                // Example: with an offset of 1500, a local clock reading of 10:00:00.000 gives
                // 10:00:01.500.
                return DateTime.Now.AddMilliseconds((double)this._ntpServerOffset);
            }
        }
        public int GridLayoutVersion
        {
            get
            {
                return Consts.GridLayoutVersion;
            }
        }
        public string WebRestApiSslUrl
        {
            get
            {
                // Reads the settings copy, so after RefreshTenantUrlInfo this is the tenant's
                // b_rest value rather than the configured one.
                return this._appSettings["apiSslUrl"];
            }
        }
        public string UpdateNoticeUrl { get; private set; } = "";
        public string RemoteHelperUrl { get; private set; } = "";
        public string WebMapUrl
        {
            get
            {
                // The page depends on MapType, and a value other than KAKAO or NAVER yields an
                // empty string. The driver-control and location URLs below follow the same rule.
                switch (this.MapType)
                {
                    case AppCore.MapVendor.KAKAO:
                        return this.WebRestApiSslUrl + "/" + "legacy/statics/map/pc_map_kakao.html";
                    case AppCore.MapVendor.NAVER:
                        return this.WebRestApiSslUrl + "/" + "legacy/statics/map/pc_map_naver.html";
                    default:
                        return "";
                }
            }
        }
        public string WebMapDriverControlUrl
        {
            get
            {
                switch (this.MapType)
                {
                    case AppCore.MapVendor.KAKAO:
                        return this.WebRestApiSslUrl + "/" + "legacy/statics/map/pc_map_kakao_driver_control.html";
                    case AppCore.MapVendor.NAVER:
                        return this.WebRestApiSslUrl + "/" + "legacy/statics/map/pc_map_naver_driver_control.html";
                    default:
                        return "";
                }
            }
        }
        public string WebMapLocationUrl
        {
            get
            {
                switch (this.MapType)
                {
                    case AppCore.MapVendor.KAKAO:
                        return this.WebRestApiSslUrl + "/" + "legacy/statics/map/pc_map_kakao_location.html";
                    case AppCore.MapVendor.NAVER:
                        return this.WebRestApiSslUrl + "/" + "legacy/statics/map/pc_map_naver_location.html";
                    default:
                        return "";
                }
            }
        }
        public string WebMapAreaCostUrl
        {
            get
            {
                // Unlike the other map pages, this one does not depend on MapType.
                return this.WebRestApiSslUrl + "/" + "legacy/statics/map/pc_map_kakao_area_cost.html";
            }
        }
        public string VanUploadFileUrl
        {
            get
            {
                return this.WebRestApiSslUrl + "/" + "legacy/saveVanReqFile";
            }
        }
        public string VanAttacheFileUrl
        {
            get
            {
                return this.WebRestApiSslUrl + "/" + "legacy/loadVanReqFile";
            }
        }
        public string AppNoticeUrl
        {
            get
            {
                // The skin name is URL-encoded, so "Sharp Plus" becomes "Sharp+Plus". Before Main
                // mode sets a skin, the query ends in "skin=" with no value.
                return this.WebRestApiSslUrl + "/" + "legacy/statics/dashboard/index.html?skin=" + (object)HttpUtility.UrlEncode(this._skinName);
            }
        }
        public string ApplicationBrandCode { get; private set; } = "";
        public string ApplicationBrandCodeSub { get; private set; } = "";
        public string TelServerKey { get; set; } = "";
        /// <summary>
        /// Set in SetAppMode's Main branch to the DevExpress skin applied there, and then sent to
        /// the notice page.
        /// </summary>
        private string _skinName = "";
        /// <summary>
        /// The three update fields are filled by AcquireAppMode only when an update is needed, and
        /// read by SetAppMode when it builds the update dialog.
        /// </summary>
        private string _updateUrl = "";
        private string _updateKey = "";
        private string _updateVersion = "";
        /// <summary>
        /// Private copy of the configured app settings. RefreshTenantUrlInfo writes apiSslUrl and
        /// downUrl into it without changing the configuration values themselves.
        /// </summary>
        private readonly NameValueCollection _appSettings;
        /// <summary>
        /// Created once and never replaced here, so properties that read it see default field
        /// values until login code fills them.
        /// </summary>
        private ObjLoginUser _loginUser = new ObjLoginUser();
        private List<ObjOrderCancelReason> _orderCancelReasonList = new List<ObjOrderCancelReason>();
        public int IEVersion
        {
            get
            {
                // Each read creates and disposes a WebBrowser control just to get its major
                // version number.
                using (WebBrowser webBrowser = new WebBrowser())
                    return webBrowser.Version.Major;
            }
        }
        public FormMain MainForm { get; private set; }
        public bool OneClickDriverUse
        {
            get => this._isUseoneClick;
            set
            {
                // Turning one-click off also resets the chosen driver ID to 0. The today-order
                // list is told only when the main form and the list exist and the list already has
                // a window handle.
                this._isUseoneClick = value;
                if (!this._isUseoneClick)
                    this._oneClickDriverId = 0;
                if (this.MainForm == null || this.MainForm.ORDER_TODAY_LIST == null || !this.MainForm.ORDER_TODAY_LIST.IsHandleCreated)
                    return;
                this.MainForm.ORDER_TODAY_LIST.setOneClickChange(this._isUseoneClick);
            }
        }
        public int OneClickDriverID
        {
            get => this._oneClickDriverId;
            set => this._oneClickDriverId = value;
        }
        public ObjLoginUser LoginUser => this._loginUser;
        public ObjCompanyOperatingState LoginCompanyOperatingState
        {
            get
            {
                // Created empty on first read, so callers never get null.
                if (this._loginCompanyOperatingState == null)
                    this._loginCompanyOperatingState = new ObjCompanyOperatingState();
                return this._loginCompanyOperatingState;
            }
        }
        public ObjCompany LoginCompanyObj
        {
            get
            {
                // The company is looked up with the login company ID and cached once non-null. A
                // null result is looked up again on the next read.
                if (this._loginUserCompany == null)
                    this._loginUserCompany = this.CompanyManager.getCompany(this.LoginUserCompanyID);
                return this._loginUserCompany;
            }
        }
        /// <summary>
        /// These accessors fall back to "" or 0 only if _loginUser is null, which the field
        /// initializer prevents here.
        /// </summary>
        public string LoginKey => this._loginUser?.m_login_unique_key ?? "";
        public int LoginUserCompanyID => this._loginUser == null ? 0 : this._loginUser.m_company_id;
        public string LoginUserCompanyName => this._loginUser?.m_company_name ?? "";
        public string SyncServerIP => this._loginUser?.m_sync_server_ip ?? "";
        public int SyncServerPort => this._loginUser == null ? 0 : this._loginUser.m_sync_server_port;
        public List<ObjOrderCancelReason> ContainerOrderCancelReason => this._orderCancelReasonList;
        public MgrCompany CompanyManager
        {
            get
            {
                // Each manager property below creates its object on first use and returns that
                // same object afterwards.
                if (this._companyManager == null)
                    this._companyManager = new MgrCompany();
                return this._companyManager;
            }
        }
        public MgrLocate LocateManager
        {
            get
            {
                if (this._locateMananger == null)
                    this._locateMananger = new MgrLocate();
                return this._locateMananger;
            }
        }
        public MgrCompanyOrderShare CompanyOrderShareManager
        {
            get
            {
                if (this._companyOrderShareManager == null)
                    this._companyOrderShareManager = new MgrCompanyOrderShare();
                return this._companyOrderShareManager;
            }
        }
        public MgrCompanyOrderObtainShop CompanyOrderObtainShopManager
        {
            get
            {
                if (this._companyOrderObtainShopManager == null)
                    this._companyOrderObtainShopManager = new MgrCompanyOrderObtainShop();
                return this._companyOrderObtainShopManager;
            }
        }
        public Legacy LegacyApi
        {
            get
            {
                // The client is built on first use with the apiSslUrl value at that moment. If it
                // is read before RefreshTenantUrlInfo, it keeps the configured base address for
                // the life of this instance. RealNameApi caches the same way.
                if (this._legacyApi == null)
                    this._legacyApi = new Legacy(new HttpClient()
                    {
                        BaseAddress = new Uri(this._appSettings["apiSslUrl"] + "/legacy")
                    });
                return this._legacyApi;
            }
        }
        public RealName RealNameApi
        {
            get
            {
                if (this._realNameApi == null)
                    this._realNameApi = new RealName(new HttpClient()
                    {
                        BaseAddress = new Uri(this._appSettings["apiSslUrl"] + "/realname")
                    });
                return this._realNameApi;
            }
        }
        public PersonalVerification PersonalVerification
        {
            get
            {
                // Uses personalVerificationUrl when that setting exists, otherwise a built-in base
                // address. This value is not replaced by the tenant lookup.
                if (this._personalVerification == null)
                    this._personalVerification = new PersonalVerification(new HttpClient()
                    {
                        BaseAddress = new Uri(this._appSettings["personalVerificationUrl"] ?? "https://thirdparty-api.calvezo.example/")
                    });
                return this._personalVerification;
            }
        }
        public ISessionManager SessionManager
        {
            get
            {
                if (this._sessionManager == null)
                    this._sessionManager = (ISessionManager)new SessionManager();
                return this._sessionManager;
            }
        }
        /// <summary>
        /// Lets callers check for the instance without creating it, since reading Instance always
        /// creates one.
        /// </summary>
        public static bool IsInstanceCreated => AppCore._instance != null;
        public static AppCore Instance
        {
            get
            {
                // Created on first read. After Deinitialize clears the field, the next read builds
                // a new AppCore, which copies the configured settings again.
                if (AppCore._instance == null)
                    AppCore._instance = new AppCore();
                return AppCore._instance;
            }
        }
        private AppCore()
        {
            // Copying lets tenant URLs replace entries for this instance only, and a fresh
            // instance starts again from the configured values.
            this._appSettings = new NameValueCollection(ConfigurationManager.AppSettings);
        }
        private void Deinitialize()
        {
            // Removes the temp_export folder under the startup path with all its contents, then
            // drops the singleton. If Delete throws, the field is not cleared.
            DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(Application.StartupPath, "temp_export"));
            if (directoryInfo.Exists)
                directoryInfo.Delete(true);
            AppCore._instance = null;
        }
        public void LoadAppCoreBaseData()
        {
            // Each step uses LoginKey or the login company ID, so this call belongs after login
            // has filled LoginUser.
            this.CompanyManager.loadData(this.LoginKey);
            this.LocateManager.loadData(this.LoginKey);
            this.CompanyOrderShareManager.loadListFromDB(this.LoginUserCompanyID);
            this.CompanyOrderObtainShopManager.loadListFromDB(this.LoginUserCompanyID);
            this.loadOrderCancelReason();
            this.RefreshLocalTimeOffset();
        }
        private void loadOrderCancelReason()
        {
            // Cleared first, so a failed connection, an empty table or an exception leaves the
            // list empty rather than stale.
            this._orderCancelReasonList.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (!connection.openDB())
                        return;
                    connection.addParameter("login_key", this.LoginKey);
                    DataTable table = connection.execDatatableProcedure("ccp_OrderCancelReason_List");
                    if (table == null || table.Rows.Count <= 0)
                        return;
                    ObjProcedureResult objProcedureResult = new ObjProcedureResult();
                    objProcedureResult.setResult(table);
                    // A message box appears only when the result is not OK and carries a message.
                    // A non-OK result with an empty message falls through, and its rows are still
                    // read as reasons.
                    if (objProcedureResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(objProcedureResult.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        foreach (DataRow row in (InternalDataCollectionBase)table.Rows)
                        {
                            ObjOrderCancelReason orderCancelReason = new ObjOrderCancelReason();
                            orderCancelReason.setObj(row);
                            // Rows with a negative cancel_type_code are skipped.
                            if (orderCancelReason.cancel_type_code >= 0)
                                this._orderCancelReasonList.Add(orderCancelReason);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // detectException is called with _isShow false, so a failure here produces no
                // message.
                AppCore.detectException(ex.Message, false, false);
            }
        }
        public void RefreshLocalTimeOffset()
        {
            try
            {
                // Uses the ntpServer setting, or time.windows.com when that setting is absent.
                ObjSynchronizationTime synchronizationTime = new ObjSynchronizationTime(this._appSettings["ntpServer"] ?? "time.windows.com");
                // A failed Connect gives an offset of 0, so LocalDateTime falls back to the plain
                // local clock.
                this._ntpServerOffset = synchronizationTime.Connect() ? synchronizationTime.LocalClockOffset : 0;
            }
            catch (Exception ex)
            {
                this._ntpServerOffset = 0;
                AppCore.detectException(ex.Message, false, false);
            }
        }
        public ApplicationContext InitializeInstance(bool _is_debug = false)
        {
            // The steps run in a fixed order: brand code, tenant type, tenant URLs, then version
            // check. A null return means no form should run. A missing or blank brand file shows
            // two messages: E201 from LoadApplicationBrandCode, then E102 here.
            if (!this.LoadApplicationBrandCode())
            {
                KnDevexpressFunc.showMessage("설치된 파일이 손상(E102)되었습니다. 프로그램을 재설치 해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            string brandCode = this.ApplicationBrandCode;
            // The trimmed brand code must exactly equal one tenant's ApplicationTenantKey
            // attribute. Otherwise E103 is shown and start-up stops.
            if (brandCode == EnumHelper.GetApplicationTenantKey(AppCore.TenantType.HERO_DELIVERY))
            {
                this.AppTenantType = AppCore.TenantType.HERO_DELIVERY;
            }
            else if (brandCode == EnumHelper.GetApplicationTenantKey(AppCore.TenantType.NORLEMEX))
            {
                this.AppTenantType = AppCore.TenantType.NORLEMEX;
            }
            else if (brandCode == EnumHelper.GetApplicationTenantKey(AppCore.TenantType.INFRA))
            {
                this.AppTenantType = AppCore.TenantType.INFRA;
            }
            else
            {
                KnDevexpressFunc.showMessage("설치된 파일이 손상(E103)되었습니다. 프로그램을 재설치 해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            this.RefreshTenantUrlInfo();
            // RemoteHelperUrl is set only when a tenant lookup returns all three URLs, so an empty
            // value here means both lookups failed.
            if (string.IsNullOrWhiteSpace(this.RemoteHelperUrl))
                return null;
            // None means the version check failed or more than one copy is running. In that case
            // start-up ends with a null context.
            AppCore.ApplicationLaunchMode _app_mode = this.AcquireAppMode();
            return _app_mode == AppCore.ApplicationLaunchMode.None ? null : this.SetAppMode(_app_mode);
        }
        private AppCore.ApplicationLaunchMode AcquireAppMode()
        {
            AppCore.AppVersionInfo versionInfo = this.LoadVersionInfo(this.ApplicationBrandCode);
            // An empty version covers a failed request, an empty body, and a reply without
            // app_version_new.
            if (string.IsNullOrEmpty(versionInfo.app_version_new))
            {
                KnDevexpressFunc.showMessage("업데이트 정보가 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return AppCore.ApplicationLaunchMode.None;
            }
            // This is plain string equality, so any difference from Application.ProductVersion,
            // higher or lower, leads to the update path.
            if (versionInfo.app_version_new == this.AppVersion)
                return AppCore.ApplicationLaunchMode.Login;
            string processName = Process.GetCurrentProcess().ProcessName;
            string mainModule = Process.GetCurrentProcess().MainModule.FileName;
            // Counts processes with this process name and executable path, the current one
            // included. A count above 1 means another copy is open, and the update is refused.
            if (((IEnumerable<Process>)Process.GetProcesses()).Where<Process>((Func<Process, bool>)(i => i.ProcessName == processName && i.MainModule.FileName == mainModule)).Count<Process>() > 1)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("Ver." + versionInfo.app_version_new);
                stringBuilder.AppendLine("현재 관리자 프로그램이 2개 이상 실행 중 입니다.");
                stringBuilder.AppendLine("실행중인 프로그램을 닫고 업데이트 해주세요.");
                KnDevexpressFunc.showMessage(stringBuilder.ToString(), "업데이트 안내", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return AppCore.ApplicationLaunchMode.None;
            }
            // These values reach the update dialog later, through SetAppMode's Update branch.
            this._updateUrl = this.WebRestApiSslUrl + "/" + "legacy/object";
            this._updateKey = this.ApplicationBrandCode;
            this._updateVersion = versionInfo.app_version_new;
            this._updateSkipPossible = versionInfo.is_allow_low_version == 1;
            return AppCore.ApplicationLaunchMode.Update;
        }

        private AppCore.AppVersionInfo LoadVersionInfo(
          string _app_key)
        {
            AppCore.AppVersionInfo appVersionInfo = new AppCore.AppVersionInfo();
            // Calls the legacy object endpoint with the stored procedure named in the __pr header
            // and the brand key in __ak. The timeout is 9 seconds.
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/legacy/object", (object)this.WebRestApiSslUrl));
            httpWebRequest.Method = "GET";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            // Example: title T and version 1.2.3 give "T/1.2.3", and with AppProduct qa the value
            // becomes "T/1.2.3-qa".
            httpWebRequest.UserAgent = string.IsNullOrEmpty(this.AppProduct) ? string.Format("{0}/{1}", (object)this.AppTitle, (object)this.AppVersion) : string.Format("{0}/{1}-{2}", (object)this.AppTitle, (object)this.AppVersion, (object)this.AppProduct);
            httpWebRequest.Headers.Add("__pr", "ccp_Application_GetAppVersion");
            httpWebRequest.Headers.Add("__ak", _app_key);
            httpWebRequest.Timeout = 9000;
            try
            {
                string s = string.Empty;
                using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
                    s = new StreamReader(response.GetResponseStream()).ReadToEnd();
                if (!string.IsNullOrEmpty(s))
                {
                    JObject jobject = (JObject)JsonConvert.DeserializeObject(s);
                    appVersionInfo.app_version_new = jobject["app_version_new"]?.ToString() ?? "";
                    // A missing is_allow_low_version is read as "0", so skipping the update stays
                    // off unless the server sends 1.
                    appVersionInfo.is_allow_low_version = KnUtil.parseInt32(jobject["is_allow_low_version"]?.ToString() ?? "0");
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and an empty AppVersionInfo is returned.
                // AcquireAppMode then reports that as bad update data.
                KnDevexpressFunc.showMessage("버전 정보를 가져오지 못했습니다.\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return appVersionInfo;
        }
        private void RefreshTenantUrlInfo()
        {
            // The brand code is URL-encoded because it goes into the uak query parameter.
            string _app_key = WebUtility.UrlEncode(AppCore.Instance.ApplicationBrandCode);
            string appSetting1 = this._appSettings["apiTenantUrl"];
            AppCore.TenantInfo _tenant_info;
            // The primary tenant URL is tried first, and apiTenantUrlSub only if it fails. A reply
            // counts only when b_rest, b_files and b_remote are all non-blank.
            if (this.RequestTenantInfo(appSetting1, _app_key, out _tenant_info) && !string.IsNullOrWhiteSpace(_tenant_info.b_rest) && !string.IsNullOrWhiteSpace(_tenant_info.b_files) && !string.IsNullOrWhiteSpace(_tenant_info.b_remote))
            {
                this._appSettings["apiSslUrl"] = _tenant_info.b_rest;
                this._appSettings["downUrl"] = _tenant_info.b_files;
                this.RemoteHelperUrl = _tenant_info.b_remote;
            }
            else
            {
                string str = this._appSettings["apiTenantUrlSub"];
                if (this.RequestTenantInfo(str, _app_key, out _tenant_info) && !string.IsNullOrWhiteSpace(_tenant_info.b_rest) && (!string.IsNullOrWhiteSpace(_tenant_info.b_files) && !string.IsNullOrWhiteSpace(_tenant_info.b_remote)))
                {
                    this._appSettings["apiSslUrl"] = _tenant_info.b_rest;
                    this._appSettings["downUrl"] = _tenant_info.b_files;
                    this.RemoteHelperUrl = _tenant_info.b_remote;
                }
                else
                {
                    KnDevexpressFunc.showMessage("테넌트 정보를 불러오는데 실패했습니다.");
                    // Application.Exit returns to this method, and RemoteHelperUrl stays empty, so
                    // InitializeInstance returns null right after.
                    Application.Exit();
                }
            }
        }
        private bool RequestTenantInfo(string baseUrl, string appKey, out AppCore.TenantInfo tenantInfo)
        {
            // The lts parameter carries the current tick count, so each request URL differs, for
            // example base/rest/where?uak=KEY&lts=TICKS.
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/rest/where?uak={1}&lts={2}", (object)baseUrl, (object)appKey, (object)DateTime.Now.Ticks));
            httpWebRequest.Method = "GET";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest.Timeout = 9000;
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        // A reply without b_rest counts as a failure here. The other two URLs are
                        // checked by the caller.
                        AppCore.TenantInfo tenantInfo1 = JsonConvert.DeserializeObject<AppCore.TenantInfo>(streamReader.ReadToEnd());
                        if (string.IsNullOrWhiteSpace(tenantInfo1.b_rest))
                        {
                            tenantInfo = null;
                            return false;
                        }
                        tenantInfo = tenantInfo1;
                        return true;
                    }
                }
            }
            catch
            {
                // Any exception returns false with a null tenantInfo. This includes a timeout, a
                // non-success status that GetResponse throws for, or a reply that deserializes to
                // null.
                tenantInfo = null;
                return false;
            }
        }
        private bool LoadApplicationBrandCode()
        {
            string path = Path.Combine(Application.StartupPath, "DevExtraEnviroment.XData.bin");
            if (!File.Exists(path))
            {
                KnDevexpressFunc.showMessage("설치된 파일이 손상(E201)되었습니다. 프로그램을 재설치 해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Only the first line is used, trimmed, and an empty file or a blank first line counts
            // as damaged.
            string s = File.ReadLines(path).FirstOrDefault<string>();
            if (string.IsNullOrWhiteSpace(s))
            {
                KnDevexpressFunc.showMessage("설치된 파일이 손상(E201)되었습니다. 프로그램을 재설치 해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            this.ApplicationBrandCode = s.Trim();
            return true;
        }
        public ApplicationContext SetAppMode(
          AppCore.ApplicationLaunchMode _app_mode)
        {
            // One ApplicationContext is kept for the whole run, and only its MainForm is swapped.
            if (this._appContext == null)
                this._appContext = new ApplicationContext();
            // The previous form is kept so it can be closed after the new one is assigned.
            // ApplicationContext stops watching a form once it is replaced, so closing the old
            // form after the swap does not end the message loop.
            Form mainForm = this._appContext.MainForm;
            switch (_app_mode)
            {
                case AppCore.ApplicationLaunchMode.Login:
                    this.CurrentAppMode = AppCore.ApplicationLaunchMode.Login;
                    this._appContext.MainForm = new FormDlgLogin(null);
                    break;
                case AppCore.ApplicationLaunchMode.Update:
                    this.CurrentAppMode = AppCore.ApplicationLaunchMode.Update;
                    this._appContext.MainForm = new FormDlgUpdate(null, this._updateUrl, this._updateKey, this._updateVersion, this._updateSkipPossible, this.UpdateNoticeUrl);
                    break;
                case AppCore.ApplicationLaunchMode.Main:
                    ModelDevice modelDevice = new ModelDevice();
                    this._skinName = "";
                    int num = 0;
                    switch (this.AppTenantType)
                    {
                        case AppCore.TenantType.HERO_DELIVERY:
                            // Every tenant branch reads the same per-login skin_mode setting, with
                            // a default of 0.
                            num = modelDevice.readConfigInt("PROGRAM_SETUP", this._loginUser.m_login_id, "skin_mode", 0);
                            break;
                        case AppCore.TenantType.NORLEMEX:
                            num = modelDevice.readConfigInt("PROGRAM_SETUP", this._loginUser.m_login_id, "skin_mode", 0);
                            break;
                        case AppCore.TenantType.INFRA:
                            num = modelDevice.readConfigInt("PROGRAM_SETUP", this._loginUser.m_login_id, "skin_mode", 0);
                            break;
                        default:
                            num = modelDevice.readConfigInt("PROGRAM_SETUP", this._loginUser.m_login_id, "skin_mode", 0);
                            break;
                    }
                    // The number maps to SkinMode, whose Description is the DevExpress skin name:
                    // 0 gives Foggy, 1 Sharp and 2 Sharp Plus. A blank description falls back to
                    // Foggy.
                    string description = EnumHelper.GetDescription((AppCore.SkinMode)num);
                    this._skinName = string.IsNullOrWhiteSpace(description) ? "Foggy" : description;
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(this._skinName);
                    // By enum order, map_type 0 is KAKAO and 1 is NAVER.
                    this.MapType = (AppCore.MapVendor)modelDevice.readConfigInt("PROGRAM_SETUP", this._loginUser.m_login_id, "map_type", 0);
                    this.CurrentAppMode = AppCore.ApplicationLaunchMode.Main;
                    FormMain formMain = new FormMain();
                    this._appContext.MainForm = formMain;
                    // MainForm is set only in this branch, so it stays null until Main mode first
                    // starts, which OneClickDriverUse checks for.
                    this.MainForm = formMain;
                    break;
                case AppCore.ApplicationLaunchMode.None:
                    this.CurrentAppMode = AppCore.ApplicationLaunchMode.None;
                    // With no main form nothing is shown below, but the previous form is still
                    // hidden and closed.
                    this._appContext.MainForm = null;
                    break;
                case AppCore.ApplicationLaunchMode.Exit:
                    this.CurrentAppMode = AppCore.ApplicationLaunchMode.Exit;
                    // Exit returns before the shared hide, close and show steps, so the current
                    // form stays open.
                    return this._appContext;
            }
            mainForm?.Hide();
            mainForm?.Close();
            // The new form is shown only after the previous one has been hidden and closed.
            this._appContext?.MainForm?.Show();
            return this._appContext;
        }
        public void ProceedToNextMode()
        {
            // Main and Exit fall to the default branch and move to None.
            switch (this.CurrentAppMode)
            {
                case AppCore.ApplicationLaunchMode.None:
                    this.SetAppMode(AppCore.ApplicationLaunchMode.Login);
                    break;
                case AppCore.ApplicationLaunchMode.Login:
                    this.SetAppMode(AppCore.ApplicationLaunchMode.Main);
                    break;
                case AppCore.ApplicationLaunchMode.Update:
                    this.SetAppMode(AppCore.ApplicationLaunchMode.Main);
                    break;
                default:
                    this.SetAppMode(AppCore.ApplicationLaunchMode.None);
                    break;
            }
        }
        /// <summary>
        /// Deinitialize runs before the restart so temp_export is removed. A failure in that
        /// cleanup is discarded and the restart still runs.
        /// </summary>
        public void Restart()
        {
            try
            {
                this.Deinitialize();
            }
            catch
            {
            }
            Application.Restart();
        }
        /// <summary>
        /// Same cleanup as Restart. A failed cleanup is discarded and Application.Exit is still
        /// called.
        /// </summary>
        public void Exit()
        {
            try
            {
                this.Deinitialize();
            }
            catch
            {
            }
            Application.Exit();
        }
        /// <summary>
        /// Each tenant's icon is looked up by resource name, and an unknown tenant gives null.
        /// AppBrandRibbonIconImage below follows the same rule.
        /// </summary>
        public Icon AppBrandIcon
        {
            get
            {
                switch (this.AppTenantType)
                {
                    case AppCore.TenantType.HERO_DELIVERY:
                        return (Icon)BelleNor.CompanyUserPc.Properties.Resources.ResourceManager.GetObject("ic_launcher_1");
                    case AppCore.TenantType.NORLEMEX:
                        return (Icon)BelleNor.CompanyUserPc.Properties.Resources.ResourceManager.GetObject("ic_launcher_2");
                    case AppCore.TenantType.INFRA:
                        return (Icon)BelleNor.CompanyUserPc.Properties.Resources.ResourceManager.GetObject("ic_launcher_3");
                    default:
                        return null;
                }
            }
        }
        public Image AppBrandRibbonIconImage
        {
            get
            {
                switch (this.AppTenantType)
                {
                    case AppCore.TenantType.HERO_DELIVERY:
                        return BelleNor.CompanyUserPc.Properties.Resources.icon_ribon_1;
                    case AppCore.TenantType.NORLEMEX:
                        return BelleNor.CompanyUserPc.Properties.Resources.icon_ribon_2;
                    case AppCore.TenantType.INFRA:
                        return BelleNor.CompanyUserPc.Properties.Resources.icon_ribon_3;
                    default:
                        return null;
                }
            }
        }
        /// <summary>
        /// Nothing happens unless _isShow is true, in which case the message goes to
        /// KnDevexpressFunc.detectException.
        /// </summary>
        public static void detectException(string _message, bool _isShow = false, bool _isSaveLog = false)
        {
            if (_isShow)
                KnDevexpressFunc.detectException(_message, true, false);
        }
        private class Consts
        {
            /// <summary>
            /// Exposed to other code through the GridLayoutVersion property.
            /// </summary>
            public const int GridLayoutVersion = 1;
            public const string AppBrandInfoFileName = "DevExtraEnviroment.XData.bin";
            public class Url
            {
                public const string NtpServer = "time.windows.com";
                public const string AppNotice = "legacy/statics/dashboard/index.html";
                public const string WebMapKakao = "legacy/statics/map/pc_map_kakao.html";
                public const string WebMapKakaoDriverControl = "legacy/statics/map/pc_map_kakao_driver_control.html";
                public const string WebMapKakaoLocation = "legacy/statics/map/pc_map_kakao_location.html";
                public const string WebMapKakaoAreaCost = "legacy/statics/map/pc_map_kakao_area_cost.html";
                public const string WebMapNaver = "legacy/statics/map/pc_map_naver.html";
                public const string WebMapNaverDriverControl = "legacy/statics/map/pc_map_naver_driver_control.html";
                public const string WebMapNaverLocation = "legacy/statics/map/pc_map_naver_location.html";
                public const string VanUploadFile = "legacy/saveVanReqFile";
                public const string VanAttachFile = "legacy/loadVanReqFile";
            }
        }
        /// <summary>
        /// Member order fixes the stored skin_mode numbers, so reordering changes which skin a
        /// saved value loads.
        /// </summary>
        public enum SkinMode
        {
            [Description("Foggy")]
            [BelleNor.CompanyUserPc.Attributes.EnumDisplayName("라이트 모드")]
            LIGHT,
            [Description("Sharp")]
            [BelleNor.CompanyUserPc.Attributes.EnumDisplayName("그레이 모드")]
            GRAY,
            [Description("Sharp Plus")]
            [BelleNor.CompanyUserPc.Attributes.EnumDisplayName("다크 모드")]
            DARK,
        }
        /// <summary>
        /// Bits of the level-1 company's config flag (LoginUser.m_company_lev_1_config_flag) that
        /// deeper levels read. VAN use takes the bit that ObjCompany.COMPANY_CONFIG_FLAG skips.
        /// </summary>
        public enum COMPANY_LEV_1_CONFIG_FLAG
        {
            MASK_VAN_USE = 32768,
            MASK_COMPANY_MOVE = (int)ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY,
        }
        /// <summary>
        /// None is 0, and ProceedToNextMode maps it to Login.
        /// </summary>
        public enum ApplicationLaunchMode
        {
            None,
            Update,
            Login,
            Main,
            Exit,
        }
        public enum MapVendor
        {
            KAKAO,
            NAVER,
        }
        // 오더 창이 처음 여는 탭 (default_order_dlg_tab_type)
        public enum OrderDlgType { DELIVERY_NORMAL_ORDER, }
        public enum TenantType
        {
            [Description("영웅배송")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationTenantKey("<HERO_DELIVERY_APP_KEY>")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationTitle("CalvezoCompanyPC")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationCopyRights("(C)Eltelor Inc.")]
            HERO_DELIVERY = 1,
            [Description("딜리온")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationTenantKey("<NORLEMEX_APP_KEY>")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationTitle("NorlemexCompanyPC")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationCopyRights("(C)NORLEMEX Inc.")]
            NORLEMEX = 2,
            [Description("인프라")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationTenantKey("<INFRA_APP_KEY>")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationTitle("InfraCompanyPC")]
            [BelleNor.CompanyUserPc.Attributes.ApplicationCopyRights("(C)Infra Inc.")]
            INFRA = 3,
        }
        /// <summary>
        /// LoadVersionInfo fills only app_version_new and is_allow_low_version, and the other
        /// properties keep their defaults.
        /// </summary>
        public class AppVersionInfo
        {
            public string app_version_new { get; set; }
            public int app_version { get; set; }
            public int is_allow_low_version { get; set; }
            public string down_url { get; set; }
            public string down_relative_path { get; set; }
            public string down_file_name { get; set; }
        }
        /// <summary>
        /// Filled from the tenant service's JSON, where b_rest, b_files and b_remote become
        /// apiSslUrl, downUrl and RemoteHelperUrl. A JSON null replaces the "" defaults with null,
        /// and the blank checks treat both the same way.
        /// </summary>
        public class TenantInfo
        {
            public string b_name { get; set; } = "";
            public string b_tel { get; set; } = "";
            public string b_copy { get; set; } = "";
            public string b_rest { get; set; } = "";
            public string b_files { get; set; } = "";
            public string b_remote { get; set; } = "";
            public string b_notify { get; set; } = "";
        }
    }
}
