/*
 * Shows a modal view and yields the view's Result when it closes.
 */
using MovieMaker.UICommon.Infrastructure;
using System.Threading.Tasks;

namespace MovieMaker.UICommon.ITF
{
    public interface IShowModalBox
    {
        Task<bool?> ShowModalBoxAsyncSelfLocation(IModalWindow view);
    }
}
