/*
 * Plays the result sequence after a ranked match by building a queue of steps and then running the
 * steps one at a time. _BuildAnimationQueue reads the old score, the new score and the
 * after-scream score from MainPlayer and picks the steps. A coroutine started in Start dequeues
 * the steps, and each step hands its animation to the right panel (dan, stars, buttons) or the
 * left panel (score process, achievements, MVP). Some steps write to MainPlayer's score fields, so
 * their place in the queue matters. Skip stops the sequence and jumps both panels and the opening
 * animation to their final state.
 */
using Pb_Fogs_Proto.message;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.config;
using telnorix.proto.msg;

public class QualifyingResultManager : MonoBehaviour
{
   
    /// <summary>
    /// Steps of the result sequence. They run in the order _BuildAnimationQueue enqueues them, and
    /// one step may appear more than once.
    /// </summary>
    enum Step
    {
        GENERATE_STAR,
        MOVE_STAR,
        SHOW_PROCESS,
        PLAY_DAN,
        PROTECT_DAN,
        UPGRADE_FORUPDATE_DATA,
        PLAY_ACHIVE_LIST,
        ADD_STAR_FORREDUCE,
        REMOVE_STAR_FORREDUCE,
        SHOW_ALL,
        SHOW_BTNS,
        SHOW_MVP,
    }
   
    private UIQualifyingResultPanel _rightPanel;
    private UIScreamScoreResultPanel _leftPanel;
    /// <summary>
    /// Filled once in Start and drained by PlayAnimation. Each dequeued step runs to its end before
    /// the next one starts.
    /// </summary>
    private Queue<Step> _animQueue = new Queue<Step>();
    private Animation _openAnimation;

    /// <summary>
    /// PROTECT_DAN sets this, and every later SHOW_PROCESS passes it to the left panel, so process
    /// animations after a protection play in protect mode.
    /// </summary>
    private bool _isProectMode;

    private void Awake ()
    {        
        _rightPanel = transform.GetComponent<UIQualifyingResultPanel>();
        // These child paths are fixed. If a child is missing, Find returns null and GetComponent
        // throws a NullReferenceException.
        _leftPanel = transform.Find("Window/Middle/Dial/UIScreamScoreResultPanel").GetComponent<UIScreamScoreResultPanel>();
        _openAnimation = transform.Find("Window/Middle").GetComponent<Animation>();
    }

    void Start ()
    {
        _isProectMode = false;
        _BuildAnimationQueue();
        StartCoroutine(PlayAnimation());
        _rightPanel.ClickSkipCallBack = ClickSkipAnimation;
    }

    private void ClickSkipAnimation()
    {
        // Stopping all coroutines drops the rest of the queue mid-step. Steps not yet reached,
        // including the MainPlayer write-back in UPGRADE_FORUPDATE_DATA, are not run from here.
        StopAllCoroutines();
        _rightPanel.SkipAnimationShow();
        _openAnimation.Play("ScreamResultEffect");
        // Setting normalizedTime to 1 right after Play moves the opening animation straight to its
        // last frame.
        _openAnimation["ScreamResultEffect"].normalizedTime = 1.0f;
        StartCoroutine(Skip());
    }

    private IEnumerator Skip()
    {
        // Holds the left panel's skip until the end of the current frame, after the opening
        // animation has been moved to its end.
        yield return new WaitForEndOfFrame();
        _leftPanel.SkipAnimationShow();
    }

    private IEnumerator PlayAnimation()
    {
        if (_animQueue.Count > 0)
        {
            Step step;
            while (_animQueue.Count > 0)
            {
                step = _animQueue.Dequeue();
                // Yielding a nested IEnumerator makes Unity run it to completion before the loop
                // dequeues the next step.
                yield return PlayAnimationByStep(step);
            }
        }
    }

    private IEnumerator ShowAll()
    {
        _openAnimation.Play("ScreamResultEffect");
        // Waits a fixed 0.3 seconds, not the length of the animation.
        yield return new WaitForSeconds(0.3f);
    }

    private IEnumerator PlayAnimationByStep(Step step)
    {
        if (step == Step.PLAY_DAN)
        {
            yield return _rightPanel.PlayDanAnimation();
        }
        else if (step == Step.SHOW_ALL)
        {
            yield return ShowAll();
        }
        else if (step == Step.SHOW_PROCESS)
        {
            yield return _leftPanel.PlayScoreProcessAnimation(_isProectMode);
        }
        else if (step == Step.UPGRADE_FORUPDATE_DATA)
        {
            // Moves the stored scores forward one stage. For example, pre 100, newer 120 and
            // after-scream 130 become pre 120 and newer 130, and the pre scream score takes the
            // current scream score.
            MainPlayer.Instance.QualifyingNewerPreScore = MainPlayer.Instance.QualifyingNewerScore;
            MainPlayer.Instance.QualifyingNewerScore = MainPlayer.Instance.QualifyingNewerScoreAfterScream;
            MainPlayer.Instance.QualifyingNewerPreScreamScore = MainPlayer.Instance.QualifyingNewerScreamScore;
            yield return null;
        }
        else if (step == Step.GENERATE_STAR)
        {
            // The previous scream score is reset to zero before stars are generated. PROTECT_DAN
            // does the same.
            MainPlayer.Instance.QualifyingNewerPreScreamScore = 0;
            yield return _leftPanel.GenerateStarAnimtion();
        }
        else if (step == Step.MOVE_STAR)
        {
            // The generated star flies to the empty star slot position that the right panel
            // reports.
            yield return _leftPanel.MoveStarAnimtion(_rightPanel.GetEmpetStarPostion());
        }
        else if (step == Step.PROTECT_DAN)
        {
            MainPlayer.Instance.QualifyingNewerPreScreamScore = 0;
            _isProectMode = true;
            yield return _leftPanel.PlayProtecdAnimation();
        }
        else if (step == Step.PLAY_ACHIVE_LIST)
        {
            yield return _leftPanel.PlayAchivementListAnimation();
        }
        else if (step == Step.ADD_STAR_FORREDUCE)
        {
            yield return _rightPanel.AddStarForReduceDan();
            // The left panel is refreshed only after the right panel has finished adding the star
            // back.
            _leftPanel.RefreshScreamPanel();
        }
        else if (step == Step.REMOVE_STAR_FORREDUCE)
        {
            yield return _rightPanel.RemoveStarForReduceDan();
        }
        else if (step == Step.SHOW_BTNS)
        {
            // Nothing is yielded here. Showing the buttons in state 2 is the last step every queue
            // ends with.
            _rightPanel.ShowButtonByStep(2);
        }else if (step == Step.SHOW_MVP)
        {
            yield return _leftPanel.PlayMvpScreamAnimation();
        }
     
    }


