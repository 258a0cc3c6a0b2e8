/*
 * Holds a web message's version, title and link as bindable properties. Each setter goes through
 * Set, which raises change notification only when the value actually differs, so bound views
 * refresh.
 */
using GalaSoft.MvvmLight;
using MovieMaker.Models.DTO.WebMessageService;

namespace MovieMaker.MenuModule.Model
{
    public class MessageModel : ObservableObject
    {
        private string _version;
        private string _title;
        private string _uriAddress;

        public string Version
        {
            get => _version;
            set => Set(ref _version, value);
        }

        public string Title
        {
            get => _title;
            set => Set(ref _title, value);
        }

        public string UriAddress
        {
            get => _uriAddress;
            set => Set(ref _uriAddress, value);
        }

        /// <summary>
        /// Copies the three fields into a new model; a null argument throws as soon as its
        /// properties are read.
        /// </summary>
        public static MessageModel ConvertFromWebMessageDto(WebMessageDto webMessageDto)
        {
            return new MessageModel
            {
                Title = webMessageDto.Title,
                UriAddress = webMessageDto.UriAddress,
                Version = webMessageDto.Version
            };
        }
    }
}
