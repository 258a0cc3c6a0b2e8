/*
 * Shows the view as a blocking WPF dialog, so the view must be a Window, then wraps its Result in
 * an already completed task.
 */
using MovieMaker.UICommon.Infrastructure;
using MovieMaker.UICommon.ITF;
using System.Threading.Tasks;
using System.Windows;

namespace MovieMaker.UICommon
{
    public class ShowModalBox : IShowModalBox
    {
        public Task<bool?> ShowModalBoxAsyncSelfLocation(IModalWindow view)
        {
            ((Window)view).ShowDialog();
            return Task.FromResult(view.Result);
        }
    }
}
