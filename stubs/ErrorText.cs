// Stand-in for the program's hidden string table (Messages.ErrorText), which is not part of this
// source. It decodes nothing: each member returns the id it is given as decimal text.
namespace SyvaVan.Messages
{
    public static class ErrorText
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }

        public static string eh1msj65w(int id)
        {
            return id.ToString();
        }
    }
}
