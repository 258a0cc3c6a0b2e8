/*
 * Carries the name of the call Entry.CallApi should run.
 */
namespace MovieMaker.Bridge
{
    public class RequestEntity
    {
        public string Path { get; set; }
    }
}
