/*
 * Writes a message as JSON to a temp file, points MOVIEMAKER_MESSAGE_URI at it, and checks that
 * the message read through WebMessageService and MessageWindowVm has each field; once the file is
 * deleted, the same read must report failure.
 */
using MovieMaker.MenuModule.Service;
using MovieMaker.MenuModule.ViewModel;
using MovieMaker.Models.DTO.WebMessageService;
using System;
using System.IO;
using Xunit;

namespace MovieMaker.Tests
{
    public class WebMessageServiceTests
    {
        [Fact]
        public void GetWebMessageReadsTheMessageAtTheSetAddressAndFailsWithoutIt()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "{\"Version\":\"2\",\"Title\":\"New effects\",\"UriAddress\":\"http://localhost/news\"}");
            Environment.SetEnvironmentVariable("MOVIEMAKER_MESSAGE_URI", new Uri(path).AbsoluteUri);

            var message = new MessageWindowVm((WebMessageDto)WebMessageService.GetWebMessage().Data).Message;

            Assert.Equal("2", message.Version);
            Assert.Equal("New effects", message.Title);
            Assert.Equal("http://localhost/news", message.UriAddress);
            File.Delete(path);
            Assert.False(WebMessageService.GetWebMessage().IsSuccess);
        }
    }
}
