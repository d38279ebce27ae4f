/*
 * Stores blog entries in one XML file under App_Data and offers SOAP methods to add, list and page
 * them. Each method loads the whole file. AddEntry holds the static lock across both load and
 * save, so two writers cannot overwrite each other. Readers hold the lock only while loading and
 * then query their own copy. Results go back as XML text rooted at <result>.
 */
namespace Blog
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Services;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;

    [WebService(Namespace = "http://www.webjournal.example/")]
    public partial class BlogService : System.Web.Services.WebService
    {
        /// <summary>
        /// The lock is static because each request gets a new service object, so an instance lock
        /// would not be shared; it orders file access only within this process.
        /// </summary>
        private static readonly object DataLock = new object();

        private string DataPath
        {
            get { return Server.MapPath("~/App_Data/Blog.xml"); }
        }

        [WebMethod]
        public bool AddEntry(string entry)
        {
            // A missing username, language, title or body makes a lookup return null and throw.
            // That is caught below, so the caller gets false instead of a fault, and file errors
            // end the same way.
            try
            {
                // Parse the input as XML
                XElement newEntry;
                // Refusing DTDs and setting no resolver stops the input from defining or fetching
                // entities.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var reader = XmlReader.Create(new StringReader(entry), settings))
                {
                    newEntry = XElement.Load(reader);
                }

                // AddFirst puts new entries at the top of /blog, so document order is newest first
                // and offset 0 always means the latest. The date comes from the server in en-US
                // format, which Default parses with the same culture.
                lock (DataLock)
                {
                    // Retrieve the current document
                    var currentDoc = XDocument.Load(DataPath);

                    // Append the new entry data to the current data
                    currentDoc.XPathSelectElement("/blog")
                        .AddFirst(new XElement("entry",
                                               new XAttribute("username",
                                                              newEntry.Attribute("username").Value),
                                               new XAttribute("language",
                                                              newEntry.Attribute("language").Value),
                                               new XAttribute("date",
                                                              DateTime.Now.ToString(
                                                                  new System.Globalization.CultureInfo("en-US"))),
                                               new XElement("title",
                                                            newEntry.XPathSelectElement("title").Value),
                                               new XElement("body",
                                                            newEntry.XPathSelectElement("body").Value)));

                    // Save the updated data
                    currentDoc.Save(DataPath);
                }

                return true;
            }
            catch
            {
                // we assume the XML is wrong
                return false;
            }
        }

        [WebMethod]
        public string GetUsernames()
        {
            XDocument currentDoc;

            lock (DataLock)
            {
                currentDoc = XDocument.Load(DataPath);
            }

            // retrieve all usernames (LINQ state)
            var usernames = from entry in currentDoc.XPathSelectElements("/blog/entry")
                            select entry.Attribute("username").Value;

            var xResult = new XElement("result");

            // add all unique usernames to the XML document
            foreach (var username in usernames.Distinct())
            {
                xResult.Add(new XElement("username", username));
            }

            // Return XML as string
            return xResult.ToString();
        }

        [WebMethod]
        public string GetEntriesByUser(string username, int count, int offset)
        {
            // Quoting the name as an XPath literal keeps quotes inside it from ending the string
            // and changing the query.
            return GetEntriesByXPath(string.Format("/blog/entry[@username={0}]", ToXPathLiteral(username)), count, offset);
        }

        [WebMethod]
        public string GetEntries(int count, int offset)
        {
            return GetEntriesByXPath("/blog/entry", count, offset);
        }

        /// <summary>
        /// XPath 1.0 string literals have no escape character, so this picks a delimiter the text
        /// lacks. For example, O'Brien becomes "O'Brien". For it's "x", which holds both quote
        /// kinds, the result is concat('it', "'", 's "x"').
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            // A null name is treated as empty, so it matches only entries whose username is empty.
            if (value == null)
                value = string.Empty;

            if (!value.Contains("'"))
                return "'" + value + "'";

            if (!value.Contains("\""))
                return "\"" + value + "\"";

            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }

        private string GetEntriesByXPath(string xpath, int count, int offset)
        {
            XDocument currentDoc;

            lock (DataLock)
            {
                currentDoc = XDocument.Load(DataPath);
            }

            var xEntries = currentDoc.XPathSelectElements(xpath);

            // count is the total number of matches before paging, so callers can tell whether more
            // pages exist. For example, 12 matches with offset 10 and count 5 give count="12" and
            // two entries.
            var xResult = new XElement("result",
                new XAttribute("count", xEntries.Count()),
                new XAttribute("offset", offset));

            // A negative offset skips nothing, and a count of zero or less returns no entries.
            foreach (var xEntry in xEntries.Skip(offset).Take(count))
            {
                xResult.Add(xEntry);
            }
            
            return xResult.ToString();
        }
    }
}
