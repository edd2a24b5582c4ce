/*
 * One step of the match loading screen's queue: its action starts the step (a coroutine that sets
 * m_bDone when it is over). A step that waits for the scene starts only once no scene is loading.
 */
using System;

public class LoadingCommand
{
    public bool m_bDone;
    private readonly Action m_action;
    private readonly bool m_bWaitScene;

    public LoadingCommand(Action action, bool bWaitScene = false)
    {
        m_action = action;
        m_bWaitScene = bWaitScene;
    }

    public bool CanExecute()
    {
        return !m_bWaitScene || MonoSingleton<SceneManager>.Instance.CurrentSceneState != LoadSceneState.Loading;
    }

    public void Execute()
    {
        m_action();
    }
}
