/// <summary>
/// Loading states; LoadingStep goes through the scene, the players and then the UI, each as a
/// loading/loaded pair.
/// </summary>
public enum LoadSceneState
{
	NotLoading,
	Loading,
	LoadingFinish,
}

public enum LoadState
{
	None,
	LoadStart,
	Loading,
	LoadFinish,
	LoadClose,
}

public enum LoadingStep
{
	eInit,
	eLoadingScene,
	eLoadedScene,
	eLoadingPlayers,
	eLoadedPlayers,
	eLoadingUI,
	eLoadedUI,
	eLoadingComplete,
}