    private void _BuildAnimationQueue()
    {
        _animQueue.Clear();
        uint newScore = MainPlayer.Instance.QualifyingNewerScore;
        uint oldScore = MainPlayer.Instance.QualifyingNewerPreScore;
        uint newScoreAfterScream = MainPlayer.Instance.QualifyingNewerScoreAfterScream;
        uint IsMvp = MainPlayer.Instance.QualifyingNewerScreamInfo.is_mvp;

        // Score rose. Example with old 100, new 120, after-scream 130 and no MVP: PLAY_DAN,
        // SHOW_ALL, PLAY_ACHIVE_LIST, SHOW_PROCESS, UPGRADE_FORUPDATE_DATA, GENERATE_STAR,
        // SHOW_PROCESS, MOVE_STAR, PLAY_DAN, SHOW_BTNS.
        if (newScore > oldScore)
        {  
            _animQueue.Enqueue(Step.PLAY_DAN);
            _animQueue.Enqueue(Step.SHOW_ALL);
            _animQueue.Enqueue(Step.PLAY_ACHIVE_LIST);
            // Any nonzero is_mvp adds the MVP step after the achievement list.
            if (IsMvp != 0)
            {
                _animQueue.Enqueue(Step.SHOW_MVP);
            }
            _animQueue.Enqueue(Step.SHOW_PROCESS);
            _animQueue.Enqueue(Step.UPGRADE_FORUPDATE_DATA);
            if (newScoreAfterScream > newScore)
            {
                _animQueue.Enqueue(Step.GENERATE_STAR);
                _animQueue.Enqueue(Step.SHOW_PROCESS);
                _animQueue.Enqueue(Step.MOVE_STAR);
                _animQueue.Enqueue(Step.PLAY_DAN);
            }
            _animQueue.Enqueue(Step.SHOW_BTNS);
        }

        // Score stayed the same or fell. A downgrade means the new score's grade has a smaller
        // sub_section than the old score's grade in QualifyingNewerConfig.
        if (newScore <= oldScore)
        {
            QualifyingNewerConfig config = ConfigManager.Instance.GetConfig<QualifyingNewerConfig>();
            telnorix.proto.config.QualifyingNewerConfig configOld = config.GetGrade(oldScore);
            telnorix.proto.config.QualifyingNewerConfig configNew = config.GetGrade(newScore);
            bool isDowngrade = configNew.sub_section < configOld.sub_section;
            bool isAddStar = newScoreAfterScream > newScore;

            // On a downgrade with stars to add, the stars are removed first instead of playing the
            // dan. Example with old 100, new 90, after-scream 95 and a lower sub_section:
            // REMOVE_STAR_FORREDUCE, SHOW_ALL, PLAY_ACHIVE_LIST, PROTECT_DAN, SHOW_PROCESS,
            // UPGRADE_FORUPDATE_DATA, ADD_STAR_FORREDUCE, SHOW_BTNS.
            if (isDowngrade && isAddStar)
            {
                _animQueue.Enqueue(Step.REMOVE_STAR_FORREDUCE);
            }
            else
            {
                _animQueue.Enqueue(Step.PLAY_DAN);
            }

            _animQueue.Enqueue(Step.SHOW_ALL);
            _animQueue.Enqueue(Step.PLAY_ACHIVE_LIST);

            if (isDowngrade)
            {
                if (isAddStar)
                {
                    _animQueue.Enqueue(Step.PROTECT_DAN);
                }
                
            }
            if (IsMvp != 0)
            {
                _animQueue.Enqueue(Step.SHOW_MVP);
            }
            _animQueue.Enqueue(Step.SHOW_PROCESS);
            _animQueue.Enqueue(Step.UPGRADE_FORUPDATE_DATA);
            if (isAddStar)
            {
                // Without a downgrade, added stars play the same generate, process, move and dan
                // steps as when the score rises.
                if (!isDowngrade)
                {
                    _animQueue.Enqueue(Step.GENERATE_STAR);
                    _animQueue.Enqueue(Step.SHOW_PROCESS);
                    _animQueue.Enqueue(Step.MOVE_STAR);
                    _animQueue.Enqueue(Step.PLAY_DAN);
                }
                else
                {
                    _animQueue.Enqueue(Step.ADD_STAR_FORREDUCE);
                }
            }
            _animQueue.Enqueue(Step.SHOW_BTNS);
        }
    }

    void Update ()
    {

    }
}
