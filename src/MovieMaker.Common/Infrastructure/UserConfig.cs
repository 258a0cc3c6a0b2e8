/*
 * Stores settings as values under HKEY_CURRENT_USER\Software\MovieMaker; Get returns default(T)
 * when the value is missing or is not of type T.
 */
using Microsoft.Win32;
using MovieMaker.Infrastructure.Interfaces;

namespace MovieMaker.Infrastructure
{
    public class UserConfig : IUserConfig
    {
        private const string KeyName = @"HKEY_CURRENT_USER\Software\MovieMaker";

        public T Get<T>(string key) => Registry.GetValue(KeyName, key, null) is T value ? value : default;

        public void Set<T>(string key, T value) => Registry.SetValue(KeyName, key, value);
    }
}
