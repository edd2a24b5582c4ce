/*
 * The engine framework: one scene-wide component that runs coroutines for classes that are not
 * components themselves. It is kept across scene loads, like GameSystem that holds it.
 */
public class EngineFramework : MonoSingleton<EngineFramework>
{
    public override void Init()
    {
        DontDestroyOnLoad(gameObject);
    }
}
