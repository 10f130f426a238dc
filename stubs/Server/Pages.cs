// Stand-in for the company's back-end: the plain pages under legacy/statics (dashboard, maps).
// The map pages draw no map; they list what the client sends through the script functions it
// calls (InvokeScript), so the client's calls find the functions they name.
using System.Net;

namespace ServerStandIn
{
    internal static class Pages
    {
        /// <summary>
        /// The functions the client calls on the map pages.
        /// </summary>
        private static readonly string[] s_map_functions =
        {
            "setCenter", "addMarker", "addPolygon", "setCircle", "startAreaSelect",
            "addDriver", "changeDriver", "hideDriver", "setDriverInfo",
            "setDriverOrderLines", "setShopOrderLines", "setLocateList", "setLocateCircle"
        };

        private static readonly string[] s_map_clear_functions =
        {
            "clearAllObject", "clearDrivers", "clearLocateList",
            "setDriverOrderLineClear", "setShopOrderLineClear", "setShopOneOrderLineClear"
        };

        public static string MapPage(string _name)
        {
            string functions = "";
            foreach (string name in s_map_functions)
            {
                functions += "function " + name + "() { show('" + name + "', arguments); return true; }\n";
            }
            foreach (string name in s_map_clear_functions)
            {
                functions += "function " + name + "() { clearList(); show('" + name + "', arguments); return true; }\n";
            }
            return "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">\n"
                + "<title>" + WebUtility.HtmlEncode(_name) + "</title>\n"
                + "<style>body{font-family:sans-serif;font-size:12px;margin:8px;background:#eef2ee}ul{padding-left:16px}</style>\n"
                + "<script type=\"text/javascript\">\n"
                + "function show(name, args) {\n"
                + "  var list = document.getElementById('calls'); if (!list) return;\n"
                + "  var parts = []; for (var i = 0; i < args.length; i++) parts.push(String(args[i]));\n"
                + "  var item = document.createElement('li'); item.appendChild(document.createTextNode(name + '(' + parts.join(', ') + ')'));\n"
                + "  list.appendChild(item);\n"
                + "}\n"
                + "function clearList() { var list = document.getElementById('calls'); if (list) list.innerHTML = ''; }\n"
                + functions
                + "</script></head>\n<body>\n<h3>지도 (" + WebUtility.HtmlEncode(_name) + ")</h3>\n"
                + "<p>지도 서비스 대신 표시되는 화면입니다.</p>\n<ul id=\"calls\"></ul>\n</body></html>\n";
        }

        public static string DashboardPage(string _skin)
        {
            return "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">\n"
                + "<title>공지사항</title>\n"
                + "<style>body{font-family:sans-serif;font-size:13px;margin:12px}</style></head>\n"
                + "<body>\n<h3>공지사항</h3>\n<p>새 공지사항이 없습니다.</p>\n"
                + "<p style=\"color:#888\">skin: " + WebUtility.HtmlEncode(_skin) + "</p>\n</body></html>\n";
        }
    }
}
