using System;

/// <summary>
/// One shared instance of T, made on the first call to Instance() and kept for the whole run.
/// </summary>
public class Singleton<T> where T : class
{
    private static T s_instance;

    public static T Instance()
    {
        if (s_instance == null)
        {
            s_instance = (T)Activator.CreateInstance(typeof(T), true);
        }
        return s_instance;
    }
}
