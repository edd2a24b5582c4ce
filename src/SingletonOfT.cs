/*
 * The plain (non-component) singleton base: Instance is created on first access by
 * Loader.Singleton, and Destroy drops it so the next access makes a fresh one.
 */
public class Singleton<T> : Loader.Singleton<T> where T : class, new()
{
    public virtual void Destroy()
    {
        _instance = null;
    }
}
