// The qualifying result screens: the scores the match result left in MainPlayer play out as
// dan, stars and scream score, the newer-qualifying reason screen replays the grades from zero.
using System.Linq;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test writes the match result into the MainPlayer singleton through Result, opens the screen
/// with UIManager.CreateUI and waits on sprites, labels and StarEffect flags that the panel's play
/// changes over frames.
/// </summary>
public class ViewUiResultTests : ViewUiTest
{
    /// <summary>The scores as the end of a qualifying match leaves them.</summary>
    private static void Result(uint pre, uint score, uint afterScream, uint preScream, uint scream, ScreamScoreInfo info)
    {
        // Result writes straight into the shared MainPlayer, so it must run before CreateUI for
        // the screen to open on these values. Each call also replaces QualifyingNewerInfo with an
        // empty one, so a flag such as is_star must be set after Result, as the skip test does.
        MainPlayer player = MainPlayer.Instance;
        player.QualifyingNewerPreScore = pre;
        player.QualifyingNewerScore = score;
        player.QualifyingNewerScoreAfterScream = afterScream;
        player.QualifyingNewerPreScreamScore = preScream;
        player.QualifyingNewerScreamScore = scream;
        player.QualifyingNewerScreamInfo = info;
        player.QualifyingNewerInfo = new QualifyingNewerInfo();
    }

    /// <summary>
    /// Gives the lit flag of every StarEffect under the panel in hierarchy order, so the array
    /// length is the number of star slots shown: three for a graded dan, and one for the grand
    /// master in the skip test.
    /// </summary>
    private static bool[] Stars(Component panel)
    {
        return panel.GetComponentsInChildren<StarEffect>().Select(s => s.isHas).ToArray();
    }

    [Fact]
    public void ResultScreenPlaysTheStarsAchievementsScreamScoreAndTheStarItEarns()
    {
        // Worked numbers: the score goes from 40 to 60, and then to 70 after the scream star. The
        // achievements 5 + 3 + 2 add up to the "+10" checked below, and the scream score rises
        // from 40 to 100.
        Result(40, 60, 70, 40, 100, new ScreamScoreInfo { mvp = 5, score_king = 3, two_win = 2 });
        GameObject screen = UIManager.Instance.CreateUI("UIQualifyingNewerResultPanel");
        UIQualifyingResultPanel panel = screen.GetComponent<UIQualifyingResultPanel>();
        bool closed = false;
        panel.ClickOkCallBack = () => closed = true;
        UISprite button = Find<UISprite>(screen.transform, "Window/Middle/Grid/1/Sprite");
        // While the play runs, the button under Grid/1 shows the skip sprite. It turns to
        // com_button_top1 only once the play is over, which is why the tests wait on that sprite.
        Frames(2);
        Assert.Equal("com_button_skip", button.spriteName);
        // From 40 (one star of the bronze iii) the first of the two stars won lights at once.
        Assert.Equal(new[] { true, true, false }, Stars(screen.transform));
        Assert.True(Until(() => button.spriteName == "com_button_top1", 20));
        // At the end the panel has moved the stored scores on: the pre score takes the old score,
        // 60, and the score takes the score after the scream, 70.
        Assert.Equal((60u, 70u), (MainPlayer.Instance.QualifyingNewerPreScore, MainPlayer.Instance.QualifyingNewerScore));
        Frames(2);
        // At 70 the dan is bronze ii with one star, so only the first of the three slots is lit.
        Assert.Equal(new[] { true, false, false }, Stars(screen.transform));
        Assert.Equal(("match_qualifying_dun1", "match_qualifying_ii"), (Find<UISprite>(screen.transform, "Window/Middle/Middle/Point/danName").spriteName,
            Find<UISprite>(screen.transform, "Window/Middle/Middle/Point/danLevel").spriteName));
        Transform grid = screen.transform.Find("Window/Middle/Dial/UIScreamScoreResultPanel/Grid");
        // The achievement items come in the order MVP, top scorer, wins in a row, and each one's
        // text is its label joined with its Num child.
        Assert.Equal(new[] { "MVP+5", "Top scorer+3", "2-4 wins in a row+2" }, grid.GetComponentsInChildren<ScreamScoreAchiveItem>()
            .Select(i => i.GetComponent<UILabel>().text + Find<UILabel>(i, "Num").text).ToArray());
        Assert.Equal("+10", Find<UILabel>(screen.transform, "Window/Middle/Dial/UIScreamScoreResultPanel/Text0/Num").text);

        // The click goes to the parent of the sprite, the Grid/1 object, which gets the OnClick.
        // Clicking after the play has ended closes the screen and calls ClickOkCallBack.
        UICamera.Notify(button.transform.parent.gameObject, "OnClick", null);
        Frames(1);
        Assert.True(closed);
        // Unity's overloaded == makes a destroyed GameObject compare equal to null.
        Assert.True(screen == null);
    }

