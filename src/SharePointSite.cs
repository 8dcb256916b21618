using System;

namespace CYROMEX.SharePoint.CAML.Client
{
    /// <summary>
    /// One SharePoint site: holds the proxy of its Lists web service, under the site's URL and
    /// with the default or the given credentials.
    /// </summary>
    public class SharePointSite
    {
        private ListWSS.Lists _listsWSS = null;

        public SharePointSite(string uriVirtualServer)
            : this(uriVirtualServer, System.Net.CredentialCache.DefaultCredentials)
        {
        }

        public SharePointSite(string uriVirtualServer, string userName, string password, string domain)
            : this(uriVirtualServer, new System.Net.NetworkCredential(userName, password, domain))
        {
        }

        private SharePointSite(string uriVirtualServer, System.Net.ICredentials credentials)
        {
            this._listsWSS = new ListWSS.Lists();
            this._listsWSS.Url = uriVirtualServer + "/_vti_bin/lists.asmx";
            this._listsWSS.Credentials = credentials;
        }

        public ListWSS.Lists ListsWSS
        {
            get
            {
                return this._listsWSS;
            }
        }
    }
}
