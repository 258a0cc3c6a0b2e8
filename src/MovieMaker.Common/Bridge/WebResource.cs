/*
 * Reads JSON from the address in the MOVIEMAKER_MESSAGE_URI environment variable into a
 * WebMessageDto; a failed read throws, which Entry.CallApi turns into an unsuccessful response.
 */
using MovieMaker.Models.DTO.WebMessageService;
using Newtonsoft.Json;
using System;
using System.Net;

namespace MovieMaker.Bridge
{
    public static class WebResource
    {
        public static WebMessageDto GetMessage()
        {
            using var client = new WebClient();
            var json = client.DownloadString(Environment.GetEnvironmentVariable("MOVIEMAKER_MESSAGE_URI"));
            return JsonConvert.DeserializeObject<WebMessageDto>(json);
        }
    }
}
