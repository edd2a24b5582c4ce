/*
 * One match of the game's fixed-point simulation: two teams on a half court with one basket, the
 * ball(s), the match-state machine, the clocks and the rules. The client creates it from the match
 * data (through GameMatchFactory), Begin starts it when the game server (or, offline, the virtual
 * server) agrees, and from then on the turn controller calls GameUpdate once per input frame with
 * the fixed frame time, so every client that gets the same frames computes the same match. The
 * virtual members are the rules a mode (practice, guide, ...) may change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IM;
using telnorix.proto.msg.core;

public class GameMatch
{
    /// <summary>Hears the match's moments: its start, players built, scores, possessions, checks and failed skills.</summary>
    public interface IListener
    {
        void OnBegin();
        void OnPlayerBuilt(Player player);
        void OnGhostTrigger(Player player, bool param, Number time);
        void OnMainRoleChanged(string acc_id, Player prevMainRole, Player curMainRole);
        void OnScoreChanged(bool isHome, int delta);
        void OnCriticalShoot(bool isMatchOver);
        void OnSwitchRole();
        void OnCheckBall();
        void OnEndCheckBall();
        void OnSkillFailed(Player player, Command cmd, SkillFailReason reason);
        void OnAssumeDefendTarget();
    }

    /// <summary>The start data of a match, from the match data the server sent.</summary>
    public class Config
    {
        public MatchType matchType;
        public LeagueType leagueType;
        public MatchDetailData matchData;
        /// <summary>Match length in seconds; 0 lets the clock stand.</summary>
        public uint MatchTime;
        public uint count24Time;
        public bool isPVP;
        public string room_id;
        public string watchID;

        public Config(MatchDetailData data)
        {
            isPVP = data.isPvP != 0;
            matchData = data;
            matchType = data.match_type;
            leagueType = data.league_type;
            MatchTime = data.match_time;
            count24Time = data.count24_time;
            room_id = data.room_id;
            watchID = data.watch_id;
        }
    }

    /// <summary>
    /// What a team does in the next possession. Each mode names the two roles its own way; all the
    /// names of one side stand for one value.
    /// </summary>
    public enum MatchRole
    {
        None = 0,
        Offense = 1,
        Host = Offense,
        MAINROLE = Offense,
        MatchCoach = Offense,
        HOME = Offense,
        Defense = 2,
        Passive = Defense,
        Guest = Defense,
        NPC = Defense,
        MatchReferee = Defense,
    }

    /// <summary>Seconds between input frames, unless the match data gives update_interval (ms).</summary>
    public static readonly Number DEFAULT_FRAME_TIME = new Number(0, 50);

    public Config m_config;
    public GameScene mCurScene;
    public PlayerManager playerMgr = new PlayerManager();
    public Team m_homeTeam;
    public Team m_awayTeam;
    public Team m_offenseTeam;
    public Team m_defenseTeam;
    public MatchStateMachine m_stateMachine;
    public GameTime m_gameTime;
    public Ruler m_ruler;
    public IM.Random m_random;
    public int m_homeScore;
    public int m_awayScore;
    public bool running { get; private set; }
    public bool over { get; private set; }
    public bool destroyed { get; private set; }
    public Number frameTime { get; private set; }
    public string[] _accIDList = new string[0];
    /// <summary>The court the match is played in: its scene, music, audience and opening shows.</summary>
    public Scene sceneInfo;
    /// <summary>Which of the scene's opening shows the match opens with.</summary>
    public int openingShowIndex;
    /// <summary>How many balls can be in play at once (a view keeps a place for each).</summary>
    public uint m_maxBallCount = 1;
    public RoadPathManager m_RoadPathManager;
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();
    private Player m_lastScorer;
    private int m_combo;

    public LeagueType leagueType
    {
        get { return m_config.leagueType; }
        set { m_config.leagueType = value; }
    }
    public MatchType matchType { get { return m_config.matchType; } }
    public bool isWatching { get { return !string.IsNullOrEmpty(m_config.matchData.watch_id); } }

    /// <summary>The ball is in play (COMBAT or ChaseBall): clocks run, grabs and goals count.</summary>
    public bool isBallLive
    {
        get
        {
            MatchState state = m_stateMachine.m_curState;
            return state != null && (state.m_eState == MatchState.State.COMBAT || state.m_eState == MatchState.State.ChaseBall);
        }
    }

    public MatchTracer tracer { get; private set; }

    public GameMatch(Config config)
    {
        m_config = config;
        tracer = new MatchTracer(this);
        m_random = new IM.Random(config.matchData.random_seed);
        uint interval = config.matchData.update_interval;
        frameTime = interval > 0 ? new Number((int)interval / 1000, (int)interval % 1000) : DEFAULT_FRAME_TIME;
        m_homeTeam = new Team(this, Team.Side.HOST);
        m_awayTeam = new Team(this, Team.Side.VISITOR);
        m_homeTeam.m_role = MatchRole.Offense;
        m_awayTeam.m_role = MatchRole.Defense;
        m_gameTime = new GameTime(this);
        m_ruler = new Ruler(this);
        mCurScene = new GameScene(this);
        m_stateMachine = new MatchStateMachine(this);
        m_RoadPathManager = new RoadPathManager(this);
        sceneInfo = SceneConfig.CreateSceneInfo(config.matchData.scene_id);
        if (sceneInfo.openingShows.Count > 0) openingShowIndex = m_random.Range(0, sceneInfo.openingShows.Count);
        CreatePlayers();
    }

    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    /// <summary>Tells each listener; the listeners may come and go while they hear it.</summary>
    public void Notify(System.Action<IListener> call)
    {
        m_listeners.Call(call);
    }

    /// <summary>The loading built the player's model: the views may show it from now on.</summary>
    public void NotifyOnPlayerBuilt(Player player)
    {
        player.isBuilt = true;
        Notify(l => l.OnPlayerBuilt(player));
    }

    void CreatePlayers()
    {
        MatchDetailData data = m_config.matchData;
        List<string> accIDs = new List<string>();
        foreach (PlayerData pd in data.role_players)
        {
            accIDs.Add(pd.acc_id);
            Team team = pd.is_home_field != 0 ? m_homeTeam : m_awayTeam;
            foreach (RoleInfoCore role in pd.roles)
            {
                Player player = new Player(this, team, role.id, (int)role.index, pd.name);
                player.accountInfo = pd;
                player.m_roleInfo = role;
                player.m_vip = pd.vip;
                RoleBaseData roleBase = GameSystem.Instance.RoleBaseConfigData2.GetConfigData(role.id);
                if (roleBase != null) player.SetShape((uint)roleBase.shape, (PositionType)roleBase.position);
                foreach (GoalShowSlotProto slot in role.goal_show_slot_info)
                    if (slot.goal_show_id != 0) player.gShowList.Add(slot.goal_show_id);
                foreach (SkillSlotProto slot in role.skill_slot_info)
                    if (slot.skill_id != 0) player.m_skillSystem.AddSkill(slot.skill_id);
                playerMgr.Add(player);
            }
        }
        foreach (NpcPlayerData npc in data.npc_players)
        {
            Team team = npc.is_home_field != 0 ? m_homeTeam : m_awayTeam;
            foreach (NpcRoleInfo role in npc.npc_roles)
            {
                Player player = new Player(this, team, role.npc_role_id, (int)role.index, npc.npc_name);
                player.isNPC = true;
                player.m_roleInfo = new RoleInfoCore { id = role.npc_role_id, index = role.index };
                player.accountInfo = new PlayerData { name = npc.npc_name, is_home_field = npc.is_home_field };
                var npcConfig = GameSystem.Instance.NPCConfigData.GetConfigData(role.npc_role_id);
                if (npcConfig != null)
                {
                    player.isNPCDataSource = true;
                    player.SetShape(npcConfig.shape, (PositionType)npcConfig.position);
                    if (string.IsNullOrEmpty(player.m_name)) player.m_name = npcConfig.name;
                    foreach (uint skill in npcConfig.skills) player.m_skillSystem.AddSkill(skill);
                }
                playerMgr.Add(player);
            }
        }
        _accIDList = accIDs.ToArray();
        m_offenseTeam = m_homeTeam;
        m_defenseTeam = m_awayTeam;
    }

    /// <summary>The game server agreed to start: the match runs from the next frame on.</summary>
    public void Begin(GameBeginResp resp)
    {
        if (running || over) return;
        running = true;
        Notify(l => l.OnBegin());
        foreach (Player player in playerMgr)
        {
            if (player.m_aiMgr != null) continue;
            // A person's player gets the plain AI, which plays it while its input is off or it is handed to the computer.
            if (!player.isNPC)
            {
                player.m_aiMgr = new AISystem(this, player);
                continue;
            }
            if (player.operMode == Player.OperMode.Input) player.operMode = Player.OperMode.AI;
            player.m_aiMgr = CreateAISystem(player, GetInitialAIState(player));
        }
        OnGameBegin(resp);
    }

    protected virtual void OnGameBegin(GameBeginResp resp)
    {
        m_gameTime.remainingTime = (int)m_config.MatchTime;
        m_gameTime.ResetCount24Time();
        AssumeDefenseTarget();
        m_stateMachine.SetState(EnableShowRule() ? MatchState.State.ShowRule : MatchState.State.Opening);
    }

    /// <summary>Whether the mode's rules are shown before the opening.</summary>
    public virtual bool EnableShowRule()
    {
        return false;
    }

    /// <summary>Whether the count before each possession is shown (a match played against the clock).</summary>
    public virtual bool TimmingOnStarting()
    {
        return m_config.MatchTime > 0;
    }

    /// <summary>The computer's control of an NPC (a person's player gets the plain one).</summary>
    protected virtual AISystem CreateAISystem(Player player, AIState.Type initialState)
    {
        return new AISystem(this, player, initialState);
    }

    protected virtual AIState.Type GetInitialAIState(Player player)
    {
        return AIState.Type.Idle;
    }

    /// <summary>Moves a player to the other team (a mode that decides the sides itself).</summary>
    protected void MoveToTeam(Player player, Team team)
    {
        if (player.m_team == team) return;
        player.m_team.members.Remove(player);
        team.members.Add(player);
        player.SetTeam(team);
    }

    /// <summary>The opening show is over: the tip-off counts down to the first possession.</summary>
    public virtual void OnReady()
    {
        m_stateMachine.SetState(MatchState.State.TipOff);
    }

    /// <summary>One input frame of the match.</summary>
    public virtual void GameUpdate(Number deltaTime)
    {
        if (!running) return;
        m_stateMachine.Update(deltaTime);
        foreach (Player player in playerMgr.ToArray()) player.Update(deltaTime);
        mCurScene.Update(deltaTime);
        // A rebound stays in play while it flies (the view marks where it comes down); landed, it is there to chase.
        if (m_stateMachine.m_curState != null && m_stateMachine.m_curState.m_eState == MatchState.State.COMBAT
            && mCurScene.balls.Exists(b => b.m_ballState == BallState.Rebound && b.m_bounceCnt > 0))
            m_stateMachine.SetState(MatchState.State.ChaseBall);
        m_RoadPathManager.Update();
        m_ruler.Update();
        m_gameTime.Update(deltaTime);
    }

    /// <summary>Each player guards the first player of the other team with the same place in its team.</summary>
    public void AssumeDefenseTarget()
    {
        for (int i = 0; i < m_homeTeam.GetMemberCount(); i++)
        {
            Player home = m_homeTeam.GetMember(i);
            Player away = m_awayTeam.GetMember(i) ?? m_awayTeam.GetMember(0);
            home.m_defenseTarget = away;
            if (away != null && away.m_defenseTarget == null) away.m_defenseTarget = home;
        }
        for (int i = 0; i < m_awayTeam.GetMemberCount(); i++)
        {
            Player away = m_awayTeam.GetMember(i);
            if (away.m_defenseTarget == null) away.m_defenseTarget = m_homeTeam.GetMember(i) ?? m_homeTeam.GetMember(0);
        }
        Notify(l => l.OnAssumeDefendTarget());
    }

    /// <summary>The team whose role is Offense attacks the next possession.</summary>
    public void AssignRoles()
    {
        bool homeAttacks = m_homeTeam.m_role == MatchRole.Offense || m_awayTeam.m_role == MatchRole.Defense;
        m_offenseTeam = homeAttacks ? m_homeTeam : m_awayTeam;
        m_defenseTeam = homeAttacks ? m_awayTeam : m_homeTeam;
    }

    /// <summary>The other team gets the next possession.</summary>
    public void SwitchRoles()
    {
        MatchRole role = m_homeTeam.m_role;
        m_homeTeam.m_role = m_awayTeam.m_role;
        m_awayTeam.m_role = role;
        AssignRoles();
        Notify(l => l.OnSwitchRole());
    }

    /// <summary>
    /// Places the players for a possession: the attackers around the top of the key, each defender
    /// between its man and the basket, all facing the way they play.
    /// </summary>
    public virtual void ResetPlayerPos()
    {
        Vector3 basket = mCurScene.mBasket.m_vShootTarget;
        basket.y = Number.zero;
        for (int i = 0; i < m_offenseTeam.GetMemberCount(); i++)
        {
            Player attacker = m_offenseTeam.GetMember(i);
            attacker.position = basket + new Vector3(new Number(2 * i - (m_offenseTeam.GetMemberCount() - 1)) * 2, 0, -7);
            attacker.forward = Vector3.forward;
        }
        for (int i = 0; i < m_defenseTeam.GetMemberCount(); i++)
        {
            Player defender = m_defenseTeam.GetMember(i);
            Player man = defender.m_defenseTarget ?? m_offenseTeam.GetMember(0);
            Vector3 toBasket = man != null ? (basket - man.position).normalized : Vector3.back;
            defender.position = (man != null ? man.position : basket) + toBasket * new Number(1, 500);
            defender.forward = -toBasket;
        }
        foreach (Player player in playerMgr)
        {
            player.m_moveHelper.StopMove(MoveType.Stand);
            player.m_StateMachine.SetState(PlayerState.State.Idle, true);
            player.NotifyPlaced();
        }
    }

    /// <summary>The first attacker starts the possession with the ball.</summary>
    public virtual void InitBallHolder()
    {
        UBasketball ball = mCurScene.mBall;
        if (ball == null) ball = mCurScene.CreateBall(false);
        if (ball.m_owner != null) ball.m_owner.DropBall();
        ball.Reset();
        Player holder = m_offenseTeam.GetMember(0);
        if (holder != null) holder.GrabBall(ball, false);
    }

    public virtual bool IsCommandValid(Command command)
    {
        if (command == Command.OffenseTakeOver) return EnableTakeOver();
        return true;
    }

    public virtual bool EnableTakeOver()
    {
        return true;
    }

    /// <summary>Chance that crosser beats defender with a cross-over.</summary>
    public virtual Number AdjustCrossRate(Player crosser, Player defender, Number rate)
    {
        return rate;
    }

    public virtual Number AdjustBlockRate(Player shooter, Player blocker, Number rate)
    {
        return rate;
    }

    public virtual PrecNumber AdjustShootRate(Player shooter, PrecNumber rate)
    {
        return rate;
    }

    public virtual Number AdjustStealRate(Player stealer, Player target, Number rate)
    {
        return rate;
    }

    /// <summary>
    /// How a shot flies: the manager's solution for the shooter's sector of the court, a make when
    /// a draw from the match's random numbers falls under the shot's rate.
    /// </summary>
    public virtual ShootSolution GetShootSolution(UBasket basket, Area area, Player shooter, PrecNumber rate, ShootSolution.Type type)
    {
        PrecNumber draw = (PrecNumber)m_random.value;
        bool success = draw < rate;
        ShootSolutionManager manager = GameSystem.Instance.shootSolutionManager;
        int sector = manager.CalcSectorIdx(basket.m_rim.center, shooter.position);
        return manager.GetShootSolution((uint)sector, success, m_random.Range(0, 64));
    }

    /// <summary>
    /// A ball scored in play: the shooter's team gets 2 or 3 points (and the passer an assist),
    /// the listeners hear the new score - and of a shot that beat the match or shot clock, or
    /// decided the overtime - and the point ends.
    /// </summary>
    public virtual void OnGoal(UBasket basket, UBasketball ball)
    {
        if (!EnableGoalState() || ball.m_actor == null || !isBallLive) return;
        Player shooter = ball.m_actor;
        int score = ball.m_pt;
        bool isHome = shooter.m_team == m_homeTeam;
        if (isHome) m_homeScore += score;
        else m_awayScore += score;
        shooter.mStatistics.AddGoal(ball.m_shootArea, score);
        if (m_ruler.m_assistor != null && m_ruler.m_assistee == shooter) m_ruler.m_assistor.mStatistics.Add(PlayerStatistics.StatType.Assist);
        m_combo = shooter == m_lastScorer ? m_combo + 1 : 1;
        m_lastScorer = shooter;
        if (m_combo >= 2 && m_combo <= 4) shooter.NotifyEvent(Player.EventType.Combo2 + (m_combo - 2));
        Notify(l => l.OnScoreChanged(isHome, score));
        bool decisive = m_config.MatchTime > 0 && (m_gameTime.remainingTime == Number.zero || m_gameTime.m_bOverTime);
        if (decisive) Notify(l => l.OnCriticalShoot(true));
        else if (m_gameTime.m_count24Time == Number.zero) Notify(l => l.OnCriticalShoot(false));
        GShowAnimData show = decisive ? GetGoalShow(shooter) : null;
        if (show == null)
        {
            m_stateMachine.SetState(MatchState.State.PointEnd);
            return;
        }
        ((MatchStateGoalSpecial)m_stateMachine.GetState(MatchState.State.GoalSpecial)).SetShow(shooter, show);
        m_stateMachine.SetState(MatchState.State.GoalSpecial);
    }

    /// <summary>The first of the player's goal shows that may be played in the match's league, or null.</summary>
    public GShowAnimData GetGoalShow(Player player)
    {
        foreach (uint id in player.gShowList)
        {
            GShowAnimData show = GameSystem.Instance.goalShowConfig.GetAnimDataByID(id);
            if (show != null && show.IsUsableIn(leagueType)) return show;
        }
        return null;
    }

    /// <summary>
    /// Counts what a player's taking the ball was: a rebound of a loose ball, a steal from the
    /// other team's holder (the ball changes hands), or a catch of a team-mate's pass (who may
    /// then score with the passer's assist).
    /// </summary>
    public void CountTakeBall(UBasketball ball, Player taker, Player prevOwner, BallState before)
    {
        // A rebound taken before it lands is chased and taken at once (the chase is where the modes count it).
        if (before == BallState.Rebound && m_stateMachine.m_curState != null && m_stateMachine.m_curState.m_eState == MatchState.State.COMBAT)
            m_stateMachine.SetState(MatchState.State.ChaseBall);
        if (before == BallState.Rebound && ball.m_actor != null)
            taker.mStatistics.Add(PlayerStatistics.StatType.Rebound);
        else if (prevOwner != null && prevOwner.m_team != taker.m_team)
        {
            taker.mStatistics.Add(PlayerStatistics.StatType.Steal);
            taker.NotifyEvent(Player.EventType.CONVERSE);
        }
        bool passed = before == BallState.PassCatching && ball.m_actor != null && ball.m_actor != taker && ball.m_actor.m_team == taker.m_team;
        m_ruler.m_assistor = passed ? ball.m_actor : null;
        m_ruler.m_assistee = passed ? taker : null;
    }

    /// <summary>A block of the shot: counted for the blocker, whose team hears of it.</summary>
    public virtual void OnBlocked(UBasketball ball, Player blocker)
    {
        blocker.mStatistics.Add(PlayerStatistics.StatType.Block);
        blocker.NotifyEvent(Player.EventType.SUCCESS_BLOCK);
    }

    /// <summary>Whether a goal ends the point through the match's goal state.</summary>
    public virtual bool EnableGoalState()
    {
        return true;
    }

    /// <summary>The rule for a shot off the rim: a new shot clock.</summary>
    public virtual void OnRebound(UBasketball ball)
    {
        m_gameTime.ResetCount24Time();
    }

    /// <summary>
    /// Someone caught the live ball: play goes on, and a defender who gets it wins the possession
    /// (in play) and must first check it beyond the arc. Outside play (a dead ball after a goal)
    /// a grab changes nothing.
    /// </summary>
    public virtual void OnGrab(UBasketball ball)
    {
        Player owner = ball.m_owner;
        if (owner == null || !isBallLive) return;
        if (m_stateMachine.m_curState.m_eState == MatchState.State.ChaseBall) m_stateMachine.SetState(MatchState.State.COMBAT);
        if (owner.m_team != m_offenseTeam)
        {
            SwitchRoles();
            m_ruler.CheckBall(m_offenseTeam);
            m_gameTime.ResetCount24Time();
        }
    }

    /// <summary>The point after a goal or an expired shot clock is over: the other team attacks, unless time is up or a goal decided the overtime.</summary>
    public virtual void OnPointOver()
    {
        if (m_config.MatchTime > 0 && (m_gameTime.remainingTime <= Number.zero || m_gameTime.m_bOverTime && m_homeScore != m_awayScore))
        {
            MatchTimeUp();
            return;
        }
        SwitchRoles();
        m_stateMachine.SetState(MatchState.State.GameReady);
    }

    public virtual void OnShotClockExpired()
    {
        OnPointOver();
    }

    /// <summary>Time is up: a tie goes to overtime when the match has it, anything else ends the match.</summary>
    public virtual void MatchTimeUp()
    {
        if (EnableOverTime() && m_homeScore == m_awayScore)
        {
            m_stateMachine.SetState(MatchState.State.OverTime);
            return;
        }
        GameOver();
    }

    /// <summary>A match against the clock goes to overtime on a tie when the common setting gOverTime (seconds) has it.</summary>
    public virtual bool EnableOverTime()
    {
        return m_config.MatchTime > 0 && GameSystem.Instance.CommonConfig.GetUInt("gOverTime") > 0;
    }

    /// <summary>The overtime's clock starts (its first goal decides the match) and the next possession is made ready.</summary>
    public void OnOverTimeBegin()
    {
        m_gameTime.m_bOverTime = true;
        m_gameTime.remainingTime = new Number((int)GameSystem.Instance.CommonConfig.GetUInt("gOverTime"));
        m_stateMachine.SetState(MatchState.State.GameReady);
    }

    public void GameOver()
    {
        if (over) return;
        m_stateMachine.SetState(MatchState.State.GameEnd);
        over = true;
        running = false;
    }

    public Player GetMainRole(string accID)
    {
        foreach (Player player in playerMgr)
            if (!player.isNPC && player.accountInfo != null && player.accountInfo.acc_id == accID) return player;
        return null;
    }

    public virtual void Destroy()
    {
        destroyed = true;
        running = false;
    }
}

/// <summary>The players of a match in index order.</summary>
public class PlayerManager : IEnumerable<Player>
{
    private readonly List<Player> players = new List<Player>();

    public void Add(Player player)
    {
        players.Add(player);
    }

    public int GetPlayerCount()
    {
        return players.Count;
    }

    public Player GetPlayerByIndex(int i)
    {
        return players[i];
    }

    public Player[] ToArray()
    {
        return players.ToArray();
    }

    public IEnumerator<Player> GetEnumerator()
    {
        return players.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return players.GetEnumerator();
    }
}
