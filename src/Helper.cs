/*
 * Wraps the SharePoint Lists web service for one list. Each Helper holds a server URL, a list
 * name, optional credentials and an optional CAML XmlDocument, and builds a SharePointSite whose
 * ListsWSS proxy makes every remote call. Reads and writes come in layers. Parameter-list
 * overloads overwrite placeholder text such as "[Name]" in the document's Value or Field elements.
 * Parameterless overloads then pull the ViewFields, Query, QueryOptions, Contains or Batch nodes
 * out of the document, and node overloads send those nodes to the service. Overloads that depend
 * on the document return null without calling the service when none was given.
 */
using System;
using System.Collections.Generic;
using CYROMEX.UtilityFunctions;
using System.Xml;

namespace CYROMEX.SharePoint.CAML.Client
{
    public class Helper
    {
        /// <summary>
        /// Connection settings come either from constructor arguments or, for the file constructor,
        /// from the CAML file; ValidateArguments rejects a null URL or list name before item
        /// queries.
        /// </summary>
        private string _uriVirtualServer = null;
        private string _connectionType = null;
        private bool _isCustomCredentials = false;
        private string _userName = null;
        private string _password = null; 
        private string _domain = null;
        private string _listName = null;
        private string _listGuid = null;
        private string _camlFile = null;
        /// <summary>
        /// Holds the CAML template that the methods below both read and edit in place. Once "[x]"
        /// in a Value or Field has been replaced, a later call on the same Helper cannot find "[x]"
        /// again.
        /// </summary>
        private XmlDocument camlDocument = null;

        /// <summary>
        /// Every service call goes through this object's ListsWSS proxy; the constructors choose
        /// between the plain and the credentialed SharePointSite constructor.
        /// </summary>
        private SharePointSite _sharepointSite = null;

        public Helper(string uriVirtualServer, string listName)
        {
            this._uriVirtualServer = uriVirtualServer;
            this._listName = listName;

            // No credentials are passed here, so the site is built from the URL alone; the
            // four-argument constructors below pass user name, password and domain as well.
            this._sharepointSite = new SharePointSite(this._uriVirtualServer);
        }

        public Helper(string uriVirtualServer, string username, string password, string domain, string listName)
        {
            this._uriVirtualServer = uriVirtualServer;
            this._password = password;
            this._userName = username;
            this._domain = domain;
            this._listName = listName;

            this._sharepointSite = new SharePointSite(this._uriVirtualServer, this._userName, this._password, this._domain);
        }

        /// <summary>
        /// Same as the two-argument constructor, but keeps the caller's document as the template,
        /// so parameter methods will write into the caller's XmlDocument.
        /// </summary>
        public Helper(string uriVirtualServer, string listName, System.Xml.XmlDocument camlDocument)
        {
            this._uriVirtualServer = uriVirtualServer;
            this._listName = listName;
            this.camlDocument = camlDocument;

            this._sharepointSite = new SharePointSite(this._uriVirtualServer);
        }

        public Helper(string uriVirtualServer, string username, string password, string domain, string listName, System.Xml.XmlDocument camlDocument)
        {
            this._uriVirtualServer = uriVirtualServer;
            this._password = password;
            this._userName = username;
            this._domain = domain;
            this._listName = listName;
            this.camlDocument = camlDocument;

            this._sharepointSite = new SharePointSite(this._uriVirtualServer, this._userName, this._password, this._domain);
        }

        public Helper(string pathToCAMLFile)
        {
            this._camlFile = pathToCAMLFile;


            // Every connection field is passed by ref so the file reader can fill it while
            // returning the parsed document.
            this.camlDocument = CYROMEX.UtilityFunctions.CAML.OpenCAMLFile(this._camlFile, ref this._connectionType, ref this._uriVirtualServer, ref this._isCustomCredentials, ref this._userName, ref this._password, ref this._domain, ref this._listName, ref this._listGuid);    

            // The flag read from the file decides which SharePointSite constructor is used.
            if (this._isCustomCredentials)
            {
                this._sharepointSite = new SharePointSite(this._uriVirtualServer, this._userName, this._password, this._domain);
            }
            else
            {
                this._sharepointSite = new SharePointSite(this._uriVirtualServer);
            }          
        }

