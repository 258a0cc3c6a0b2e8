/*
 * Shape of the JSON message that WebResource.GetMessage downloads.
 */
namespace MovieMaker.Models.DTO.WebMessageService
{
    public class WebMessageDto
    {
        public string Version { get; set; }

        public string Title { get; set; }

        public string UriAddress { get; set; }
    }
}
