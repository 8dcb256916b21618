/*
 * Each test seeds the Tasks list by sending a Batch of Method elements through Send, then reads it
 * back through one of Helper's calls and compares the ows_Title attributes of the returned rows.
 * xUnit creates a new instance of the class for every test, and Dispose closes that instance's
 * listener. Items, IDs and the stub's change counter therefore start from zero in each test: the
 * first New gets ID 1 and change number 1. Rows and Titles find rows by local name, so they ignore
 * which prefix the reply uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using CYROMEX.SharePoint.CAML.Client;
using CYROMEX.UtilityFunctions;
using Stubs;
using Xunit;

namespace CYROMEX.SharePoint.CAML.Client.Tests
{
    /// <summary>
    /// Each test runs Helper and the real Lists proxy against the stand-in Lists service, started
    /// on a free localhost port with an empty list "Tasks".
    /// </summary>
    public class HelperTests : IDisposable
    {
        private readonly string _url;
        private readonly ListsService _service;

        public HelperTests()
        {
            // Binding to port 0 makes the operating system choose a free port. The probe is
            // stopped once the number is read, so the HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this._url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end with a slash; _url keeps none.
            this._service = new ListsService(this._url + "/", "Tasks");
            this._service.Start();
        }

        public void Dispose()
        {
            this._service.Stop();
        }

        [Fact]
        public void SavedFileRunsItsQuery()
        {
            this.Send("<Method ID='1' Cmd='New'><Field Name='Title'>A</Field><Field Name='Status'>Open</Field></Method>"
                + "<Method ID='2' Cmd='New'><Field Name='Title'>B</Field><Field Name='Status'>Closed</Field></Method>");
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<CAML><Connection Type='WebService' Url='" + this._url + "' CustomCredentials='false' ListName='Tasks' />"
                + "<Query><Where><Eq><FieldRef Name='Status' /><Value Type='Text'>Open</Value></Eq></Where></Query></CAML>");

            // Only item A has Status "Open". The stub's Eq compares the text ordinally because
            // neither value parses as a number.
            Assert.Equal(new[] { "A" }, Titles(new Helper(path).GetListItems()));

            // This Connection names no list, and the test expects Helper to refuse it with an
            // ApplicationException before any call is made.
            File.WriteAllText(path, "<CAML><Connection Url='" + this._url + "' CustomCredentials='true' UserName='u' Password='p' Domain='d' /></CAML>");
            Assert.Equal("List name is invalid.", Assert.Throws<ApplicationException>(() => new Helper(path).GetListItems()).Message);
            // The unknown list makes the stub throw, and its 500 reply with a soap:Fault is what
            // the test expects to surface as a SoapException.
            Assert.ThrowsAny<System.Web.Services.Protocols.SoapException>(() => new Helper(this._url, "Missing", new XmlDocument()).GetListItems());
        }

        [Fact]
        public void QueryFromNodesKeepsRowLimitAndViewFields()
        {
            this.Send("<Method ID='1' Cmd='New'><Field Name='Title'>A</Field><Field Name='Status'>Open</Field></Method>"
                + "<Method ID='2' Cmd='New'><Field Name='Title'>B</Field><Field Name='Status'>Open</Field></Method>");
            XmlDocument document = Load("<CAML><ViewFields><FieldRef Name='Title' /></ViewFields><Query /><QueryOptions /></CAML>");
            Helper helper = new Helper(this._url, "user", "password", "domain", "Tasks", document);

            // A rowLimit of 1 makes the stub take only the first match, A, by insertion order.
            // ViewFields Title limits the row to ows_Title plus the ows_ID that the stub always
            // adds, hence the missing ows_Status.
            XmlNode result = helper.GetListItems(document.SelectSingleNode("//ViewFields"), document.SelectSingleNode("//Query"), document.SelectSingleNode("//QueryOptions"), 1);

            XmlElement row = (XmlElement)Rows(result)[0];
            Assert.Equal(1, Rows(result).Count);
            Assert.Equal("A", row.GetAttribute("ows_Title"));
            Assert.False(row.HasAttribute("ows_Status"));
            Assert.Equal("The incoming nodes are all empty.", Assert.Throws<ApplicationException>(() => helper.GetListItems(null, null, null, 0)).Message);
            // A Query node passed where ViewFields belongs is expected to be rejected by name.
            Assert.Equal("The ViewFields node is invalid.", Assert.Throws<ApplicationException>(() => helper.GetListItems(document.SelectSingleNode("//Query"), null, null, 0)).Message);
        }

        [Fact]
        public void ParametersFillPlaceholdersAndDates()
        {
            string soon = Day(1);
            string late = Day(30);
            this.Send("<Method ID='1' Cmd='New'><Field Name='Title'>A</Field><Field Name='Status'>Open</Field><Field Name='DueDate'>" + soon + "</Field></Method>"
                + "<Method ID='2' Cmd='New'><Field Name='Title'>B</Field><Field Name='Status'>Open</Field><Field Name='DueDate'>" + late + "</Field></Method>"
                + "<Method ID='3' Cmd='New'><Field Name='Title'>C</Field><Field Name='Status'>Closed</Field><Field Name='DueDate'>" + soon + "</Field></Method>");
            XmlDocument document = Load("<CAML><Query><Where><And><Eq><FieldRef Name='Status' /><Value Type='Text'>[Status]</Value></Eq>"
                + "<And><Leq><FieldRef Name='DueDate' /><Value Type='DateTime'>[Today+7]</Value></Leq>"
                + "<Geq><FieldRef Name='DueDate' /><Value Type='DateTime'>[2026-12-01T00:00:00Z-3]</Value></Geq></And></And></Where></Query></CAML>");

            // Only Status is supplied, by its bare name. The assertions below show that the two
            // date placeholders are resolved in the document itself.
            XmlNode result = new Helper(this._url, "Tasks", document).GetListItems(new List<CamlParameter> { new CamlParameter("Status", "Open") });

            Assert.Equal(new[] { "A" }, Titles(result));
            // For [Today+7], the Today prefix is five characters long and the rest, "+7", parses
            // to 7 days. The Value becomes today's midnight plus seven days, in the same shape Day
            // builds.
            Assert.Equal(Day(7), document.SelectSingleNode("//Leq/Value").InnerText);
            // 2026-12-01T00:00:00Z with offset -3 gives 2026-11-28, crossing the month boundary.
            Assert.Equal("2026-11-28T00:00:00Z", document.SelectSingleNode("//Geq/Value").InnerText);
        }

        [Fact]
        public void ChangeTokenReturnsOnlyLaterChanges()
        {
            this.Send("<Method ID='1' Cmd='New'><Field Name='Title'>A</Field></Method><Method ID='2' Cmd='New'><Field Name='Title'>B</Field></Method>");
            Helper helper = new Helper(this._url, "Tasks", new XmlDocument());
            string token = null;

            // Starting from a null token, both items come back. The token takes the stub's
            // counter, 2, after the two New methods.
            Assert.Equal(2, Rows(helper.GetListItemChangesSinceToken(ref token)).Count);
            Assert.Equal("2", token);

            this.Send("<Method ID='1' Cmd='Update'><Field Name='ID'>1</Field><Field Name='Title'>A2</Field></Method><Method ID='2' Cmd='Delete'><Field Name='ID'>2</Field></Method>");
            // With token "2", the Update becomes change 3 and returns A2 as a row. The Delete
            // becomes change 4, so item 2 is listed only under Changes as a Delete, and the token
            // moves to "4".
            XmlNode result = helper.GetListItemChangesSinceToken(new List<CamlParameter> { new CamlParameter("changetoken", token) }, ref token);

            Assert.Equal(new[] { "A2" }, Titles(result));
            Assert.Equal("2", result.SelectSingleNode("//*[local-name()='Id'][@ChangeType='Delete']").InnerText);
            Assert.Equal("4", token);

            this.Send("<Method ID='1' Cmd='New'><Field Name='Title'>C</Field></Method>");
            // The New method is change 5, so only C lies after token 4.
            Assert.Equal(new[] { "C" }, Titles(helper.GetListItemChangesSinceToken(new List<CamlParameter>(), ref token)));
            // A Helper built without a document and given a non-token parameter is expected to
            // return null. Token keeps the 5 it already had.
            Assert.Null(new Helper(this._url, "Tasks").GetListItemChangesSinceToken(new List<CamlParameter> { new CamlParameter("Status", "Open") }, ref token));
            Assert.Equal("5", token);
        }

        [Fact]
        public void ChangesSinceTimeSkipEarlierItems()
        {
            this.Send("<Method ID='1' Cmd='New'><Field Name='Title'>A</Field></Method>");
            Helper helper = new Helper(this._url, "Tasks", Load("<CAML><ViewFields><FieldRef Name='Title' /></ViewFields></CAML>"));

            // An item modified just now falls after a time one minute back and before a time one
            // day ahead.
            Assert.Equal(new[] { "A" }, Titles(helper.GetListItemChanges(DateTime.Now.AddMinutes(-1))));
            Assert.Empty(Titles(helper.GetListItemChanges(DateTime.Now.AddDays(1))));
            Assert.Null(new Helper(this._url, "Tasks").GetListItemChanges(new List<CamlParameter> { new CamlParameter("Status", "Open") }));
        }

        [Fact]
        public void BatchAddsItemWithParameterValues()
        {
            Helper helper = new Helper(this._url, "Tasks", Load("<CAML><Batch><Method ID='1' Cmd='New'><Field Name='Title'>[Title]</Field><Field Name='Status'>[Status]</Field></Method></Batch></CAML>"));

            // The parameter is named bare once and bracketed once, and both fill their Field
            // placeholders in the Batch.
            helper.UpdateListItems(new List<CamlParameter> { new CamlParameter("Title", "Report"), new CamlParameter("[Status]", "Open") });

            XmlElement row = (XmlElement)Rows(new Helper(this._url, "Tasks", new XmlDocument()).GetListItems())[0];
            Assert.Equal("Report", row.GetAttribute("ows_Title"));
            Assert.Equal("Open", row.GetAttribute("ows_Status"));
            // An empty document has no Batch to send and is expected to fail before any request is
            // made.
            Assert.Equal("The caml document is invalid.", Assert.Throws<ApplicationException>(() => new Helper(this._url, "Tasks", new XmlDocument()).UpdateListItems()).Message);
        }

        private void Send(string methods)
        {
            // This Helper has no CAML document; the Batch element is handed to it directly.
            new Helper(this._url, "Tasks").UpdateListItems(Load("<Batch>" + methods + "</Batch>").DocumentElement);
        }

        private static string Day(int days)
        {
            // Gives midnight of a date with a literal Z, the same shape Builder writes. The stub
            // can then compare these due dates ordinally against the resolved placeholders.
            return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd") + "T00:00:00Z";
        }

        private static XmlDocument Load(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        private static XmlNodeList Rows(XmlNode result)
        {
            // Rows are z:row elements in the #RowsetSchema namespace, so matching by local name
            // avoids registering a namespace manager.
            return result.SelectNodes("//*[local-name()='row']");
        }

        private static List<string> Titles(XmlNode result)
        {
            List<string> titles = new List<string>();
            foreach (XmlElement row in Rows(result))
            {
                titles.Add(row.GetAttribute("ows_Title"));
            }

            return titles;
        }
    }
}
