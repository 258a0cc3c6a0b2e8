/*
 * Backs the message window. The constructor converts the transfer object into a bindable model,
 * and the request command opens that model's link in the system default browser. The command does
 * nothing when the link is null or empty.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using MovieMaker.Common.Utls;
using MovieMaker.MenuModule.Model;
using MovieMaker.Models.DTO.WebMessageService;
using System.Windows.Input;

namespace MovieMaker.MenuModule.ViewModel
{
    public class MessageWindowVm : ViewModelBase
    {
        private MessageModel _message;

        public MessageModel Message
        {
            get => _message;
            set => Set(ref _message, value);
        }

        public ICommand RequestCmd => new RelayCommand(RequestCmdHandler);

        private void RequestCmdHandler()
        {
            // Message is assigned in the constructor, so only the link needs checking here.
            if (string.IsNullOrEmpty(Message.UriAddress))
                return;
            WebUriUtil.OpenUriBySystemDefaultBrowser(Message.UriAddress, null);
        }

        public MessageWindowVm(WebMessageDto webMessageDto)
        {
            Message = MessageModel.ConvertFromWebMessageDto(webMessageDto);
        }
    }
}
