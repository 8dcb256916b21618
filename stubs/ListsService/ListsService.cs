// A stand-in for the SharePoint Lists web service (<site>/_vti_bin/lists.asmx), written for the
// tests and the example: it answers the four SOAP calls of the ListWSS.Lists proxy over HTTP on
// localhost, on lists kept in memory. It is not SharePoint and does nothing else.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace Stubs
{
    /// <summary>
    /// Lists are looked up only by the exact name given to the constructor. SharePoint also accepts
    /// the list's GUID in listName; this stub answers that with a fault saying the list does not
    /// exist.
    /// </summary>
    public class ListsService
    {
        private const string SoapNamespace = "http://schemas.microsoft.com/sharepoint/soap/";
        private const string RowsetNamespace = "urn:schemas-microsoft-com:rowset";
        private const string RowNamespace = "#RowsetSchema";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, List<Item>> _lists = new Dictionary<string, List<Item>>();
        private int _changeNumber = 0;

        /// <summary>
        /// prefix is an HttpListener prefix such as http://localhost:8080/; the lists start empty.
        /// </summary>
        public ListsService(string prefix, params string[] listNames)
        {
            this._listener.Prefixes.Add(prefix);
            foreach (string listName in listNames)
            {
                this._lists[listName] = new List<Item>();
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: ListsService.exe <port> <list name> [more list names]");
                return;
            }

            new ListsService("http://localhost:" + args[0] + "/", args.Skip(1).ToArray()).Start();
            Console.WriteLine("Lists service on http://localhost:" + args[0] + " with " + string.Join(", ", args.Skip(1)));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            this._listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            this._listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = this._listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                string body;
                try
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlElement operation = Elements(request.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0]).First();
                    string name = operation.LocalName;
                    body = "<" + name + "Response xmlns=\"" + SoapNamespace + "\"><" + name + "Result>" + this.Answer(operation).OuterXml + "</" + name + "Result></" + name + "Response>";
                    context.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                    context.Response.StatusCode = 500;
                }

                byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        private XmlElement Answer(XmlElement operation)
        {
            string listName = Text(operation, "listName");
            if (listName == null || !this._lists.ContainsKey(listName))
            {
                throw new ArgumentException("List does not exist: " + listName);
            }

            List<Item> items = this._lists[listName];
            XmlDocument document = new XmlDocument();
            if (operation.LocalName == "UpdateListItems")
            {
                return this.Update(document, items, Node(operation, "updates"));
            }

            if (operation.LocalName != "GetListItems" && operation.LocalName != "GetListItemChanges" && operation.LocalName != "GetListItemChangesSinceToken")
            {
                throw new ArgumentException("Unknown operation: " + operation.LocalName);
            }

            int after = 0;
            string changeToken = Text(operation, "changeToken");
            // Change tokens here are plain integers: one counter shared by every list and raised
            // once per updated item. SharePoint's change tokens are semicolon-separated strings,
            // and NumberStyles.None makes the stub throw on any of them.
            if (changeToken != null && (!int.TryParse(changeToken, NumberStyles.None, CultureInfo.InvariantCulture, out after) || after > this._changeNumber))
            {
                throw new ArgumentException("Unknown change token: " + changeToken);
            }

            // Any OrderBy in the query is ignored, so rows come back in insertion order.
            // SharePoint sorts them by it.
            XmlElement query = Node(operation, "query");
            XmlElement where = query == null ? null : Child(query, "Where");
            XmlElement condition = where == null ? null : Elements(where).First();
            XmlElement contains = Node(operation, "contains");
            string since = Text(operation, "since");
            IEnumerable<Item> selected = items.Where(i => !i.Deleted && i.ChangeNumber > after && (string.IsNullOrEmpty(since) || string.CompareOrdinal(i.Fields["Modified"], since) >= 0) && Matches(condition, i) && Matches(contains, i));

            int rowLimit;
            // Without a positive rowLimit every matching row is returned. SharePoint falls back to
            // the default view's row limit instead.
            if (int.TryParse(Text(operation, "rowLimit"), out rowLimit) && rowLimit > 0)
            {
                selected = selected.Take(rowLimit);
            }

            XmlElement listItems = document.CreateElement("listitems", SoapNamespace);
            listItems.SetAttribute("xmlns:rs", RowsetNamespace);
            listItems.SetAttribute("xmlns:z", RowNamespace);
            if (operation.LocalName == "GetListItemChangesSinceToken")
            {
                XmlElement changes = (XmlElement)listItems.AppendChild(document.CreateElement("Changes", SoapNamespace));
                changes.SetAttribute("LastChangeToken", this._changeNumber.ToString(CultureInfo.InvariantCulture));
                foreach (Item deleted in items.Where(i => i.Deleted && i.ChangeNumber > after))
                {
                    XmlElement id = (XmlElement)changes.AppendChild(document.CreateElement("Id", SoapNamespace));
                    id.SetAttribute("ChangeType", "Delete");
                    id.InnerText = deleted.Fields["ID"];
                }
            }

            XmlElement data = (XmlElement)listItems.AppendChild(document.CreateElement("rs", "data", RowsetNamespace));
            // An absent or empty viewFields returns every field the item has. SharePoint returns
            // the default view's fields instead.
            HashSet<string> shown = FieldNames(Node(operation, "viewFields"));
            foreach (Item item in selected)
            {
                data.AppendChild(Row(document, item, shown));
            }

            data.SetAttribute("ItemCount", data.ChildNodes.Count.ToString(CultureInfo.InvariantCulture));
            return listItems;
        }

        private XmlElement Update(XmlDocument document, List<Item> items, XmlElement batch)
        {
            XmlElement results = document.CreateElement("Results", SoapNamespace);
            foreach (XmlElement method in Elements(batch).Where(e => e.LocalName == "Method"))
            {
                string command = method.GetAttribute("Cmd");
                Dictionary<string, string> fields = Elements(method).Where(e => e.LocalName == "Field").ToDictionary(e => e.GetAttribute("Name"), e => e.InnerText);
                XmlElement result = (XmlElement)results.AppendChild(document.CreateElement("Result", SoapNamespace));
                result.SetAttribute("ID", method.GetAttribute("ID") + "," + command);

                Item item;
                if (command == "New")
                {
                    item = new Item();
                    item.Fields["ID"] = (items.Count + 1).ToString(CultureInfo.InvariantCulture);
                    items.Add(item);
                }
                else
                {
                    string id;
                    fields.TryGetValue("ID", out id);
                    item = items.FirstOrDefault(i => !i.Deleted && i.Fields["ID"] == id);
                }

                XmlElement errorCode = (XmlElement)result.AppendChild(document.CreateElement("ErrorCode", SoapNamespace));
                if (item == null)
                {
                    errorCode.InnerText = "0x81020016";
                    result.AppendChild(document.CreateElement("ErrorText", SoapNamespace)).InnerText = "Item does not exist.";
                    continue;
                }

                errorCode.InnerText = "0x00000000";
                item.ChangeNumber = ++this._changeNumber;
                if (command == "Delete")
                {
                    item.Deleted = true;
                    continue;
                }

                foreach (KeyValuePair<string, string> field in fields.Where(f => f.Key != "ID"))
                {
                    item.Fields[field.Key] = field.Value;
                }

                item.Fields["Modified"] = DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
                result.AppendChild(Row(document, item, null));
            }

            return results;
        }

        /// <summary>
        /// Eq, Neq, Lt, Gt, Leq, Geq, Contains or BeginsWith on a FieldRef and a Value, or And/Or of
        /// two conditions; numbers compare as numbers, anything else as ordinal text.
        /// </summary>
        private static bool Matches(XmlElement condition, Item item)
        {
            if (condition == null)
            {
                return true;
            }

            List<XmlElement> parts = Elements(condition).ToList();
            if (condition.LocalName == "And")
            {
                return Matches(parts[0], item) && Matches(parts[1], item);
            }

            if (condition.LocalName == "Or")
            {
                return Matches(parts[0], item) || Matches(parts[1], item);
            }

            string left;
            item.Fields.TryGetValue(parts.First(e => e.LocalName == "FieldRef").GetAttribute("Name"), out left);
            left = left ?? string.Empty;
            string right = parts.First(e => e.LocalName == "Value").InnerText;
            double leftNumber, rightNumber;
            // The kind of comparison is picked from the two values themselves, not from the Value
            // element's Type attribute as SharePoint does. So text that parses as a number
            // compares numerically, and dates compare as ordinal text.
            int order = double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out leftNumber) && double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out rightNumber)
                ? leftNumber.CompareTo(rightNumber)
                : string.CompareOrdinal(left, right);

            switch (condition.LocalName)
            {
                case "Eq": return order == 0;
                case "Neq": return order != 0;
                case "Lt": return order < 0;
                case "Gt": return order > 0;
                case "Leq": return order <= 0;
                case "Geq": return order >= 0;
                case "Contains": return left.Contains(right);
                case "BeginsWith": return left.StartsWith(right, StringComparison.Ordinal);
                // CAML operators that SharePoint accepts, such as IsNull, IsNotNull or In, throw
                // here. The client then receives a SOAP fault with status 500.
                default: throw new ArgumentException("Unknown condition: " + condition.LocalName);
            }
        }

        private static XmlElement Row(XmlDocument document, Item item, HashSet<string> shown)
        {
            XmlElement row = document.CreateElement("z", "row", RowNamespace);
            foreach (KeyValuePair<string, string> field in item.Fields.Where(f => shown == null || f.Key == "ID" || shown.Contains(f.Key)))
            {
                row.SetAttribute("ows_" + field.Key, field.Value);
            }

            return row;
        }

        private static HashSet<string> FieldNames(XmlElement viewFields)
        {
            HashSet<string> names = viewFields == null ? null : new HashSet<string>(Elements(viewFields).Where(e => e.LocalName == "FieldRef").Select(e => e.GetAttribute("Name")));
            return names == null || names.Count == 0 ? null : names;
        }

        private static IEnumerable<XmlElement> Elements(XmlNode node)
        {
            return node.ChildNodes.OfType<XmlElement>();
        }

        private static XmlElement Child(XmlNode node, string localName)
        {
            return Elements(node).FirstOrDefault(e => e.LocalName == localName);
        }

        private static string Text(XmlElement operation, string argument)
        {
            XmlElement element = Child(operation, argument);
            return element == null ? null : element.InnerText;
        }

        private static XmlElement Node(XmlElement operation, string argument)
        {
            XmlElement element = Child(operation, argument);
            return element == null ? null : Elements(element).FirstOrDefault();
        }

        private class Item
        {
            public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
            public int ChangeNumber;
            public bool Deleted;
        }
    }
}
