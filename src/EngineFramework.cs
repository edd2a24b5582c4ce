/*
 * The engine framework: one scene-wide component that runs coroutines for classes that are not
 * components themselves, and knows the engine's main thread (mainThreadID, the thread that first
 * loads the class). It is kept across scene loads, like GameSystem that holds it.
 */
public class EngineFramework : MonoSingleton<EngineFramework>
{
    public static readonly int mainThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId;

    public override void Init()
    {
        DontDestroyOnLoad(gameObject);
    }
}
