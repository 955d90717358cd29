/*
 * Reads ApiBaseUrl from appSettings with trailing slashes trimmed, so Authenticate appends
 * /api/Authenticate. A missing setting gives just that path.
 */
using System.Configuration;

namespace Talnero
{
    public static class URLManagement
    {
        public static string ApiBaseUrl
        {
            get { return (ConfigurationManager.AppSettings["ApiBaseUrl"] ?? "").TrimEnd('/'); }
        }

        public static string Authenticate
        {
            get { return ApiBaseUrl + "/api/Authenticate"; }
        }
    }
}
