/*
 * Result of Entry.CallApi; when IsSuccess is false, Data carries no result.
 */
namespace MovieMaker.Bridge
{
    public class ResponseEntity
    {
        public bool IsSuccess { get; set; }

        public object Data { get; set; }
    }
}
