/*
 * Fetches the current web message through the shared bridge by path. Callers must check the
 * response's success flag and data type.
 */
using MovieMaker.Bridge;

namespace MovieMaker.MenuModule.Service
{
    public static class WebMessageService
    {
        public static ResponseEntity GetWebMessage()
        {
            return Entry.Instance.CallApi(new RequestEntity
            {
                Path = "WebResource.GetMessage"
            });
        }
    }
}