    [Fact]
    public void AFallLosesTheStarOrTheDanUnlessTheScreamScoreProtectsIt()
    {
        // 70 (bronze ii, one star) down to 60 (bronze iii, three stars): the dan falls.
        Result(70, 60, 60, 40, 40, new ScreamScoreInfo());
        GameObject screen = UIManager.Instance.CreateUI("UIQualifyingNewerResultPanel");
        UISprite button = Find<UISprite>(screen.transform, "Window/Middle/Grid/1/Sprite");
        Transform lost = screen.transform.Find("Window/Middle/Middle/diao_duan");
        // The lost-dan marker diao_duan is expected to turn on within 5 and to play its animation
        // of the same name.
        Assert.True(Until(() => lost.gameObject.activeSelf, 5));
        Assert.True(lost.GetComponent<Animation>().IsPlaying("diao_duan"));
        Assert.Equal("Lost 1 star(s)", Find<UILabel>(screen.transform, "Window/Middle/Tip/label").text);
        Assert.True(Until(() => button.spriteName == "com_button_top1", 20));
        Frames(2);
        // After the fall the score is 60, which is bronze iii with all three stars lit.
        Assert.Equal(new[] { true, true, true }, Stars(screen.transform));
        Assert.Equal("match_qualifying_iii", Find<UISprite>(screen.transform, "Window/Middle/Middle/Point/danLevel").spriteName);
        // The screen is destroyed and a frame is let pass, so the next CreateUI builds a new panel
        // and does not reuse this one.
        Object.Destroy(screen);
        Frames(1);

        // The same fall with the scream score's star: the dan is protected, the star lost comes back.
        Result(70, 60, 70, 40, 100, new ScreamScoreInfo { not_passive = 4 });
        screen = UIManager.Instance.CreateUI("UIQualifyingNewerResultPanel");
        button = Find<UISprite>(screen.transform, "Window/Middle/Grid/1/Sprite");
        // The star effects are built after the panel opens, so the test waits until all three
        // exist before reading them.
        Assert.True(Until(() => screen.GetComponentsInChildren<StarEffect>().Length == 3, 2));
        Frames(2);
        // When the scream score carries a star, the play starts with every slot unlit.
        Assert.Equal(new[] { false, false, false }, Stars(screen.transform));
        ParticleSystem shield = Find<ParticleSystem>(screen.transform, "Window/Middle/Dial/UIScreamScoreResultPanel/Node/EffectProtect/Duanwei_baohu/Left");
        Assert.True(Until(() => shield.isPlaying, 10));
        // By the time the protect shield plays, the panel has zeroed the stored pre scream score.
        Assert.Equal(0u, MainPlayer.Instance.QualifyingNewerPreScreamScore);
        Assert.True(Until(() => button.spriteName == "com_button_top1", 20));
        Frames(2);
        Assert.Equal(new[] { true, false, false }, Stars(screen.transform));
        Assert.False(shield.isPlaying);
        Assert.False(screen.transform.Find("Window/Middle/Middle/diao_duan").gameObject.activeSelf);
        // The score ends at the after-scream value of 70. The dan level stays ii and no drop
        // marker shows, so the protected fall ends where it began.
        Assert.Equal((70u, "match_qualifying_ii"), (MainPlayer.Instance.QualifyingNewerScore, Find<UISprite>(screen.transform, "Window/Middle/Middle/Point/danLevel").spriteName));
        Object.Destroy(screen);
        Frames(1);

        // A loss at 0, a grade without stars, leaves the score and the dan as they were.
        Result(0, 0, 0, 0, 0, new ScreamScoreInfo());
        screen = UIManager.Instance.CreateUI("UIQualifyingNewerResultPanel");
        button = Find<UISprite>(screen.transform, "Window/Middle/Grid/1/Sprite");
        // With every score at 0, the play still reaches its end, and the drop marker stays off.
        Assert.True(Until(() => button.spriteName == "com_button_top1", 20));
        Assert.False(screen.transform.Find("Window/Middle/Middle/diao_duan").gameObject.activeSelf);
    }