        /// <summary>
        /// Creates an empty document the first time it is read with none loaded. After that, the
        /// null checks in the public methods, which test the field and not this property, no longer
        /// return null.
        /// </summary>
        public XmlDocument CamlDocument
        {
            get
            {
                if (this.camlDocument == null)
                {
                    this.camlDocument = new XmlDocument();
                }

                return this.camlDocument;
            }
        }


        #region public methods

        /// <summary>
        /// Returns null when no document is loaded, even if nodes are supplied. A missing node is
        /// replaced by an empty element of the right name, and a node with the wrong name throws.
        /// Passing all three as null throws.
        /// </summary>
        public System.Xml.XmlNode GetListItems(XmlNode viewFieldsNode, XmlNode queryNode, XmlNode queryOptionsNode, int rowLimit)
        {
            if (this.camlDocument == null)
            {
                return null;
            }

            this.ValidateArguments();


            // The builder's parameter structure is taken from the document, and date-time
            // replacement runs only when that structure is non-empty; the returned list is not
            // used afterwards.
            Builder camlBuilder = new Builder(this.CamlDocument);

            List<CamlParameter> emptyParameterStructure = camlBuilder.GetEmptyParameterStructure();
            if ((emptyParameterStructure != null) && (emptyParameterStructure.Count > 0))
            {
                camlBuilder.ReplaceDateTimeParameterValues(ref emptyParameterStructure);
            }



            if ((viewFieldsNode == null) && (queryNode == null) && (queryOptionsNode == null))
            {
                throw new System.ApplicationException("The incoming nodes are all empty.");
            }

            if (viewFieldsNode == null)
            {
                viewFieldsNode = this.CamlDocument.CreateElement("ViewFields");
            }
            else if (viewFieldsNode.Name != "ViewFields")
            {
                throw new System.ApplicationException("The ViewFields node is invalid.");
            }

            if (queryNode == null)
            {
                queryNode = this.CamlDocument.CreateElement("Query");
            }
            else if (queryNode.Name != "Query")
            {
                throw new System.ApplicationException("The Query node is invalid.");
            }

            if (queryOptionsNode == null)
            {
                queryOptionsNode = this.CamlDocument.CreateElement("QueryOptions");
            }
            else if (queryOptionsNode.Name != "QueryOptions")
            {
                throw new System.ApplicationException("The QueryOptions node is invalid.");
            }


            System.Xml.XmlNode returnXmlNode = null;
            try
            {
                // A positive rowLimit is sent as text, for example 25 becomes "25"; zero or a
                // negative value sends null, so no row limit is given in the request.
                if (rowLimit > 0)
                {
                    returnXmlNode = this._sharepointSite.ListsWSS.GetListItems(this._listName, null, queryNode, viewFieldsNode, rowLimit.ToString(), queryOptionsNode, null);
                }
                else
                {
                    returnXmlNode = this._sharepointSite.ListsWSS.GetListItems(this._listName, null, queryNode, viewFieldsNode, null, queryOptionsNode, null);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return returnXmlNode;
        }

        /// <summary>
        /// Fills Value placeholders and then runs the document's own query. With a null list, the
        /// names come from the builder's parameter structure.
        /// </summary>
        public System.Xml.XmlNode GetListItems(List<CamlParameter> camlParameters)
        {
            if (this.camlDocument == null)
            {
                return null;
            }

            this.ValidateArguments();


            Builder camlBuilder;
            if (camlParameters == null)
            {
                camlBuilder = new Builder(this.CamlDocument);
                camlParameters = camlBuilder.GetEmptyParameterStructure();
            }


            XmlNode valueNode;
            bool isDateTimeParameterOrExpression;
            string parameterToCheck;
            foreach (CamlParameter camlParameter in camlParameters)
            {
                // Names are wrapped in brackets in place, so the caller's CamlParameter objects
                // keep the bracketed name; "Title" becomes "[Title]", while "[Title]" is left as
                // it is.
                if (!camlParameter.ParameterName.StartsWith("[") && !camlParameter.ParameterName.EndsWith("]"))
                {
                    camlParameter.ParameterName = "[" + camlParameter.ParameterName + "]";
                }

                // Only the first Value element whose whole text equals the bracketed name is
                // replaced.
                valueNode = this.camlDocument.SelectSingleNode("//Value [. = '" + camlParameter.ParameterName + "']");

                if (valueNode != null)
                {
                    isDateTimeParameterOrExpression = false;
                    // Names starting with "Today" after the bracket, such as "[Today]" (length 7,
                    // Substring(1,5) is "Today"), are treated as date-time expressions and their
                    // placeholder is left unfilled.
                    if (camlParameter.ParameterName.Length >= 6 && camlParameter.ParameterName.Substring(1, 5) == "Today")
                    {
                        isDateTimeParameterOrExpression = true;
                    }
                    else if (camlParameter.ParameterName.IndexOf("+") > -1)
                    {
                        parameterToCheck = null;
                        if (camlParameter.ParameterName.IndexOf("+") > -1)
                        {
                            // Takes the text from after the bracket up to and including the plus.
                            // For "[ATZ+2]" the plus is at index 4, so the result is "ATZ+". That
                            // text contains both T and Z, so the placeholder is kept.
                            parameterToCheck = camlParameter.ParameterName.Substring(1, camlParameter.ParameterName.IndexOf("+"));
                        }
                        else
                        {
                            parameterToCheck = camlParameter.ParameterName.Substring(1, camlParameter.ParameterName.IndexOf("-"));
                        }

                        if (parameterToCheck.IndexOf("T") > -1 && parameterToCheck.IndexOf("Z") > -1)
                        {
                            isDateTimeParameterOrExpression = true;
                        }
                        else if (parameterToCheck is DateTime)
                        {
                            isDateTimeParameterOrExpression = true;
                        }
                    }

                    if (!isDateTimeParameterOrExpression)
                    {
                        valueNode.InnerText = camlParameter.ParameterValue;
                    }
                }
            }

            // The parameterless overload re-reads ViewFields, Query and QueryOptions from the
            // now-edited document, so the substitutions above reach the service.
            return this.GetListItems();
        }

        /// <summary>
        /// Nodes missing from the document are replaced by empty elements, and rowLimit 0 is passed
        /// so no limit is sent.
        /// </summary>
        public System.Xml.XmlNode GetListItems()
        {
            this.ValidateArguments();

            if (this.camlDocument != null)
            {
                System.Xml.XmlNode viewFieldsNode = null;
                System.Xml.XmlNode queryNode = null;
                System.Xml.XmlNode queryOptionsNode = null;

                viewFieldsNode = this.camlDocument.SelectSingleNode("//ViewFields");
                if (viewFieldsNode == null)
                {
                    viewFieldsNode = this.camlDocument.CreateElement("ViewFields");
                }

                queryNode = this.camlDocument.SelectSingleNode("//Query");
                if (queryNode == null)
                {
                    queryNode = this.camlDocument.CreateElement("Query");
                }

                queryOptionsNode = this.camlDocument.SelectSingleNode("//QueryOptions");
                if (queryOptionsNode == null)
                {
                    queryOptionsNode = this.camlDocument.CreateElement("QueryOptions");
                }


                return this.GetListItems(viewFieldsNode, queryNode, queryOptionsNode, 0);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Updates changeToken from the LastChangeToken attribute of the first "Changes" child that
        /// has one, for use on the next call; if no such child exists, the token passed in is left
        /// unchanged.
        /// </summary>
        public System.Xml.XmlNode GetListItemChangesSinceToken(System.Xml.XmlNode viewFieldsNode, System.Xml.XmlNode queryNode, System.Xml.XmlNode queryOptionsNode, int rowLimit, System.Xml.XmlNode containsNode, ref string changeToken)
        {
            try
            {
                System.Xml.XmlNode returnXmlNode = null;
                if (rowLimit > 0)
                {
                    returnXmlNode = this._sharepointSite.ListsWSS.GetListItemChangesSinceToken(this._listName, null, queryNode, viewFieldsNode, rowLimit.ToString(), queryOptionsNode, changeToken, containsNode);
                }
                else
                {
                    returnXmlNode = this._sharepointSite.ListsWSS.GetListItemChangesSinceToken(this._listName, null, queryNode, viewFieldsNode, null, queryOptionsNode, changeToken, containsNode);
                }


                if (returnXmlNode != null && returnXmlNode.ChildNodes.Count > 0)
                {
                    foreach (XmlNode xmlNode in returnXmlNode.ChildNodes)
                    {
                        if (xmlNode.Name == "Changes")
                        {
                            if (xmlNode.Attributes["LastChangeToken"] != null)
                            {
                                changeToken = xmlNode.Attributes["LastChangeToken"].Value;

                                break;
                            }
                        }
                    }
                }

                return returnXmlNode;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetListItems, missing nodes are not created here; any of the four may reach the
        /// service as null.
        /// </summary>
        public System.Xml.XmlNode GetListItemChangesSinceToken(ref string changeToken)
        {
            if (this.camlDocument != null)
            {
                System.Xml.XmlNode viewFieldsNode = this.camlDocument.SelectSingleNode("//ViewFields");
                System.Xml.XmlNode queryNode = this.camlDocument.SelectSingleNode("//Query");
                System.Xml.XmlNode queryOptionsNode = this.camlDocument.SelectSingleNode("//QueryOptions");
                System.Xml.XmlNode containsNode = this.camlDocument.SelectSingleNode("//Contains");

                return this.GetListItemChangesSinceToken(viewFieldsNode, queryNode, queryOptionsNode, 0, containsNode, ref changeToken);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A parameter named exactly "changetoken" (case-sensitive) is taken as the token in place
        /// of changeToken rather than substituted. Every other name fills the first matching Value
        /// placeholder.
        /// </summary>
        public System.Xml.XmlNode GetListItemChangesSinceToken(List<CamlParameter> camlParameters, ref string changeToken)
        {
            if (this.camlDocument == null)
            {
                return null;
            }

            try
            {
                // Starts from the caller's token so that a list without a "changetoken" entry
                // still sends it; the token returned by the service is copied back to the caller
                // after the call.
                string parameter_change_token = changeToken;

                XmlNode valueNode;
                foreach (CamlParameter camlParameter in camlParameters)
                {
                    if (camlParameter.ParameterName == "changetoken")
                    {
                        parameter_change_token = camlParameter.ParameterValue;
                    }
                    else
                    {
                        if (!camlParameter.ParameterName.StartsWith("[") && !camlParameter.ParameterName.EndsWith("]"))
                        {
                            camlParameter.ParameterName = "[" + camlParameter.ParameterName + "]";
                        }

                        valueNode = this.camlDocument.SelectSingleNode("//Value [. = '" + camlParameter.ParameterName + "']");

                        if (valueNode != null)
                        {
                            valueNode.InnerText = camlParameter.ParameterValue;
                        }
                    }
                }


                System.Xml.XmlNode returnXmlNode = this.GetListItemChangesSinceToken(ref parameter_change_token);
                changeToken = parameter_change_token;

                return returnXmlNode;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DateTime is turned into an ISO 8601 string by the utility function before the string
        /// overload runs.
        /// </summary>
        public System.Xml.XmlNode GetListItemChanges(System.DateTime since)
        {
            string isoSinceDateTime = CYROMEX.UtilityFunctions.CAML.CreateISO8601DateTimeFromSystemDateTime(since);

            return this.GetListItemChanges(isoSinceDateTime);
        }

        public System.Xml.XmlNode GetListItemChanges(string since)
        {
            if (this.camlDocument != null)
            {
                System.Xml.XmlNode viewFieldsNode = null;



                viewFieldsNode = this.camlDocument.SelectSingleNode("//ViewFields");
                if (viewFieldsNode == null)
                {
                    viewFieldsNode = this.camlDocument.CreateElement("ViewFields");
                }


                // Contains may be absent from the document and is then sent as null; ViewFields,
                // by contrast, falls back to an empty element.
                System.Xml.XmlNode containsNode = this.camlDocument.SelectSingleNode("//Contains");

                return this.GetListItemChanges(viewFieldsNode, since, containsNode);
            }
            else
            {
                return null;
            }
        }

        public System.Xml.XmlNode GetListItemChanges(System.Xml.XmlNode viewFieldsNode, string since, System.Xml.XmlNode containsNode)
        {
            try
            {
                // An empty string is sent as null, so "" and null reach the service alike.
                if (since == string.Empty)
                {
                    since = null;
                }
               
                return this._sharepointSite.ListsWSS.GetListItemChanges(this._listName, viewFieldsNode, since, containsNode);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public System.Xml.XmlNode GetListItemChanges(List<CamlParameter> camlParameters)
        {
            if (this.camlDocument == null)
            {
                return null;
            }

            try
            {
                // Stays null unless a parameter named exactly "since" (case-sensitive) is present;
                // that parameter is used as the date and never substituted into the document.
                string parameter_since = null;

                XmlNode valueNode;
                foreach (CamlParameter camlParameter in camlParameters)
                {
                    if (camlParameter.ParameterName == "since")
                    {
                        parameter_since = camlParameter.ParameterValue;
                    }
                    else
                    {
                        if (!camlParameter.ParameterName.StartsWith("[") && !camlParameter.ParameterName.EndsWith("]"))
                        {
                            camlParameter.ParameterName = "[" + camlParameter.ParameterName + "]";
                        }

                        valueNode = this.camlDocument.SelectSingleNode("//Value [. = '" + camlParameter.ParameterName + "']");

                        if (valueNode != null)
                        {
                            valueNode.InnerText = camlParameter.ParameterValue;
                        }
                    }
                }


                return this.GetListItemChanges(parameter_since);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Requires a Batch element somewhere in the document, otherwise it throws; the Batch node
        /// is sent exactly as it stands.
        /// </summary>
        public System.Xml.XmlNode UpdateListItems()
        {
            if (this.camlDocument != null)
            {
                System.Xml.XmlNode batchNode = this.camlDocument.SelectSingleNode("//Batch");

                if (batchNode == null)
                {
                    throw new System.ApplicationException("The caml document is invalid.");
                }

                return this.UpdateListItems(batchNode);
            }
            else
            {
                return null;
            }
        }

        public System.Xml.XmlNode UpdateListItems(List<CamlParameter> camlParameters)
        {
            if (this.camlDocument == null)
            {
                return null;
            }



            // The Batch check runs before any substitution, so a document without a Batch is left
            // unedited when the exception is thrown.
            System.Xml.XmlNode batchNode = this.camlDocument.SelectSingleNode("//Batch");
            if (batchNode == null)
            {
                throw new System.ApplicationException("The caml document is invalid.");
            }

            XmlNode fieldNode;
            foreach (CamlParameter camlParameter in camlParameters)
            {
                if (!camlParameter.ParameterName.StartsWith("[") && !camlParameter.ParameterName.EndsWith("]"))
                {
                    camlParameter.ParameterName = "[" + camlParameter.ParameterName + "]";
                }

                // A path beginning with "//" is searched from the root of the node's document, so
                // the match is the first Field with that text anywhere in the document, not only
                // under batchNode.
                fieldNode = batchNode.SelectSingleNode("//Field [. = '" + camlParameter.ParameterName + "']");

                if (fieldNode != null)
                {
                    fieldNode.InnerText = camlParameter.ParameterValue;
                }
            }

            return this.UpdateListItems(batchNode);
        }

        /// <summary>
        /// Sends the given batch without checking whether a document is loaded, so it works with
        /// any of the constructors.
        /// </summary>
        public System.Xml.XmlNode UpdateListItems(System.Xml.XmlNode batchNode)
        {
            if (batchNode == null)
            {
                throw new System.ApplicationException("The incoming batch node is empty.");
            }

            return this._sharepointSite.ListsWSS.UpdateListItems(this._listName, batchNode);
        }


        /// <summary>
        /// Edits the Field text inside batchNode's own document before sending. A null array throws
        /// in the loop, while an empty array sends the batch unchanged.
        /// </summary>
        public System.Xml.XmlNode UpdateListItems(System.Xml.XmlNode batchNode, CamlParameter[] camlParameters)
        {
            if (batchNode == null)
            {
                throw new System.ApplicationException("The incoming batch node is empty.");
            }

            System.Xml.XmlNode fieldNode;
            foreach (CamlParameter camlParameter in camlParameters)
            {
                if (!camlParameter.ParameterName.StartsWith("[") && !camlParameter.ParameterName.EndsWith("]"))
                {
                    camlParameter.ParameterName = "[" + camlParameter.ParameterName + "]";
                }

                fieldNode = batchNode.SelectSingleNode("//Field [. = '" + camlParameter.ParameterName + "']");

                if (fieldNode != null)
                {
                    fieldNode.InnerText = camlParameter.ParameterValue;
                }
            }



            return this._sharepointSite.ListsWSS.UpdateListItems(this._listName, batchNode);
        }
        
        #endregion


        #region private methods

        /// <summary>
        /// Only null values are rejected; an empty URL or list name passes and reaches the service
        /// as is.
        /// </summary>
        private void ValidateArguments()
        {
            if (this._uriVirtualServer == null)
            {
                throw new System.ApplicationException("URL to virtual Server is invalid.");
            }

            if (this._listName == null)
            {
                throw new System.ApplicationException("List name is invalid.");
            }
        }

        #endregion
    }
}
