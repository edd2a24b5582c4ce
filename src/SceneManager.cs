/*
 * The game's scene manager, as far as the loaders need it: OnSceneLoad is raised when a scene is
 * loaded, so that caches of the last scene are dropped.
 */
using System;

public class SceneManager : MonoSingleton<SceneManager>
{
    public Action OnSceneLoad;
}
