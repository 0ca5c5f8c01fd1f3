/// <summary>
/// One shared instance of T, made at first use.
/// </summary>
public class Singleton<T> where T : new()
{
    private static T s_Instance = new T();

    public static T Instance
    {
        get { return s_Instance; }
    }
}
