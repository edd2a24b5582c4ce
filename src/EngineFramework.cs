/*
 * The engine framework: one scene-wide component that runs coroutines for classes that are not
 * components themselves.
 */
public class EngineFramework : MonoSingleton<EngineFramework>
{
}
