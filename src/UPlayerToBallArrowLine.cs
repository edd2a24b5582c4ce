/*
 * Draws a ground arrow from the parent player to the match ball. Awake creates the arrow, Start
 * finds the ball view and cancels the player's scale, and Update resizes and turns the arrow every
 * frame.
 */
using UnityEngine;

public class UPlayerToBallArrowLine : MonoBehaviour
{
    private BallView m_ballView;
    private ArrowLine m_line;
    private Transform m_player;
    private void Awake()
    {
        var indicatorObj = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Indicator/ArrowIndicator"
        , true, ResourceTag.GAME_MATCH_RESOURCE);
        var indicator = CommonFunction.InstantiateObject(indicatorObj, transform);
        m_line = indicator.GetComponent<ArrowLine>();
        // Raised 0.1 units so the arrow sits just above the ground.
        m_line.transform.position += Vector3.up * 0.1f;
    }
    private void Start()
    {
        m_ballView = GameSystem.Instance.mClient.mCurMatchView.sceneView.GetBallView(GameSystem.Instance.mClient.mCurMatch.mCurScene.mBall.m_id);
        m_player = transform.parent;
        var lscale = m_player.transform.lossyScale;
        
        // The reciprocal of the player's world scale: a player scaled 2 gives 0.5, so the arrow
        // keeps its own size.
        transform.localScale = new Vector3(1/lscale.x,1/lscale.y,1/lscale.z);
        m_line.m_material.renderQueue = 2011;
    }
    private void Update()
    {
        float distance = GameUtils.HorizonalDistance(m_player.position, m_ballView.gameObject.transform.position);
        m_line.m_length = distance;
        transform.forward = GameUtils.HorizonalNormalized(m_ballView.gameObject.transform.position, m_player.position);
    }
}
