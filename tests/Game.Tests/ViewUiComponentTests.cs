// The small view components: the number tween, the result screens' star, the Bezier mover,
// the impact receiver, the label flash and the week award pool's hide-on-touch.
using System;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// Exercises the program's small view components. Each test boots the program, builds bare
/// GameObjects or instantiates a prefab, steps the engine loop with Frames, then checks labels,
/// transforms, animations, particles and callbacks. Every test starts from the empty scene the base
/// class sets up.
/// </summary>
public class ViewUiComponentTests : EngineTest
{
    public ViewUiComponentTests()
    {
        // Booting creates the UI manager, the Lua state and the effect prefabs the tests rely on.
        Boot();
    }

    [Fact]
    public void NumberTweenCountsTheLabelUpToItsTargetAndTellsWhenItGetsThere()
    {
        UILabel label = new GameObject("Progress", typeof(UILabel)).GetComponent<UILabel>();
        label.text = "x0%";
        TweenNumber tween = label.gameObject.AddComponent<TweenNumber>();
        tween.prefix = "x";
        tween.suffix = "%";
        tween.mode = TweenNumber.Mode.Linear;
        int finished = 0;
        tween.onFinish.Add(new EventDelegate(() => finished++));
        tween.targetValue = 50;
        // Linear: 5 times updatePerc (0.1) each fixed step of 1/50 s, so 25 a second.
        Frames(30);
        // Thirty frames of 1/30 s make one second, so the label reads 25.
        Assert.Equal("x25%", label.text);
        Assert.Equal(0, finished);
        // Sixty-one frames in all pass two seconds and reach 50. onFinish has fired once, not on
        // every frame since.
        Frames(31);
        Assert.Equal(("x50%", 1), (label.text, finished));

        // Ease in: one more than a tenth of what is left each step; instantly: all at once.
        tween.mode = TweenNumber.Mode.EaseIn;
        tween.targetValue = 100;
        Frames(1, 0.02f);
        // From 50 towards 100: a tenth of the 50 left is 5, plus one makes 6, so the label reads
        // 56.
        Assert.Equal("x56%", label.text);
        tween.mode = TweenNumber.Mode.Instantly;
        Frames(1, 0.02f);
        Assert.Equal("x100%", label.text);
        Frames(1, 0.02f);
        // The second arrival, at 100, brings the finish count to 2.
        Assert.Equal(2, finished);
    }

    [Fact]
    public void StarLightsLosesAndFliesUpToBurst()
    {
        StarEffect star = CommonFunction.InstantiateObject("Prefab/Effect/UiUse/ui_xingxing", null).GetComponent<StarEffect>();
        GameObject lit = star.transform.Find("ui_shengxing/xingxing").gameObject;
        Animation anim = star.transform.Find("ui_shengxing").GetComponent<Animation>();
        // The default unlit state clears isHas and hides the lit star.
        star.ShowDefaultStatus(false);
        Assert.False(star.isHas || lit.activeSelf);
        star.GetNewStar();
        Assert.True(star.isHas && lit.activeSelf && anim.IsPlaying("getxing"));
        Assert.True(star.transform.Find("ui_shengxing/baofa_lizi").GetComponent<ParticleSystem>().isPlaying);
        star.LostStar();
        Assert.False(star.isHas);
        Assert.True(anim.IsPlaying("lostxing"));

        ParticleSystem tail = star.transform.Find("ui_shengxing/xingxinglz").GetComponent<ParticleSystem>();
        ParticleSystem burst = star.transform.Find("xingxing_baokai").GetComponent<ParticleSystem>();
        Frames(1);
        // ShowUpGrade plays the tail first. Twenty frames later the star stands at (0,240,0), the
        // tail has stopped and the burst plays.
        star.ShowUpGrade();
        Assert.True(tail.isPlaying);
        Assert.False(burst.isPlaying);
        Frames(20);
        Assert.Equal(new Vector3(0, 240, 0), star.transform.localPosition);
        Assert.False(tail.isPlaying);
        Assert.True(burst.isPlaying);
    }

    [Fact]
    public void BezierAnimatorEasesAlongTheCurveToTheEndThenHidesAndRestoresItsTiming()
    {
        BezierAnimator mover = new GameObject("Coin", typeof(BezierAnimator)).GetComponent<BezierAnimator>();
        mover.duration = 1f;
        mover.delay = 0.5f;
        mover.s_ctl_pos = new Vector2(0, 10);
        mover.e_ctl_pos = new Vector2(10, 10);
        bool done = false;
        mover.SetFinishCback(() => done = true);
        mover.PlayAni(new Vector3(10, 0, 5));
        // Fifteen frames of 1/30 s are half a second.
        Frames(15);
        // Half the time is a quarter of the curve: (1.56, 5.63).
        Assert.Equal(1.56f, mover.transform.position.x, 1);
        Assert.Equal(5.63f, mover.transform.position.y, 1);
        // The local z stays 0 even though the target has z 5.
        Assert.Equal(0f, mover.transform.localPosition.z);
        // Changing the delay mid-flight does not hold back the end. After 20 more frames the mover
        // has called back, is hidden at x 10, and delay reads 0.5 again.
        mover.delay = 9f;
        Frames(20);
        Assert.True(done);
        Assert.False(mover.gameObject.activeSelf);
        Assert.Equal(10f, mover.transform.position.x, 0);
        Assert.Equal(0.5f, mover.delay);
    }

