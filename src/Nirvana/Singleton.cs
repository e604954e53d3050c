/*
 * Base of the game's managers: one lazily created instance per type, reached through Instance.
 */
namespace Nirvana
{
    public class Singleton<T> where T : new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
                }

                return instance;
            }
        }
    }
}
