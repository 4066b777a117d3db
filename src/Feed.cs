/*
 * Plain data holder for a feed's channel and image details, with every field a public string and
 * no parsing or checks.
 */
namespace SyvaVan
{
    public class Feed
    {
        public string copyright;
        public string description;
        public string generator;
        public string imageDescription;
        public string imageLink;
        public string imageTitle;
        public string imageUrl;
        public string language;
        public string link;
        public string pubDate;
        public string title;
        /// <summary>
        /// Stored as text like pubDate, so callers must convert it themselves.
        /// </summary>
        public string ttl;

        public Feed()
        {
        }
    }
}
