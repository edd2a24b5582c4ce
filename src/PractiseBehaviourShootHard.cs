/*
 * Runs a shooting drill that places balls in chosen court zones and keeps the player who catches
 * one inside that zone until the shot. Zone ids 1-15 form an outer ring and 16-30 an inner ring,
 * each ring split into fifteen 12-degree segments around basketCenter, and 0 means outside every
 * zone. CreateNewBallsPoint picks zone entries, RefreshBalls spawns balls for one entry once the
 * scene holds no balls, and OnCatch records the catch zone and enables the ShootHardZone
 * constraint. That constraint's Constraint method clamps positions to the zone until OnShoot
 * re-enables the Default constraint. Goal and no-goal callbacks then finish the objective, while
 * tutorial tips gate the shoot command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class PractiseBehaviourShootHard : PractiseBehaviour, PlayerActionEventHandler.IListener
{
    public static int ZONE_COUNT = 30;
    // 篮球点数量30个，cs加上0，一共31个
    public static int ZONE_CHECKCOUNT = ZONE_COUNT + 1;

    public static IM.Number BASKET_DIST = new IM.Number(13, 800);
    public static IM.Number HORI_NEAR = new IM.Number(3, 700);
    public static IM.Number HORI_MIDDLE = 6 * IM.Number.one;
    public static IM.Number HORI_FAR = new IM.Number(8, 500);
    /// <summary>
    /// The three RADIAL_* values are distances from basketCenter that bound the rings: the inner
    /// ring lies between NEAR and MIDDLE and the outer ring between MIDDLE and FAR.
    /// </summary>
    public static IM.Number RADIAL_NEAR = BASKET_DIST - new IM.Number(8, 750);
    public static IM.Number RADIAL_MIDDLE = BASKET_DIST - new IM.Number(6, 200);
    public static IM.Number RADIAL_FAR = BASKET_DIST - new IM.Number(3, 650);
    /// <summary>
    /// Angular width in degrees of one segment; 15 segments times 12 degrees cover the 180 degrees
    /// in front of the basket.
    /// </summary>
    public static IM.Number ANGLE_SEG = 12 * IM.Number.one;

    /// <summary>
    /// Index of the tutorial tip now shown; it reaches totalStep after the last tip is clicked, and
    /// IsCommandValid reads it.
    /// </summary>
    private int step = 0;
    private int totalStep = 0;

    /// <summary>
    /// Set on release and cleared on the goal or no-goal callback, so only a goal that follows a
    /// tracked release counts as a success.
    /// </summary>
    private bool shooting = false;

    public delegate void Delegate();
    public Delegate onTutorialOver = null;

    public IM.Vector3[] zonePosition { get; private set; }

    /// <summary>
    /// Zone id detected at each ball's last catch, read back when that ball is shot.
    /// </summary>
    private Dictionary<UBasketball, int> shootZones = new Dictionary<UBasketball, int>();

    private IM.Vector3 basketCenter;

    /// <summary>
    /// Zone id (1-30) of the most recent catch in a zone; Constraint clamps positions to this zone.
    /// </summary>
    private int curZone = 0;

    /// <summary>
    /// Pending spawn entries, mapping a zone id to the number of balls to place there; RefreshBalls
    /// removes one entry per call.
    /// </summary>
    private Dictionary<uint, uint> refreshBallsDic = new Dictionary<uint, uint>();

    /// <summary>
    /// Ground constraint that forwards to Constraint below; it starts disabled and is found by its
    /// name, which SetZoneConstrain and SetDefaultZoneConstrain use to toggle it.
    /// </summary>
    public class Constrain : ZoneConstrain
    {
        PractiseBehaviourShootHard m_match;
        public Constrain(PractiseBehaviourShootHard match)
        {
            m_match = match;
            enabled = false;
        }
        public string name { get { return "ShootHardZone"; } }
        public bool enabled { get; set; }
        public void Constraint(ref IM.Vector3 pos)
        {
            m_match.Constraint(ref pos);
        }
    }

    // The drill's feeder (AISystem_PractiseShoot) passes to the first player of his own team: the shooter's.
    public override Team.Side GetNPCSide() { return Team.Side.HOST; }

    /// <summary>
    /// Sets up a round: moves the main role to the three-point centre, rebuilds the spawn list and
    /// zone state, and registers the zone constraint with the ground once, looked up by name so
    /// repeated resets add no duplicates.
    /// </summary>
    public override bool ResetPlayerPos()
    {
        // Reset Player to 3-Point
        matchView.mainRole.position = GameSystem.Instance.MatchPointsConfig.ThreePTCenter.transform.position;
        matchView.mainRole.forward = IM.Vector3.forward;
        matchView.mainRole.m_alwaysForbiddenPickup = false;
        basketCenter = match.mCurScene.mBasket.m_vShootTarget;
        basketCenter.y = IM.Number.zero;
        // basketCenter is the basket target projected to the floor with z forced to 14; every zone
        // angle and distance in this class is measured from it.
        basketCenter.z = 14 * IM.Number.one;

        // Iterates backwards so that destroying a ball, which may shrink the list, does not skip
        // the next one.
        for (int i = match.mCurScene.balls.Count - 1; i >= 0; --i)
        {
            match.mCurScene.DestroyBall(match.mCurScene.balls[i]);
        }

        CreateNewBallsPoint();

        SetDefaultZoneConstrain();
        ResetZone();

        if (match.mCurScene.mGround.GetZoneConstrain("ShootHardZone") == null)
        {
            match.mCurScene.mGround.AddZoneConstrain(new Constrain(this));
        }
        return true;
    }

    /// <summary>
    /// Chooses up to practise.refresh_count entries from practise.ball_create. Each entry first
    /// passes a random draw: t is in 0..29, so it passes when t is above 30 - refresh_count, i.e.
    /// with chance (refresh_count - 1)/30; for refresh_count 5 that is t in 26..29, 4 of 30.
    /// </summary>
    private void CreateNewBallsPoint()
    {
        refreshBallsDic.Clear();

        foreach (var item in match.practise.ball_create)
        {
            if (refreshBallsDic.ContainsKey(item.Key)) continue;

            int t = UnityEngine.Random.Range(0, PractiseBehaviourShootHard.ZONE_COUNT);
            if (t > PractiseBehaviourShootHard.ZONE_COUNT - match.practise.refresh_count)
            {
                refreshBallsDic.Add(item.Key, item.Value);
            }
            if (refreshBallsDic.Count >= match.practise.refresh_count)
            {
                break;
            }
        }
        // 每列刷新1个点随机不合法，所以要进行补充，保证有足够的球
        if (refreshBallsDic.Count < match.practise.refresh_count)
        {
            foreach (var item in match.practise.ball_create)
            {
                if (refreshBallsDic.ContainsKey(item.Key)) continue;
                refreshBallsDic.Add(item.Key, item.Value);
                if (refreshBallsDic.Count >= match.practise.refresh_count)
                {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Calls match.m_onCatchBall with 0 for each zone 1..30; RefreshBalls then calls it with 1 for
    /// the zone it fills.
    /// </summary>
    private void ResetZone()
    {
        var ZONE_COUNT = PractiseBehaviourShootHard.ZONE_COUNT;
        for (int i = 1; i <= ZONE_COUNT; i++)
        {
            match.m_onCatchBall(i, 0);
        }
    }
    /// <summary>
    /// 设置点坐标
    /// </summary>
    /// <param name="zone">点在0-30点位ID</param>
    /// <param name="count">点在该点位数量</param>
    /// <param name="list">点坐标集合</param>
    private void SetPos(int zone, int count, ref List<IM.Vector3> list)
    {
        var ZONE_COUNT = PractiseBehaviourShootHard.ZONE_COUNT;
        IM.Vector3 zeroPos = IM.Vector3.zero;
        IM.Vector3 dir = zeroPos - basketCenter;
        IM.Number t = ZONE_COUNT / 2 - zone % (ZONE_COUNT / 2);
        if (t == ZONE_COUNT / 2)
        {
            t = 0;
        }
        IM.Number angle = t * ANGLE_SEG + ANGLE_SEG / 2;
        IM.Number angle2 = angle;
        angle += 90;
        angle = IM.Math.Deg2Rad(angle);
        dir.z = IM.Math.Cos(angle);
        dir.x = IM.Math.Sin(angle);
        dir.Normalize();

        IM.Vector3 res = zeroPos - basketCenter;
        IM.Number dis = IM.Number.zero;
        // For these edge segments the radius is divided by |cos a| so the point's x offset from
        // basketCenter falls midway between HORI_MIDDLE and HORI_FAR; a zero cosine would make
        // that divide invalid, so the plain radius is used instead.
        if (zone == 1 || zone == 2 || zone == 3 || zone == 13 || zone == 14 || zone == 15) // 左边边缘点
        {
            angle2 = IM.Math.Deg2Rad(angle2);
            var d = IM.Math.Abs(IM.Math.Cos(angle2));
            if (d != 0)
            {
                res = dir * (HORI_FAR + HORI_MIDDLE) / 2 / d;
            }
            else
            {
                res = dir * (HORI_FAR + HORI_MIDDLE) / 2;
            }
            dis = HORI_FAR - HORI_MIDDLE;
        }
        else if (zone == 16 || zone == 17 || zone == 18 || zone == 28 || zone == 29 || zone == 30) // 右边边缘点
        {
            angle2 = IM.Math.Deg2Rad(angle2);
            var d = IM.Math.Abs(IM.Math.Cos(angle2));
            if (d != 0)
            {
                res = dir * (HORI_NEAR + HORI_MIDDLE) / 2 / d;
            }
            else
            {
                res = dir * (HORI_NEAR + HORI_MIDDLE) / 2;
            }
            dis = HORI_MIDDLE - HORI_NEAR;
        }
        else if (zone < 16) // 外层
        {
            res = dir * (RADIAL_MIDDLE + RADIAL_FAR) / 2;
            dis = RADIAL_FAR - RADIAL_MIDDLE;
        }
        else // 内层
        {
            res = dir * (RADIAL_NEAR + RADIAL_MIDDLE) / 2;
            dis = RADIAL_MIDDLE - RADIAL_NEAR;
        }
        zeroPos = res + basketCenter;

        // With more than one ball the points are spread evenly on a circle of radius dis/10 around
        // the zone point; for count 4 they sit at 0, 90, 180 and 270 degrees.
        if (count == 1)
        {
            list.Add(zeroPos);
        }
        else
        {
            dis /= 10;
            var angleGap = (IM.Number)360 / count;
            for (int i = 0; i < count; i++)
            {
                IM.Vector3 pos = IM.Vector3.zero;
                IM.Vector3 dir2 = pos - zeroPos;
                var angle3 = angleGap * (IM.Number)i;
                angle3 += 90;
                angle3 = IM.Math.Deg2Rad(angle3);
                dir2.z = IM.Math.Cos(angle3);
                dir2.x = IM.Math.Sin(angle3);
                dir2.Normalize();

                pos = dir2 * dis + zeroPos;

                list.Add(pos);
            }
        }
    }

    public override AIState.Type GetInitialAIState()
    {
        return AIState.Type.QuickWithOutBall;
    }

    public override bool IsCommandValid(Command command)
    {
        // Only shooting is allowed. In a tutorial it stays blocked while the first tip is shown,
        // and opens once a tip has been clicked or when there are no tips.
        return command == Command.Shoot && (!in_tutorial || step > 0 || totalStep == 0);
    }
    /// <summary>
    /// Swaps in the forced-shot prepare state, selects legacy shoot strength, and hooks the
    /// basket's goal and no-goal events into OnShootOver.
    /// </summary>
    protected override void OnMatchSetted()
    {
        matchView.mainRole.m_StateMachine.ReplaceState(new PlayerState_PrepareToShoot_ForceShoot(matchView.mainRole.m_StateMachine, match));
        matchView.mainRole.shootStrength.mode =  ShootStrength.Mode.Legacy;
        matchView.mainRole.eventHandler.AddListener(this);
        match.mCurScene.mBasket.onGoal += OnGoal;
        match.mCurScene.mBasket.onNoGoal += OnNoGoal;
    }
    /// <summary>
    /// Resets roles and match state, then either starts the tip sequence, finishes the tutorial at
    /// once when it has no tips, or, outside a tutorial, switches to free mode.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();
        Reset();
        totalStep = practise.tips.Length;
        if (!_free_mode)
        {
            if (in_tutorial)
            {
                matchView.onTipClick = OnTipClick;
                if (practise.tips.Length > 0)
                {
                    ShowTip(0);
                }
                else
                {
                    if (onTutorialOver != null)
                    {
                        onTutorialOver();
                    }
                    matchView.mainRole.m_inputDispatcher.m_enable = true;
                    matchView.HideGuideTip();
                    FinishObjective(true);
                }
            }
            else
            {
                matchView.HideGuideTip();
                _free_mode = true;
            }
        }
    }
    public override void GameUpdate(IM.Number deltaTime)
    {
        base.GameUpdate(deltaTime);
        // Show tutorial arrow if in tutorial and this command is valid other wise hide it.
        matchView.HighlightButton(Command.Shoot, in_tutorial && IsCommandValid(Command.Shoot) && matchView.mainRole.m_bWithBall);

        // New balls appear only in the ShotClockExpire state, once the scene holds no balls and a
        // spawn entry is still pending.
        if (match.m_stateMachine.m_curState != null && match.m_stateMachine.m_curState.m_eState == MatchState.State.ShotClockExpire
            && match.mCurScene.balls.Count <= 0
            && refreshBallsDic.Count > 0)
        {
            RefreshBalls();
        }


        // In free mode an empty spawn list is refilled, so the drill keeps cycling.
        if (_free_mode && refreshBallsDic.Count <= 0)
        {
            CreateNewBallsPoint();
        }
    }
    /// <summary>
    /// Handles one spawn entry per call: the break right after Remove stops the foreach before it
    /// moves on, since it must not continue over a dictionary changed during enumeration.
    /// </summary>
    private void RefreshBalls()
    {
        ResetZone();
        List<IM.Vector3> poss = new List<IM.Vector3>();
        foreach (var item in refreshBallsDic)
        {
            SetPos((int)item.Key, (int)item.Value, ref poss);
            int t = (int)item.Key % PractiseBehaviourShootHard.ZONE_CHECKCOUNT;
            match.m_onCatchBall(t, 1);
            refreshBallsDic.Remove(item.Key);
            break;
        }
        // Balls are created only when the scene holds fewer than needed; GameUpdate calls this
        // only when the scene is empty, so each ball used here comes from this loop and gets the
        // shoot, grab and ground handlers.
        if (match.mCurScene.balls.Count < poss.Count)
        {
            var count = poss.Count - match.mCurScene.balls.Count;
            for (int i = 0; i < count; i++)
            {
                var ball = match.mCurScene.CreateBall(false);
                ball.onShoot += OnShoot;
                ball.onGrab += OnCatch;
                ball.onHitGround += OnBallHitGround;
            }
        }

        // Takes each ball from any holder and places it at its spawn point resting on the floor,
        // its y set to the ball radius.
        for (int i = 0; i < poss.Count; i++)
        {
            var ball = match.mCurScene.balls[i];
            if (ball.m_owner != null)
            {
                ball.m_owner.DropBall();
            }
            var pos = poss[i];
            pos.y = ball.m_ballRadius;
            ball.SetInitPos(pos);
            ball.m_ballState = BallState.Idle;
        }
    }
    /// <summary>
    /// Clamps a position to the zone in curZone after the Default constraint has run. A position in
    /// another angular segment is first rotated, at the same distance from basketCenter, onto that
    /// segment's nearer edge; it is then pushed into the zone's radial or horizontal band.
    /// </summary>
    public void Constraint(ref IM.Vector3 pos)
    {
        var ZONE_COUNT = PractiseBehaviourShootHard.ZONE_COUNT;

        ZoneConstrain c = match.mCurScene.mGround.GetZoneConstrain("Default");
        if (c != null)
        {
            c.Constraint(ref pos);
        }
        IM.Vector3 toBasketCenter = pos - basketCenter;
        toBasketCenter.y = IM.Number.zero;
        IM.Number dis = toBasketCenter.magnitude;
        IM.Number z = IM.Math.Abs(pos.x);
        toBasketCenter.Normalize();
        IM.Number angle = IM.Vector3.Angle(IM.Vector3.right, toBasketCenter);
        // 篮球点序号为0-30，增加外部逻辑ZONE_CHECKCOUNT=ZONE_COUNT + 1
        int zone = ZONE_COUNT / 2 - (angle / ANGLE_SEG).floor;
        // Maps curZone to its segment 1..15, so outer zone 2 and inner zone 17 share segment 2 and
        // zone 30 becomes 15.
        int curzone = curZone % (ZONE_COUNT / 2);
        if (curzone == 0)
        {
            curzone = ZONE_COUNT / 2;
        }
        // Segment s spans angles (15-s)*12 to (16-s)*12. A higher segment number means a smaller
        // angle, so the lower edge is used; for s 5 and a player at 100 degrees (segment 7),
        // angle2 becomes 120.
        if (curzone != zone)
        {
            IM.Number angle2;
            if (curzone < zone)
            {
                angle2 = (ZONE_COUNT / 2 - curzone) * ANGLE_SEG;
            }
            else
            {
                angle2 = (ZONE_COUNT / 2 - curzone + 1) * ANGLE_SEG;
            }
            angle2 += 90;
            angle2 = IM.Math.Deg2Rad(angle2);
            toBasketCenter.z = IM.Math.Cos(angle2);
            toBasketCenter.x = IM.Math.Sin(angle2);
            toBasketCenter.Normalize();
            pos = toBasketCenter * dis + basketCenter;
            z = IM.Math.Abs(pos.x);
            angle = IM.Vector3.Angle(IM.Vector3.right, toBasketCenter);
            zone = curzone;
        }
        // Always true at this point, since the block above sets zone to curzone.
        if (curzone == zone)
        {
            IM.Vector3 res = pos - basketCenter;
            IM.Vector3 dir = toBasketCenter;

            IM.Number angleOffset = angle;

            angleOffset = IM.Math.Deg2Rad(angleOffset);

            // 外部逻辑，添加点，根据新的点修改偏移量
            if (curZone == 1 || curZone == 2 || curZone == 3 || curZone == 13 || curZone == 14 || curZone == 15)
            {
                IM.Vector3 oldCenter = match.mCurScene.mBasket.m_vShootTarget;
                oldCenter.y = IM.Number.zero;
                oldCenter.z = 12 * IM.Number.one;

                IM.Vector3 toOldCenter = pos - oldCenter;
                toOldCenter.y = IM.Number.zero;
                IM.Number disOld = toOldCenter.magnitude;

                var deno = IM.Math.Abs(IM.Math.Cos(angleOffset));
                var HORI_FAR2 = HORI_FAR;
                var HORI_MIDDLE2 = HORI_MIDDLE;
                if (deno != 0)
                {
                    HORI_FAR2 = HORI_FAR / deno;
                    HORI_MIDDLE2 = HORI_MIDDLE / deno;
                }


                // Too close horizontally: pushes out to RADIAL_MIDDLE when disOld lies between
                // HORI_MIDDLE2 and RADIAL_MIDDLE, otherwise onto the HORI_MIDDLE line. Zones 1, 2,
                // 14 and 15 then reset only x to that line and keep the z offset.
                if (z < HORI_MIDDLE)
                {
                    if (disOld < RADIAL_MIDDLE && disOld > HORI_MIDDLE2)
                    {
                        res = dir * RADIAL_MIDDLE;
                    }
                    else
                    {
                        res = dir * HORI_MIDDLE2;
                    }
                    if (curZone == 1 || curZone == 2 || curZone == 14 || curZone == 15)
                    {
                        res.x = dir.x * HORI_MIDDLE2;
                    }

                }
                else if (z > HORI_FAR)
                {
                    if (disOld > RADIAL_FAR && disOld < HORI_FAR2)
                    {
                        res = dir * RADIAL_FAR;
                    }
                    else
                    {
                        res = dir * HORI_FAR2;
                    }
                    if (curZone == 1 || curZone == 2 || curZone == 14 || curZone == 15)
                    {
                        res.x = dir.x * HORI_FAR2;
                    }
                }
                else
                {
                    if (disOld < HORI_FAR2 && disOld > RADIAL_FAR)
                    {
                        res = dir * RADIAL_FAR;
                    }
                }
            }
            else if (curZone == 16 || curZone == 17 || curZone == 18 || curZone == 28 || curZone == 29 || curZone == 30)
            {
                IM.Vector3 oldCenter = match.mCurScene.mBasket.m_vShootTarget;
                oldCenter.y = IM.Number.zero;
                oldCenter.z = 12 * IM.Number.one;

                IM.Vector3 toOldCenter = pos - oldCenter;
                toOldCenter.y = IM.Number.zero;
                IM.Number disOld = toOldCenter.magnitude;

                var deno = IM.Math.Abs(IM.Math.Cos(angleOffset));
                var HORI_FAR2 = HORI_NEAR;
                var HORI_MIDDLE2 = HORI_MIDDLE;
                if (deno != 0)
                {
                    HORI_FAR2 = HORI_NEAR / deno;
                    HORI_MIDDLE2 = HORI_MIDDLE / deno;
                }

                if (z < HORI_NEAR)
                {
                    if (disOld < RADIAL_NEAR && disOld > HORI_FAR2)
                    {
                        res = dir * RADIAL_NEAR;
                    }
                    else
                    {
                        res = dir * HORI_FAR2;
                    }
                    if (curZone == 16 || curZone == 17 || curZone == 29 || curZone == 30)
                    {
                        res.x = dir.x * HORI_FAR2;
                    }
                }
                else if (z > HORI_MIDDLE)
                {
                    if (disOld > RADIAL_MIDDLE && disOld < HORI_MIDDLE2)
                    {
                        res = dir * RADIAL_MIDDLE;
                    }
                    else
                    {
                        res = dir * HORI_MIDDLE2;
                    }
                    if (curZone == 16 || curZone == 17 || curZone == 29 || curZone == 30)
                    {
                        res.x = dir.x * HORI_MIDDLE2;
                    }
                }
                else
                {
                    if (disOld < HORI_MIDDLE2 && disOld > RADIAL_MIDDLE)
                    {
                        res = dir * RADIAL_MIDDLE;
                    }
                }
            }
            else if (curZone < 16)
            {
                if (dis < RADIAL_MIDDLE)
                {
                    res = dir * RADIAL_MIDDLE;
                }
                else if (dis > RADIAL_FAR)
                {
                    res = dir * RADIAL_FAR;
                }
            }
            else
            {
                if (dis < RADIAL_NEAR)
                {
                    res = dir * RADIAL_NEAR;
                }
                else if (dis > RADIAL_MIDDLE)
                {
                    res = dir * RADIAL_MIDDLE;
                }
            }
            pos = res + basketCenter;
        }
    }

    #region PlayerActionEventHandler.IListener implements
    public void OnEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context)
    {

    }

    public void PreEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context)
    {
    }
    #endregion
    /// <summary>
    /// Expects the ball to have been caught first, since the dictionary indexer throws for a ball
    /// with no recorded zone. A shot from a zone turns the zone constraint off and the Default one
    /// back on.
    /// </summary>
    private void OnShoot(UBasketball ball)
    {
        shooting = true;
        matchView.HighlightButton(Command.Shoot, false);
        int zone = shootZones[ball];
        if (zone != 0)
        {
            zone = zone % ZONE_COUNT;
            SetDefaultZoneConstrain();
        }
    }
    /// <summary>
    /// Outside a tutorial, a goal after a tracked release counts as a success and anything else as
    /// a failure; the ball is then made unpickable.
    /// </summary>
    private void OnShootOver(UBasketball ball, bool goal)
    {
        if (!in_tutorial)
        {
            if (shooting && goal)
            {
                FinishObjective(true);
            }
            else
            {
                FinishObjective(false);
            }
        }
        shooting = false;
        ball.m_pickable = false;
    }
    private void OnGoal(UBasket basket, UBasketball ball)
    {
        OnShootOver(ball, true);
    }
    private void OnNoGoal(UBasket basket, UBasketball ball)
    {
        OnShootOver(ball, false);
    }
    /// <summary>
    /// Removing grounded balls empties the scene, which lets GameUpdate spawn the next entry.
    /// </summary>
    private void OnBallHitGround(UBasketball ball)
    {
        match.mCurScene.DestroyBall(ball);
    }
    /// <summary>
    /// Records the zone where a ball is grabbed; inside a zone, curZone is updated and only the
    /// ShootHardZone constraint is enabled. A catch outside every zone (0) leaves the constraints
    /// unchanged.
    /// </summary>
    private void OnCatch(UBasketball ball)
    {
        shootZones[ball] = DetectZone(ball.position);
        int zone = shootZones[ball];
        if (zone != 0)
        {
            zone = zone % ZONE_CHECKCOUNT;
            CheckZone(zone);
            SetZoneConstrain();
        }
    }
    private void CheckZone(int zone)
    {
        curZone = zone;
    }
    /// <summary>
    /// Enables exactly the constraint named ShootHardZone and disables every other one on the
    /// ground.
    /// </summary>
    private void SetZoneConstrain()
    {
        IEnumerator<ZoneConstrain> zone = match.mCurScene.mGround.GetZoneConstrainEnumerator();
        while (zone.MoveNext())
        {
            ZoneConstrain constrain = zone.Current;
            if (constrain.name == "ShootHardZone")
            {
                constrain.enabled = true;
            }
            else
            {
                constrain.enabled = false;
            }
        }
    }
    /// <summary>
    /// Enables exactly the constraint named Default and disables every other one on the ground.
    /// </summary>
    private void SetDefaultZoneConstrain()
    {
        IEnumerator<ZoneConstrain> zone = match.mCurScene.mGround.GetZoneConstrainEnumerator();
        while (zone.MoveNext())
        {
            ZoneConstrain constrain = zone.Current;
            if (constrain.name == "Default")
            {
                constrain.enabled = true;
            }
            else
            {
                constrain.enabled = false;
            }
        }
    }
    /// <summary>
    /// Coroutine that waits until the ball is idle and has bounced at least once, then resets the
    /// match state.
    /// </summary>
    IEnumerator ResetOnHitGround(UBasketball ball)
    {
        while (ball.m_ballState != BallState.Idle || ball.m_bounceCnt <= 0)
        {
            yield return null;
        }
        Reset();
    }
    /// <summary>
    /// Sets the home team to host and the away team to guest, then enters AssignRole and then
    /// ShotClockExpire, the state that GameUpdate waits for before spawning balls.
    /// </summary>
    private void Reset()
    {
        match.m_homeTeam.m_role = GameMatch.MatchRole.Host;
        match.m_awayTeam.m_role = GameMatch.MatchRole.Guest;
        match.m_stateMachine.SetState(MatchState.State.AssignRole);
        match.m_stateMachine.SetState(MatchState.State.ShotClockExpire);
    }

    /// <summary>
    /// Shows the tip at index st and disables player input until the tips are done.
    /// </summary>
    private void ShowTip(int st)
    {
        step = st;
        matchView.ShowGuideTip();
        matchView.ShowTipArrow();
        matchView.tip = practise.tips[step];
        matchView.mainRole.m_inputDispatcher.m_enable = false;
    }

    /// <summary>
    /// Advances through the tips; the click on the last one moves step to totalStep, re-enables
    /// input and completes the objective, and later clicks change nothing.
    /// </summary>
    void OnTipClick(GameObject go)
    {
        if (step < totalStep - 1)
        {
            step++;
            ShowTip(step);
        }
        else if (step == totalStep - 1)
        {
            step++;
            matchView.mainRole.m_inputDispatcher.m_enable = true;
            matchView.HideGuideTip();
            FinishObjective(true);
        }
    }
    /// <summary>
    /// Returns the zone id for a floor position, or 0 outside every zone. A = 15 - floor(angle/12)
    /// gives the segment; an angle of 174 gives A 1. Edge segments band on |pos.x| and the rest on
    /// distance: the middle band maps to A+15 (inner ring), the far band to A (outer ring), and
    /// nearer or farther points give 0.
    /// </summary>
    int DetectZone(IM.Vector3 pos)
    {
        var ZONE_COUNT = PractiseBehaviourShootHard.ZONE_COUNT;
        int zone = 0;
        IM.Vector3 toBasketCenter = pos - basketCenter;
        toBasketCenter.y = IM.Number.zero;
        IM.Number dis = toBasketCenter.magnitude;
        IM.Number z = IM.Math.Abs(pos.x);
        toBasketCenter.Normalize();
        IM.Number angle = IM.Vector3.Angle(IM.Vector3.right, toBasketCenter);
        int A = ZONE_COUNT / 2 - (angle / ANGLE_SEG).floor;
        if (A == 1 || A == 2 || A == 3 || A == 13 || A == 14 || A == 15 || A == 16 || A == 17 || A == 18 || A == 28 || A == 29 || A == 30)
        {
            if (z <= HORI_NEAR)
            {
                zone = 0;
            }
            else if (z <= HORI_MIDDLE)
            {
                zone = A + ZONE_COUNT / 2;
            }
            else if (z <= HORI_FAR)
            {
                zone = A;
            }
        }
        else
        {
            if (dis <= RADIAL_NEAR)
            {
                zone = 0;
            }
            else if (dis <= RADIAL_MIDDLE)
            {
                zone = A + ZONE_COUNT / 2;
            }
            else if (dis <= RADIAL_FAR)
            {
                zone = A;
            }
        }

        return zone;
    }
}
