/*
 * Holds one feed item as plain strings, plus an integer order. Both constructors call Init, so no
 * string field starts out null. Clone copies every field into a new instance.
 */
namespace SyvaVan
{
    public partial class FeedItem
    {
        public int order;
        public string title;
        public string description;
        public string pubDate;
        public string link;
        public string author;
        /// <summary>
        /// The enclosure is split into three strings, one for each of its RSS attributes. The
        /// length is kept as text, so nothing here checks that it is numeric.
        /// </summary>
        public string enclosureUrl;
        public string enclosureLength;
        public string enclosureType;
        public string guid;
        public string category;

        public FeedItem()
        {
            Init();
        }
        public FeedItem(int ord)
        {
            Init();
            // Set after Init, because Init resets order to 0 and would overwrite the value passed
            // in.
            order = ord;
        }

        /// <summary>
        /// Starts the item with order 0 and every string empty.
        /// </summary>
        private void Init()
        {
            order = 0;
            title = "";
            description = "";
            pubDate = "";
            link = "";
            author = "";
            enclosureUrl = "";
            enclosureLength = "";
            enclosureType = "";
            guid = "";
            category = "";
        }

        /// <summary>
        /// Strings are immutable, so copying references gives an item whose fields can be
        /// reassigned without changing this one.
        /// </summary>
        public FeedItem Clone()
        {
            FeedItem fi = new FeedItem();
            
            fi.order = this.order;
            fi.title = this.title;
            fi.description = this.description;
            fi.pubDate = this.pubDate;
            fi.link = this.link;
            fi.author = this.author;
            fi.enclosureUrl = this.enclosureUrl;
            fi.enclosureLength = this.enclosureLength;
            fi.enclosureType = this.enclosureType;
            fi.guid = this.guid;
            fi.category = this.category;

            return fi;
        }
    }
}
