/*
 * Each test writes an RSS text to a temp file, passes its path to FormMain.OpenFeed and reads the
 * result back from the form's list view, keyed by the element column. The first test checks the
 * rows produced for a channel and two items, a repeated open and an empty image element. The
 * second checks that a missing or non-XML file gives false without holding the file open or
 * breaking later opens.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SyvaVan.Tests
{
    public class OpenFeedTests
    {
        // A channel whose title, link, description and pubDate come after its image; the first item
        // holds empty elements, one of them last before its closing tag.
        private const string FeedXml =
            "<?xml version=\"1.0\"?>\n<rss version=\"2.0\">\n<channel>\n" +
            "<language>en</language>\n" +
            "<image><title>Logo</title><link>http://feed.example/</link><url>http://feed.example/logo.png</url></image>\n" +
            "<title>Feed title</title>\n<link>http://feed.example/</link>\n<description>Feed text</description>\n" +
            "<pubDate>Sun, 13 Dec 2026 10:00:00 GMT</pubDate>\n" +
            "<item><title>One</title><description/>\n<link>http://feed.example/1</link><guid>g1</guid><category>c1</category>" +
            "<enclosure url=\"http://feed.example/1.mp3\" length=\"100\" type=\"audio/mpeg\"/><author/></item>\n" +
            "<item><title>Two</title><link>http://feed.example/2</link><guid>g2</guid><category>c2</category>" +
            "<enclosure url=\"http://feed.example/2.mp3\" length=\"200\" type=\"audio/ogg\"/></item>\n" +
            "</channel>\n</rss>\n";

        private static string WriteTemp(string text)
        {
            // GetTempFileName creates an empty file with a unique name, which WriteAllText then
            // overwrites, so each call gives the test its own file.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        private static Dictionary<string, string> Rows(FormMain form)
        {
            Dictionary<string, string> rows = new Dictionary<string, string>();
            // The list view is found by its control name, searching nested controls too; the first
            // subitem holds the element name and the second its value. Add throws on a repeated
            // name, so rows left over from an earlier open would fail here.
            foreach (ListViewItem row in ((ListView)form.Controls.Find("listViewFeed", true)[0]).Items)
                rows.Add(row.SubItems[0].Text, row.SubItems[1].Text);
            return rows;
        }

        [Fact]
        public void OpeningAFeedListsTheChannelAndEachItem()
        {
            string path = WriteTemp(FeedXml);
            using (FormMain form = new FormMain())
            {
                Assert.True(form.OpenFeed(path));
                // A second open starts afresh instead of adding to the first.
                Assert.True(form.OpenFeed(path));
                Dictionary<string, string> rows = Rows(form);

                // Twelve channel rows plus ten per item for the two items make 32; rows for
                // elements an item lacks, such as the first item's pubDate, still appear with
                // empty text.
                Assert.Equal(12 + 2 * 10, rows.Count);
                Assert.Equal("en", rows["language"]);
                Assert.Equal("Logo", rows["image title"]);
                Assert.Equal("http://feed.example/logo.png", rows["image url"]);
                Assert.Equal("Feed title", rows["title"]);
                Assert.Equal("Feed text", rows["description"]);
                Assert.Equal("Sun, 13 Dec 2026 10:00:00 GMT", rows["pubDate"]);
                Assert.Equal("One", rows["item 0 title"]);
                Assert.Equal("g1", rows["item 0 guid"]);
                Assert.Equal("c1", rows["item 0 category"]);
                Assert.Equal("", rows["item 0 pubDate"]);
                Assert.Equal("", rows["item 0 description"]);
                Assert.Equal("Two", rows["item 1 title"]);
                Assert.Equal("http://feed.example/2", rows["item 1 link"]);
                Assert.Equal("http://feed.example/2.mp3", rows["item 1 enclosure url"]);
                Assert.Equal("200", rows["item 1 enclosure length"]);
                Assert.Equal("audio/ogg", rows["item 1 enclosure type"]);

                // An empty image element has no closing tag to stop at.
                File.WriteAllText(path, "<rss><channel><image/>\n<title>After image</title></channel></rss>");
                // Reopening the rewritten file must still find the title that follows a
                // self-closed image element.
                Assert.True(form.OpenFeed(path));
                Assert.Equal("After image", Rows(form)["title"]);
            }
            File.Delete(path);
        }

        [Fact]
        public void AMissingOrNonXmlFileIsNotOpenedAndAGoodOneStillIs()
        {
            string notXml = WriteTemp("this is not a feed");
            string good = WriteTemp(FeedXml);
            using (FormMain form = new FormMain())
            {
                Assert.False(form.OpenFeed(Path.Combine(Path.GetTempPath(), "no-such-feed.xml")));
                // Both a path that does not exist and a file that is not XML must give false
                // rather than throwing.
                Assert.False(form.OpenFeed(notXml));
                // The failed read has closed the file, so nothing else is locked out of it.
                File.Open(notXml, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
                // A good file still opens after the failures, so they leave the form usable.
                Assert.True(form.OpenFeed(good));
            }
            File.Delete(notXml);
            File.Delete(good);
        }
    }
}
