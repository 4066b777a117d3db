/*
 * Holds three shared error message strings, which are fetched from Messages.ErrorText by numeric
 * key before the class is first used.
 */
namespace SyvaVan
{
    public class Error
    {
        public static string error_unknown;
        public static string error_open;
        public static string error_locked;

        public Error()
        {
        }

        /// <summary>
        /// Runs once per application domain; the fields are not readonly, so other code can still
        /// overwrite them later.
        /// </summary>
        static Error()
        {
            Error.error_unknown = Messages.ErrorText.eh1msj65w(0x2bcc);
            Error.error_open = Messages.ErrorText.eh1msj65w(0x2bec);
            Error.error_locked = Messages.ErrorText.eh1msj65w(0x2c1c);
        }
    }
}
