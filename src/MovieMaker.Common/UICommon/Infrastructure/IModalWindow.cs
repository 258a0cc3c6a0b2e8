/*
 * A modal view that reports its outcome through Result after closing.
 */
namespace MovieMaker.UICommon.Infrastructure
{
    public interface IModalWindow
    {
        bool? Result { get; }
    }
}
