/*
 * Fetches a service that was stored in Application.Properties under its own type, as App.Main
 * does.
 */
using System.Windows;

namespace MovieMaker.DependencyInjection
{
    public static class ApplicationExtensions
    {
        public static T GetService<T>(this Application application)
        {
            return (T)application.Properties[typeof(T)];
        }
    }
}
