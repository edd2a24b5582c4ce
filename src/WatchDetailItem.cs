/*
 * Fills one box-score row from a player's PlayerStatistics. Label references and the name label's
 * starting colour are cached in Awake, so the pooled row can be reused for any player.
 */
using UnityEngine;

public class WatchDetailItem : MonoBehaviour
{
    UILabel _nameLabel;
    UILabel _posLabel;
    UILabel _totalScoreLabel;
    UILabel _twoPointLabel;
    UILabel _threePointLabel;
    UILabel _assitLabel;
    UILabel _reboundLabel;
    UILabel _blockLabel;
    UILabel _stealLabel;
    UILabel _interceptLabel;
    UILabel _catchLabel;

    /// <summary>
    /// Holds the colour the name label had in the prefab, used to undo the yellow highlight when a
    /// reused row shows a different player.
    /// </summary>
    Color _defaultColor;

    void Awake()
    {
        _nameLabel = transform.FindChild("Name").GetComponent<UILabel>();
        _posLabel = transform.FindChild("Position").GetComponent<UILabel>();
        _totalScoreLabel = transform.FindChild("Score").GetComponent<UILabel>();
        _twoPointLabel = transform.FindChild("AttackTwo").GetComponent<UILabel>();
        _threePointLabel = transform.FindChild("AttackThree").GetComponent<UILabel>();
        _assitLabel = transform.FindChild("Assist").GetComponent<UILabel>();
        _reboundLabel = transform.FindChild("Rebound").GetComponent<UILabel>();
        _blockLabel = transform.FindChild("Block").GetComponent<UILabel>();
        _stealLabel = transform.FindChild("Steal").GetComponent<UILabel>();
        _interceptLabel = transform.FindChild("Intercept").GetComponent<UILabel>();
        _catchLabel = transform.FindChild("Catch").GetComponent<UILabel>();

        _defaultColor = _nameLabel.color;
    }

    public void SetData(Player player ,bool isMainRole)
    {
        _nameLabel.text = player.m_name;
        // Uses the same split as the board icon: the part after the first underscore of the
        // position name is shown, so the name must contain one.
        string[] temp = player.m_position.ToString().Split('_');
        _posLabel.text = temp[1];

        _nameLabel.color = (isMainRole) ? Color.yellow : _defaultColor;

        PlayerStatistics stats = player.mStatistics;
        _totalScoreLabel.text = stats.total_score.ToString();
        // Shown as goals-shots: mid plus near goals against infield shots, so 3 mid and 2 near
        // with 9 infield gives 5-9. The three-point label pairs far goals with outfield shots the
        // same way.
        _twoPointLabel.text = (stats.mid_goal + stats.near_goal) + "-" + stats.infield_shoot;
        _threePointLabel.text = stats.far_goal + "-" + stats.outfield_shoot;
        _assitLabel.text = stats.secondary_attack.ToString();
        _reboundLabel.text = stats.success_rebound_times.ToString();
        _blockLabel.text = stats.success_block_times.ToString();
        _stealLabel.text = stats.success_steal_times.ToString();
        _interceptLabel.text = stats.data.interception.ToString();
        _catchLabel.text = stats.data.success_body_throw_catch_times.ToString();
    }
}
