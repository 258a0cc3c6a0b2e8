/*
 * An empty Window subclass that adds no behaviour of its own.
 */
using System.Windows;

namespace MovieMaker.MVVM
{
    public class MetroView : Window
    {
    }
}
