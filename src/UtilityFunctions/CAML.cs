using System;
using System.Globalization;
using System.Xml;

namespace CYROMEX.UtilityFunctions
{
    /// <summary>
    /// Saved CAML files and the date format that CAML values take.
    /// </summary>
    public static class CAML
    {
        /// <summary>
        /// yyyy-MM-ddTHH:mm:ssZ from the value's own fields, without time-zone conversion.
        /// </summary>
        public static string CreateISO8601DateTimeFromSystemDateTime(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Loads a saved CAML file. The attributes of its first Connection element fill the
        /// arguments; an absent attribute leaves its argument as it was.
        /// </summary>
        public static XmlDocument OpenCAMLFile(string path, ref string connectionType, ref string uriVirtualServer, ref bool isCustomCredentials, ref string userName, ref string password, ref string domain, ref string listName, ref string listGuid)
        {
            XmlDocument camlDocument = new XmlDocument();
            camlDocument.Load(path);

            XmlElement connection = (XmlElement)camlDocument.SelectSingleNode("//Connection");
            if (connection != null)
            {
                string customCredentials = null;
                ReadAttribute(connection, "Type", ref connectionType);
                ReadAttribute(connection, "Url", ref uriVirtualServer);
                ReadAttribute(connection, "CustomCredentials", ref customCredentials);
                ReadAttribute(connection, "UserName", ref userName);
                ReadAttribute(connection, "Password", ref password);
                ReadAttribute(connection, "Domain", ref domain);
                ReadAttribute(connection, "ListName", ref listName);
                ReadAttribute(connection, "ListGuid", ref listGuid);
                if (customCredentials != null)
                {
                    isCustomCredentials = bool.Parse(customCredentials);
                }
            }

            return camlDocument;
        }

        private static void ReadAttribute(XmlElement connection, string attributeName, ref string value)
        {
            if (connection.HasAttribute(attributeName))
            {
                value = connection.GetAttribute(attributeName);
            }
        }
    }
}
