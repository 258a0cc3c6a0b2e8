/*
 * Dispatches a request on its Path string through one shared Instance; an unknown path or any
 * exception gives a ResponseEntity with IsSuccess false and Data null.
 */
namespace MovieMaker.Bridge
{
    public class Entry
    {
        public static Entry Instance { get; } = new Entry();

        public ResponseEntity CallApi(RequestEntity request)
        {
            try
            {
                return request.Path switch
                {
                    "WebResource.GetMessage" => new ResponseEntity { IsSuccess = true, Data = WebResource.GetMessage() },
                    _ => new ResponseEntity()
                };
            }
            catch
            {
                return new ResponseEntity();
            }
        }
    }
}