    [Fact]
    public void SkipShowsTheEndAtOnceWithTheMvpsMultipliedScreamScore()
    {
        // The score goes 330, then 350, then 365 after the scream. is_star is set after Result
        // because Result replaces QualifyingNewerInfo.
        Result(330, 350, 365, 40, 100, new ScreamScoreInfo { mvp = 3, kill_goal = 2, is_mvp = 2 });
        MainPlayer.Instance.QualifyingNewerInfo.is_star = 1;
        GameObject screen = UIManager.Instance.CreateUI("UIQualifyingNewerResultPanel");
        GameObject skip = screen.transform.Find("Window/Middle/Grid/1").gameObject;
        // Three frames let the panel start its play before the skip click.
        Frames(3);
        UICamera.Notify(skip, "OnClick", null);
        Frames(2);
        // The skip moves the state straight to the end: the score becomes the after-scream 365 and
        // isPreRMT becomes 1.
        Assert.Equal(365u, MainPlayer.Instance.QualifyingNewerScore);
        Assert.Equal(1u, MainPlayer.Instance.isPreRMT);
        // A normalizedTime of 1 or more means the ScreamResultEffect clip has been set to its end,
        // not played through.
        Assert.True(screen.transform.Find("Window/Middle").GetComponent<Animation>()["ScreamResultEffect"].normalizedTime >= 1f);
        // A grand master shows one star with the stars above the top score: (365 - 340) / 10 + 1.
        Assert.Equal(new[] { true }, Stars(screen.transform));
        Assert.Equal((true, "×3"), (screen.transform.Find("Window/Middle/Middle/xN").gameObject.activeSelf, Find<UILabel>(screen.transform, "Window/Middle/Middle/xN").text));
        Assert.Equal("match_qualifying_dun10", Find<UISprite>(screen.transform, "Window/Middle/Middle/Point/danName").spriteName);
        Transform left = screen.transform.Find("Window/Middle/Dial/UIScreamScoreResultPanel");
        // Each achievement item is fully opaque, so the skip has also finished their fade.
        Assert.All(left.GetComponentsInChildren<ScreamScoreAchiveItem>(), i => Assert.Equal(1f, i.GetComponent<UILabel>().color.a));
        Assert.Equal(("loseup", "+8"), (Find<UISprite>(left, "Text0/mvp").spriteName, Find<UILabel>(left, "Text0/MvpNum").text));
        Assert.Equal("com_button_top1", Find<UISprite>(screen.transform, "Window/Middle/Grid/1/Sprite").spriteName);
        // Sixty more frames leave the score at 365, so the skipped play does not run again.
        Frames(60);
        Assert.Equal(365u, MainPlayer.Instance.QualifyingNewerScore);
        // After the skip the same Grid/1 object closes the screen.
        UICamera.Notify(skip, "OnClick", null);
        Frames(1);
        Assert.True(screen == null);
    }

