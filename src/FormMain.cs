/*
 * Reads an RSS file into a Feed object and a list of FeedItem objects, then shows every field as a
 * two-column row in listViewFeed. The Open button passes the chosen path to OpenFeed, which resets
 * the shared fields, stores the path in m_xml and calls FeedReader. FeedReader walks the XML with
 * an XmlTextReader. An isFeed flag sends title, link, description and pubDate either to m_feed or
 * to the item being built in m_item, and each closing item tag moves m_item into m_items.
 * FeedReader reads whatever m_xml and the other fields hold, so calling it without OpenFeed's
 * reset would add to earlier results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SyvaVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds the path of the feed file, not its XML text, and FeedReader opens it from here.
        /// </summary>
        private string m_xml;
        private Feed m_feed = new Feed();
        /// <summary>
        /// The item being filled while the reader is inside an item element; it is replaced by a
        /// fresh object each time an item closes.
        /// </summary>
        private FeedItem m_item = new FeedItem();
        /// <summary>
        /// Completed items in the order their closing tags were met; OpenFeed lists them from here.
        /// </summary>
        private List<FeedItem> m_items = new List<FeedItem>();

        public FormMain()
        {
            InitializeComponent();
            // The window caption joins the app name and version with one space.
            this.Text = Common.appName + " " + Common.appVersion;
        }

        //Functions
        #region Form Events
        private void buttonCreateGuid_Click(System.Object sender, EventArgs e)
        {
            // NewGuid gives a random value formatted as 32 hex digits with hyphens, 36 characters
            // long.
            this.tbItemGUID.Text = Guid.NewGuid().ToString();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so OpenFeed runs only when the dialog returns OK. The error
            // box shows only when the open fails, and a cancelled dialog shows nothing.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK && !this.OpenFeed(this.openFileDialog.FileName))
            {
                MessageBox.Show(Error.error_open, "");
            }
        }
        #endregion

        #region Feed Reader
        /// <summary>
        /// Reads the feed file using XmlTextReader
        /// </summary>
        /// <returns>Returns whether the feed was read completely.</returns>
        public bool FeedReader()
        {
            // Streams nodes one at a time, so memory does not grow with the file size.
            XmlTextReader reader;
            //Used to track whether values belong to the feed or to the current item
            bool isFeed = false;
            //Used to return whether the operation was a success
            bool success = false;
            XmlNodeType nodeType;

            // A missing or empty path returns false quietly, and OpenFeed then shows the caller's
            // open error.
            if (string.IsNullOrEmpty(this.m_xml) || !File.Exists(this.m_xml))
            {
                return success;
            }

            reader = new XmlTextReader(this.m_xml);
            if (reader == null)
            {
                MessageBox.Show(Error.error_locked, "");
                return success;
            }
            // With no resolver, DTDs and external entities that the file refers to are not
            // fetched.
            reader.XmlResolver = null;

            try
            {
                // Read returns false at the end of the document, which ends the loop normally.
                while (reader.Read())
                {
                    nodeType = reader.NodeType;
                    if (nodeType == XmlNodeType.Element)
                    {
                        // Values that follow the rss start tag go to the feed until the first item
                        // start tag clears the flag.
                        if (reader.Name == Common.rss)
                        {
                            isFeed = true;
                        }
                        else if (reader.Name == Common.item)
                        {
                            isFeed = false;
                        }
                        else if (reader.Name == Common.generator)
                        {
                            // Read moves onto the element's child node, whose Value is the text
                            // content. This relies on the text directly following the start tag. An
                            // empty element such as <generator/> has no child, so the reader stays on
                            // it and its Value is empty.
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            // Generator is always stored on the feed, whatever isFeed says.
                            this.m_feed.generator = reader.Value;
                        }
                        else if (reader.Name == Common.pubDate)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            // The same element name fills either level: before the first item a
                            // title goes to m_feed.title, and inside an item it goes to
                            // m_item.title.
                            if (isFeed)
                                this.m_feed.pubDate = reader.Value;
                            else
                                this.m_item.pubDate = reader.Value;
                        }
                        else if (reader.Name == Common.title)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            if (isFeed)
                                this.m_feed.title = reader.Value;
                            else
                                this.m_item.title = reader.Value;
                        }
                        else if (reader.Name == Common.description)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            if (isFeed)
                                this.m_feed.description = reader.Value;
                            else
                                this.m_item.description = reader.Value;
                        }
                        else if (reader.Name == Common.link)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            if (isFeed)
                                this.m_feed.link = reader.Value;
                            else
                                this.m_item.link = reader.Value;
                        }
                        else if (reader.Name == Common.copyright)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            this.m_feed.copyright = reader.Value;
                        }
                        else if (reader.Name == Common.ttl)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            this.m_feed.ttl = reader.Value;
                        }
                        else if (reader.Name == Common.language)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            this.m_feed.language = reader.Value;
                        }
                        else if (reader.Name == Common.image && !reader.IsEmptyElement)
                        {
                            // The image block reads its own children up to the closing image tag, so
                            // the title, description and link inside it fill the image fields rather
                            // than the feed or item fields. An empty <image/> has no closing tag and is
                            // passed over. isFeed is left as it was, so channel elements after the
                            // image still go to the feed.
                            while (reader.Read() && !(reader.NodeType == XmlNodeType.EndElement && reader.Name == Common.image))
                            {
                                // Only start tags inside the image block matter; text and end
                                // nodes are skipped by the continue.
                                nodeType = reader.NodeType;
                                if (nodeType != XmlNodeType.Element)
                                    continue;

                                if (reader.Name == Common.title)
                                {
                                    if (!reader.IsEmptyElement)
                                        reader.Read();
                                    this.m_feed.imageTitle = reader.Value;
                                }
                                else if (reader.Name == Common.description)
                                {
                                    if (!reader.IsEmptyElement)
                                        reader.Read();
                                    this.m_feed.imageDescription = reader.Value;
                                }
                                else if (reader.Name == Common.link)
                                {
                                    if (!reader.IsEmptyElement)
                                        reader.Read();
                                    this.m_feed.imageLink = reader.Value;
                                }
                                else if (reader.Name == Common.url)
                                {
                                    if (!reader.IsEmptyElement)
                                        reader.Read();
                                    this.m_feed.imageUrl = reader.Value;
                                }
                            }
                        }
                        else if (reader.Name == Common.author)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            // Author and category always go to the current item, so any that
                            // appear before the first item sit on m_item and are kept only if an
                            // item closing tag follows.
                            this.m_item.author = reader.Value;
                        }
                        else if (reader.Name == Common.enclosure)
                        {
                            // Enclosure data comes from attributes, so the reader is not advanced.
                            // An absent attribute gives null from GetAttribute.
                            this.m_item.enclosureUrl = reader.GetAttribute(Common.url);
                            this.m_item.enclosureLength = reader.GetAttribute(Common.length);
                            this.m_item.enclosureType = reader.GetAttribute(Common.type);
                        }
                        else if (reader.Name == Common.guid)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            this.m_item.guid = reader.Value;
                        }
                        else if (reader.Name == Common.category)
                        {
                            if (!reader.IsEmptyElement)
                                reader.Read();
                            this.m_item.category = reader.Value;
                        }
                    }
                    else if (nodeType == XmlNodeType.EndElement)
                    {
                        // Closing rss clears the flag. Nothing is read after it in a well-formed
                        // RSS file.
                        if (reader.Name == Common.rss)
                        {
                            isFeed = false;
                        }
                        else if (reader.Name == Common.item)
                        {
                            // The object itself is added, so m_item must be replaced next or later
                            // values would overwrite the stored item.
                            this.m_items.Add(this.m_item);
                            // The new item gets the stored item's order plus one. If the item just
                            // added had order 3, the next gets 4, giving each listed item a rising
                            // number.
                            this.m_item = new FeedItem(this.m_items[this.m_items.Count - 1].order + 1);
                        }
                    }
                }

                // Reached only if the loop finishes; a parse error skips this and leaves through
                // the finally with the exception.
                success = true;
            }
            finally
            {
                // Closed also when malformed XML throws midway, so the file is not left locked.
                reader.Close();
            }
            return success;
        }

        /// <summary>
        /// Reads the feed file at path afresh and lists what was read.
        /// </summary>
        /// <returns>Returns false when the file is missing or is not well-formed XML.</returns>
        public bool OpenFeed(string path)
        {
            // Everything from a previous open is discarded first, so opening a second file does
            // not mix its items with the first.
            this.m_xml = path;
            this.m_feed = new Feed();
            this.m_item = new FeedItem();
            this.m_items = new List<FeedItem>();
            try
            {
                // FeedReader returns false for a missing file, and malformed XML surfaces as
                // XmlException. Both end here as false before the list view is touched.
                if (!this.FeedReader())
                    return false;
            }
            catch (XmlException)
            {
                // Only XmlException is caught here; other exceptions pass on to the caller.
                return false;
            }

            // The list is cleared only after a successful read, so a failed open leaves the
            // previous file's rows on screen.
            this.listViewFeed.Items.Clear();
            // Twelve feed rows are always added whether or not the file had those elements. With
            // two items the list ends with 12 plus 2 × 10, or 32 rows.
            AddRow(Common.title, this.m_feed.title);
            AddRow(Common.link, this.m_feed.link);
            AddRow(Common.description, this.m_feed.description);
            AddRow(Common.language, this.m_feed.language);
            AddRow(Common.copyright, this.m_feed.copyright);
            AddRow(Common.ttl, this.m_feed.ttl);
            AddRow(Common.pubDate, this.m_feed.pubDate);
            AddRow(Common.generator, this.m_feed.generator);
            AddRow(Common.image + " " + Common.title, this.m_feed.imageTitle);
            AddRow(Common.image + " " + Common.description, this.m_feed.imageDescription);
            AddRow(Common.image + " " + Common.link, this.m_feed.imageLink);
            AddRow(Common.image + " " + Common.url, this.m_feed.imageUrl);
            foreach (FeedItem fi in this.m_items)
            {
                // The label prefix is the item word, the item's order and a trailing space, so
                // each row names its item number before the field name.
                string item = Common.item + " " + fi.order + " ";
                AddRow(item + Common.title, fi.title);
                AddRow(item + Common.link, fi.link);
                AddRow(item + Common.description, fi.description);
                AddRow(item + Common.author, fi.author);
                AddRow(item + Common.pubDate, fi.pubDate);
                AddRow(item + Common.category, fi.category);
                AddRow(item + Common.guid, fi.guid);
                // Enclosure rows join the enclosure word and the attribute name with a space.
                AddRow(item + Common.enclosure + " " + Common.url, fi.enclosureUrl);
                AddRow(item + Common.enclosure + " " + Common.length, fi.enclosureLength);
                AddRow(item + Common.enclosure + " " + Common.type, fi.enclosureType);
            }
            return true;
        }

        /// <summary>
        /// The first string fills the first column (the label) and the second becomes the subitem
        /// holding the value.
        /// </summary>
        private void AddRow(string element, string value)
        {
            this.listViewFeed.Items.Add(new ListViewItem(new string[] { element, value }));
        }
        #endregion
    }
}