    [Fact]
    public void ImpactPushesTheCharacterUpAndAwayUntilItDiesDown()
    {
        GameObject body = new GameObject("Body", typeof(CharacterController), typeof(ImpactReceiver));
        ImpactReceiver receiver = body.GetComponent<ImpactReceiver>();
        Frames(1);
        // A force of 6 on a mass of 3 moves it 2 a second, upward even when the hit comes from above.
        receiver.AddImpact(new Vector3(1, -1, 0), 6f);
        Frames(1, 0.1f);
        Vector3 first = body.transform.position;
        // The unit direction (0.71, 0.71) times 2 per second over 0.1 s gives x ≈ 0.14, and y the
        // same.
        Assert.Equal(Math.Sqrt(2) * 0.1, first.x, 2);
        Assert.Equal(first.x, first.y, 4);
        // Even a hit ten times stronger from the other side does not turn the motion back within
        // one frame.
        receiver.AddImpact(new Vector3(-1, 0, 0), 60f);
        Frames(1, 0.1f);
        Assert.True(body.transform.position.x > first.x);
        // After six seconds the motion has died down: five more frames leave the position
        // unchanged.
        Frames(60, 0.1f);
        Vector3 rest = body.transform.position;
        Frames(5, 0.1f);
        Assert.Equal(rest, body.transform.position);
        // A new hit from rest moves the body again, this time towards -x.
        receiver.AddImpact(new Vector3(-1, 0, 0), 6f);
        Frames(1, 0.1f);
        Assert.True(body.transform.position.x < rest.x);
    }

    [Fact]
    public void LabelFlashesOnlyAfterItsTextChangedAndCallsBackOnceRestored()
    {
        UILabel label = new GameObject("Score", typeof(UILabel), typeof(LabelFlashAnimation)).GetComponent<UILabel>();
        LabelFlashAnimation flash = label.GetComponent<LabelFlashAnimation>();
        label.color = Color.white;
        Frames(1);
        int called = 0;
        // Before SetChanged, Play does nothing: no TweenScale is added and its callback never
        // runs.
        flash.Play(Color.red, () => called++);
        Frames(20);
        Assert.Null(label.GetComponent<TweenScale>());

        flash.SetChanged(true);
        flash.Play(Color.red, () => called++);
        Frames(6);
        // It grows to three times its size while it turns red, then shrinks back to white.
        Assert.Equal(new Vector3(3, 3, 1), label.transform.localScale);
        Assert.True(label.color.r == 1f && label.color.g < 0.5f);
        // Playing again mid-flash replaces the callback. Only the +10 runs when the label is back
        // to its size and white, and the first +1 never does.
        flash.Play(Color.green, () => called += 10);
        Frames(7);
        Assert.Equal(Vector3.one, label.transform.localScale);
        Assert.Equal(Color.white, label.color);
        Assert.Equal(10, called);
        // After the flash has finished, another Play neither flashes nor calls back until the text
        // is marked changed again.
        flash.Play(Color.red, () => called++);
        Frames(20);
        Assert.Equal(10, called);
    }

    [Fact]
    public void AwardPoolHidesWhenATouchEndsOutsideItsWidget()
    {
        UIManager.Instance.m_uiCamera.GetComponent<Camera>().orthographic = true;
        GameObject pool = new GameObject("WeekAwardPool", typeof(LuaComponent), typeof(UIWeekAwardPoolHide));
        GameObject widget = new GameObject("Widget", typeof(UIWidget));
        widget.transform.SetParent(pool.transform);
        LuaTable table = pool.GetComponent<LuaComponent>().table;
        // OnHide counts its calls in the Lua global hides.
        table["OnHide"] = LuaScriptMgr.Instance.DoString("hides = 0 return function(self) hides = hides + 1 end")[0];
        Frames(1);
        // A touch ending at (640,360) does not hide the pool, and a touch still moving at (10,10)
        // does not either.
        Input.SetTouches(new Touch { phase = TouchPhase.Ended, position = new Vector2(640, 360) });
        Frames(1);
        Input.SetTouches(new Touch { phase = TouchPhase.Moved, position = new Vector2(10, 10) });
        Frames(1);
        // Lua numbers come back as doubles, hence 0.0.
        Assert.Equal(0.0, LuaScriptMgr.Instance.DoString("return hides")[0]);
        // Only a touch that ends outside the widget calls OnHide, once.
        Input.SetTouches(new Touch { phase = TouchPhase.Ended, position = new Vector2(10, 10) });
        Frames(1);
        // Clears the touches so none stays for later frames.
        Input.SetTouches();
        Assert.Equal(1.0, LuaScriptMgr.Instance.DoString("return hides")[0]);
    }
}
