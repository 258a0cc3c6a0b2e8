/*
 * Typed get and set of per-user settings by string key.
 */
namespace MovieMaker.Infrastructure.Interfaces
{
    public interface IUserConfig
    {
        T Get<T>(string key);

        void Set<T>(string key, T value);
    }
}
