/*
 * The rules of one practice drill, a component beside its match. The drill's view hands it the
 * match and view (OnMatchSetted); the match's begin starts it (OnFirstStart once, then OnStart).
 * A drill has objectives - attempts that succeed or fail - counted by FinishObjective; when the
 * last is done the drill's step is complete and the match is over. Outside the tutorial a drill
 * plays in free mode (no tutorial tips), where a drill with no objectives counts attempts without
 * end. The virtual members are the match rules a drill changes.
 */
using IM;
using telnorix.proto.msg.core;
using UnityEngine;

public class PractiseBehaviour : MonoBehaviour
{
    public GameMatch_Practise match;
    public MatchView_Practise matchView;
    public PractiseData practise;
    public bool in_tutorial;
    protected bool _free_mode;
    /// <summary>The attempt under way, from 0; -1 when none is (all done, or none to count).</summary>
    protected int _curr_obj_index = -1;
    public uint num_complete;
    public uint num_fail;
    private bool m_started;
    /// <summary>Match seconds until the next attempt starts (none when not above zero).</summary>
    private Number m_restartIn;

    public void SetMatch(GameMatch_Practise match, MatchView_Practise view)
    {
        this.match = match;
        matchView = view;
        practise = match.practise;
        in_tutorial = practise.tutorial != 0;
        _free_mode = !in_tutorial;
        OnMatchSetted();
    }

    public void Begin()
    {
        if (!m_started)
        {
            m_started = true;
            OnFirstStart();
        }
        OnStart();
    }

    protected virtual void OnMatchSetted()
    {
    }

    protected virtual void OnFirstStart()
    {
    }

    protected virtual void OnStart()
    {
        num_complete = 0;
        num_fail = 0;
        _curr_obj_index = _free_mode && practise.objective == 0 ? -1 : 0;
    }

    /// <summary>The drill's last objective is done.</summary>
    protected virtual void OnStepComplete()
    {
    }

    /// <summary>Counts the attempt; the last one completes the drill and ends the match.</summary>
    protected void FinishObjective(bool success)
    {
        if (success) num_complete++;
        else num_fail++;
        if (_curr_obj_index == -1 || ++_curr_obj_index < practise.objective) return;
        _curr_obj_index = -1;
        OnStepComplete();
        match.GameOver();
    }

    /// <summary>Stops (or lets go on) the whole match, for a tip the user must answer.</summary>
    protected void Pause(bool pause)
    {
        GameSystem.Instance.mClient.pause = pause;
    }

    public virtual Team.Side GetNPCSide()
    {
        return Team.Side.Away;
    }

    public virtual AIState.Type GetInitialAIState()
    {
        return AIState.Type.Idle;
    }

    /// <summary>Places the players for a possession; false leaves it to the match.</summary>
    public virtual bool ResetPlayerPos()
    {
        return false;
    }

    public virtual PrecNumber AdjustShootRate(Player shooter, PrecNumber rate)
    {
        return rate;
    }

    public virtual bool IsCommandValid(Command command)
    {
        return true;
    }

    /// <summary>A drill's own solution for a shot, or null for the match's.</summary>
    public virtual ShootSolution GetShootSolution(UBasket basket, Area area, Player shooter, PrecNumber rate)
    {
        return null;
    }

    public virtual bool EnableMatchUI()
    {
        return false;
    }

    public virtual bool EnablePractiseUI()
    {
        return true;
    }

    public virtual void OnCreateUIMatch()
    {
    }

    /// <summary>Whether goals end the point through the match's goal state (and are counted there).</summary>
    public virtual bool EnableGoalState()
    {
        return false;
    }

    /// <summary>Counts the match's time: a replay restarts the attempts at the same frames.</summary>
    public virtual void GameUpdate(Number deltaTime)
    {
        if (m_restartIn <= Number.zero) return;
        m_restartIn -= deltaTime;
        if (m_restartIn <= Number.zero && !match.over) Restart();
    }

    /// <summary>The next attempt starts after the match seconds given.</summary>
    protected void RestartLater(Number seconds)
    {
        m_restartIn = seconds;
    }

    /// <summary>Starts an attempt afresh.</summary>
    protected virtual void Restart()
    {
    }

    public virtual void ViewUpdate(float deltaTime)
    {
    }

    /// <summary>The first NPC of the match, the drill's partner.</summary>
    protected Player Partner
    {
        get
        {
            foreach (Player player in match.playerMgr)
                if (player.isNPC) return player;
            return null;
        }
    }
}
