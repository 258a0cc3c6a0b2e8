/*
 * Code-behind for the message popup window: it only loads its markup, and its modal Result is
 * always false.
 */
using MovieMaker.MVVM;
using MovieMaker.UICommon.Infrastructure;

namespace MovieMaker.MenuModule.View
{
    public partial class MessageWindowView : MetroView, IModalWindow
    {

        public MessageWindowView()
        {
            InitializeComponent();
        }


        public bool? Result { get => false; }
    }
}
