/*
 * Tokens that route Messenger messages; App sends WebMessageChanged once the main window has
 * rendered.
 */
namespace MovieMaker.Models.Model
{
    public static class EnumType
    {
        public enum MessageTokenType
        {
            WebMessageChanged
        }
    }
}
