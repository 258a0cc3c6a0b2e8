/*
 * Starts the WPF app: it registers the settings store and modal-box service in
 * Application.Properties for GetService lookups, builds a window whose Message menu runs a
 * MessageMenuVm command, and broadcasts a null message on the WebMessageChanged token when the
 * window first renders.
 */
using GalaSoft.MvvmLight.Messaging;
using MovieMaker.Infrastructure;
using MovieMaker.Infrastructure.Interfaces;
using MovieMaker.MenuModule.ViewModel;
using MovieMaker.Models.Model;
using MovieMaker.UICommon;
using MovieMaker.UICommon.ITF;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MovieMaker
{
    public class App : Application
    {
        /// <summary>
        /// WPF needs the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var app = new App();
            app.Properties[typeof(IUserConfig)] = new UserConfig();
            app.Properties[typeof(IShowModalBox)] = new ShowModalBox();
            var messageMenuVm = new MessageMenuVm();
            var menu = new Menu { VerticalAlignment = VerticalAlignment.Top };
            menu.Items.Add(new MenuItem { Header = "Message", Command = messageMenuVm.ShowMessageCmd });
            var window = new Window { Title = "MovieMaker", Content = menu };
            window.ContentRendered += (sender, e) => Messenger.Default.Send<object>(null, EnumType.MessageTokenType.WebMessageChanged);
            app.Run(window);
        }
    }
}
