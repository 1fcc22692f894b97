/*
 * Response subclass with three bool flags and two URL strings, assetBundleDLUrl and
 * esGameServerUrl.
 */
namespace Talreria.Common.O.Response
{
    public class GetServiceStateResponse : Response
    {
        public bool esServiceState;
        public bool clientVersionValied;
        public bool iOSApply;
        public string assetBundleDLUrl;
        public string esGameServerUrl;
    }
}
