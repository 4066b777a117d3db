/*
 * Holds application-wide string settings in public static fields, all assigned once by the static
 * constructor before any member is first used. One group covers the application itself: file
 * names, the site address, the version-file address, the default feed name and the generator text.
 * The other group holds names that match RSS 2.0 elements and attributes, plus the version value
 * "2.0". Every field is writable, so any code can reassign one after initialization, and later
 * readers see the new value.
 */
using System.Windows.Forms;

namespace SyvaVan
{
    public class Common
    {
        public static string facebookUrl;
        public static string ftpSettings;
        public static string ftpCode;
        public static string site;
        public static string appName;
        public static string appVersion;
        public static string availableVersionFile;
        public static string defaultFeedName;
        public static string localGenerator;
        public static string rss;
        public static string version;
        public static string versionNum;
        public static string channel;
        public static string generator;
        public static string pubDate;
        public static string title;
        public static string description;
        public static string link;
        public static string copyright;
        public static string ttl;
        public static string language;
        public static string image;
        public static string url;
        public static string item;
        public static string author;
        public static string enclosure;
        public static string length;
        public static string type;
        public static string guid;
        public static string isPermaLink;
        public static string category;
        
        /// <summary>
        /// The order of assignments matters: availableVersionFile and localGenerator are built from
        /// site and appName, so those two must be set first. localGenerator, for example, becomes
        /// appName + " hosted by " + site.
        /// </summary>
        static Common()
        {
            facebookUrl = "http://www.facebook.com/ExampleFeedTools";
            ftpSettings = "ftp_Feed.txt";
            ftpCode = "ftp_Code.txt";
            site = "http://www.feedtools.example";
            appName = "PRIBEVIO Feed Creator";
            // Read from the running assembly at startup rather than stored as a literal, so it
            // follows the built product version.
            appVersion = Application.ProductVersion;
            availableVersionFile = site + "/SyvaVan/AvailableVersion.txt";
            defaultFeedName = "PRIBEVIOFeed.xml";
            localGenerator = appName + " hosted by " + site;

            rss = "rss";
            // In RSS 2.0, version is the attribute name on the root rss element and versionNum is
            // its value.
            version = "version";
            versionNum = "2.0";
            channel = "channel";
            generator = "generator";
            pubDate = "pubDate";
            title = "title";
            description = "description";
            link = "link";
            copyright = "copyright";
            ttl = "ttl";
            language = "language";
            image = "image";
            url = "url";
            item = "item";
            author = "author";
            // In RSS 2.0, url, length and type are the attributes of enclosure, and isPermaLink is
            // an attribute of guid.
            enclosure = "enclosure";
            length = "length";
            type = "type";
            guid = "guid";
            isPermaLink = "isPermaLink";
            category = "category";
        }
    }
}
