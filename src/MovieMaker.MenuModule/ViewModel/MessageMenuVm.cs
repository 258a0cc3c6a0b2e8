/*
 * Drives the menu's message popup. A WebMessageChanged broadcast fetches the web message and shows
 * it only when its version differs from the one stored in user config. The menu command shows it
 * on demand and reuses the cached message when there is one. Showing builds the window with its
 * own view model and places it near the main window's top-right corner.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MovieMaker.DependencyInjection;
using MovieMaker.Infrastructure.Interfaces;
using MovieMaker.MenuModule.View;
using MovieMaker.Models.DTO.WebMessageService;
using MovieMaker.Models.Model;
using MovieMaker.UICommon.ITF;
using System;
using System.Windows;
using System.Windows.Input;

namespace MovieMaker.MenuModule.ViewModel
{
    public class MessageMenuVm : ViewModelBase
    {
        private WebMessageDto _webMessageDto;

        public ICommand ShowMessageCmd => new RelayCommand(ShowMessageCmdHandler);

        public MessageMenuVm()
        {
            // Any payload under the WebMessageChanged token triggers the check, and the handler
            // ignores the payload itself.
            Messenger.Default.Register<object>(this, EnumType.MessageTokenType.WebMessageChanged, CheckMessageChanged);
        }

        private void CheckMessageChanged(object obj)
        {
            var userConfig = Application.Current.GetService<IUserConfig>();
            var versionMark = userConfig.Get<string>("MessageVersion");
            var response = Service.WebMessageService.GetWebMessage();
            // A failed fetch, or data of another type, leaves both the cached message and the
            // stored version untouched.
            if (!response.IsSuccess ||
                response.Data is not WebMessageDto webMessageDto)
                return;
            if (webMessageDto.Version == versionMark)
                return;
            _webMessageDto = webMessageDto;
            // The version is saved before showing, so the same message is not shown again on the
            // next change notification.
            userConfig.Set("MessageVersion", webMessageDto.Version);
            ShowMessageCmdHandler();
        }


        private void ShowMessageCmdHandler()
        {
            var message = _webMessageDto;
            // The command fetches only when nothing is cached. A failed fetch yields a placeholder
            // that is shown but not cached, so the next click fetches again.
            if (message == null)
            {
                var response = Service.WebMessageService.GetWebMessage();
                if (!response.IsSuccess)
                {
                    message = new WebMessageDto
                    {
                        Title = "Failed to load. Please check your internet connection."
                    };
                }
                else
                {
                    if (response.Data is WebMessageDto webMessageDto)
                        _webMessageDto = message = webMessageDto;
                }
            }

            // A successful response whose data is not a WebMessageDto leaves message null, and
            // nothing is shown.
            if (message == null)
                return;
            var view = new MessageWindowView
            {
                Owner = Application.Current.MainWindow,
                DataContext = new MessageWindowVm(message)
            };
            if (Application.Current.MainWindow != null)
            {
                var main = Application.Current.MainWindow;
                var point = main.PointToScreen(new Point(0, 0));
                // A maximized main window puts the popup 46 pixels below its top edge instead of
                // 40.
                if (main.WindowState == WindowState.Maximized)
                {
                    view.Top = point.Y + 46;
                }
                else
                {
                    view.Top = point.Y + 40;
                }

                // The popup's right edge sits 127 pixels in from the main window's right edge. For
                // example, X 0, width 1280 and view width 300 give 853, and the value is clamped
                // at 0.
                var left = point.X + main.ActualWidth - 127 - view.Width;
                if (left < 0)
                    left = 0;

                view.Left = left;
            }

            // The view is handed over with its Top and Left already set above.
            Application.Current.GetService<IShowModalBox>().ShowModalBoxAsyncSelfLocation(view);
        }
    }
}
