/*
 * The piece of the match loading screen (UIMatchLoading, the views area's loading and result
 * screens) that the match view opens: it loads the match - the court's scene, the match sounds,
 * each player's model, the views' objects - and then tells the view that the loading is complete
 * and the client that the match is on. The game server (or the offline one) then begins it.
 * UIMatchLoading.cs holds the full screen; once it builds, this piece goes.
 */
using System.Collections;
using UnityEngine;

public partial class UIMatchLoading : MonoBehaviour
{
    /// <summary>Starts the loading (simple: without the teams' cards).</summary>
    public void Refresh(bool bSimple)
    {
        StartCoroutine(Load());
    }

    private IEnumerator Load()
    {
        Client client = GameSystem.Instance.mClient;
        GameMatch match = client.mCurMatch;
        MatchView matchView = client.mCurMatchView;
        if (!string.IsNullOrEmpty(match.sceneInfo.resourceId))
        {
            bool loaded = false;
            MonoSingleton<SceneManager>.Instance.ChangeScene(match.sceneInfo.resourceId, true, true, () => loaded = true);
            while (!loaded) yield return null;
        }
        yield return Singleton<MatchSoundPlayer>.Instance.LoadSound();
        foreach (Player player in match.playerMgr)
        {
            match.NotifyOnPlayerBuilt(player);
            yield return null;
        }
        yield return matchView.Preload();
        matchView.OnLoadingComplete();
        client.curClientState = Client.State.gaming;
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_GAME;
        Destroy(gameObject);
    }
}