    [Fact]
    public void ScreamDialShowsTheScoreAgainstTheSubSectionsProtectAndStarScores()
    {
        // The score stays at 130 and the scream score rises from 10 to 30, so the dial shows 30
        // against a 150 target, with 20 more needed to protect the dan.
        Result(130, 130, 130, 10, 30, new ScreamScoreInfo());
        GameObject screen = UIManager.Instance.CreateUI("UIQualifyingNewerResultPanel");
        UIScreamScorePanel dial = screen.GetComponentInChildren<UIScreamScorePanel>();
        Assert.Equal(("30/[b4ff11]150[-]", "20 more to protect the dan", "150 scream points give 1 star"),
            (Find<UILabel>(dial, "Num").text, Find<UILabel>(dial, "Text2").text, Find<UILabel>(dial, "Text3").text));
        Assert.Equal(Color.gray, Find<UILabel>(dial, "Text2").color);
        // The first circle fills 0.74 of a full turn at most: 30 / 150 × 0.74 = 0.148.
        Assert.Equal(30f / 150 * 0.74f, Find<UISprite>(dial, "Circle1").fillAmount, 4);
        Assert.True(dial.transform.Find("Circle2").gameObject.activeSelf);
        // The progress runs from the scream score before the match to the one after it.
        dial.StartCoroutine(dial.PlayScoreProcessAnimation());
        Frames(1);
        Assert.InRange(int.Parse(Find<UILabel>(dial, "Num").text.Split('/')[0]), 11, 29);
        Assert.True(Until(() => Find<UILabel>(dial, "Num").text == "30/[b4ff11]150[-]", 5));

        // With the score at 0, the dial shows a target of 100 and "Dan protected", and the second
        // circle and the line are hidden.
        MainPlayer.Instance.QualifyingNewerScore = 0;
        dial.Refresh();
        Assert.Equal(("30/[b4ff11]100[-]", "Dan protected"), (Find<UILabel>(dial, "Num").text, Find<UILabel>(dial, "Text2").text));
        Assert.False(dial.transform.Find("Circle2").gameObject.activeSelf);
        Assert.False(dial.transform.Find("Line").gameObject.activeSelf);

        // A new bar reads the current scream score when it is enabled: 30 against the 100 shown
        // since the score became 0 gives 0.3.
        UIProgressBar bar = new GameObject("Bar", typeof(UIProgressBar), typeof(UIScreamScoreProgessBar)).GetComponent<UIProgressBar>();
        Assert.Equal((1f, 0.3f), (bar.alpha, bar.value));
        MainPlayer.Instance.QualifyingNewerScreamScore = 0;
        // Turning the object off and on runs its enable handling again, so it reads the zeroed
        // scream score and shows alpha 0 and value 0.
        bar.gameObject.SetActive(false);
        bar.gameObject.SetActive(true);
        Assert.Equal((0f, 0f), (bar.alpha, bar.value));
    }

    [Fact]
    public void NewReasonReplaysEveryGradeFromZeroToTheScore()
    {
        // A score of 50 is bronze iii with two stars, as the final checks show. The grades are
        // replayed from dun0, and the OK button appears only when the replay ends.
        MainPlayer.Instance.QualifyingNewerScore = 50;
        MainPlayer.Instance.NewSeasonStatsInfo = new QualifyingStatsInfo();
        GameObject screen = UIManager.Instance.CreateUI("UIQualifyingNewerNewReason");
        UIQualifyingNewerNewReason reason = screen.GetComponent<UIQualifyingNewerNewReason>();
        bool closed = false;
        reason.ClickOkCallBack = () => closed = true;
        GameObject ok = screen.transform.Find("Middle/Middle/ButtonOK").gameObject;
        Frames(2);
        Assert.Equal("match_qualifying_dun0", Find<UISprite>(screen.transform, "Middle/Middle/danName").spriteName);
        Assert.False(screen.transform.Find("Middle/Middle/Tip").gameObject.activeSelf);
        Assert.True(Until(() => ok.activeSelf, 20));
        Assert.Equal(("match_qualifying_dun1", "match_qualifying_iii"), (Find<UISprite>(screen.transform, "Middle/Middle/danName").spriteName,
            Find<UISprite>(screen.transform, "Middle/Middle/danLevel").spriteName));
        Frames(2);
        Assert.Equal(new[] { true, true, false }, Stars(screen.transform));
        UICamera.Notify(ok, "OnClick", null);
        Frames(1);
        Assert.True(closed);
        // Closing with OK clears NewSeasonStatsInfo and destroys the screen.
        Assert.Null(MainPlayer.Instance.NewSeasonStatsInfo);
        Assert.True(screen == null);
    }
}
