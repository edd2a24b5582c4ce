/*
 * Runs a scripted one-on-one tutorial on top of the normal match view. The match calls
 * OnStepForward with a step number. Each step shows a dialog line or tip, plays a sound, pauses
 * the client, highlights a control button, or waits in a coroutine for a game condition. Player
 * progress through dialog lines comes back through OnPlotNext, which reads _curDialogStep to
 * choose the next line, resume play or arm a button. The J and K keys stand in for the dunk and
 * block buttons at steps 2 and 6. The tips, dialog, highlight prefab and key detector are created
 * in OnLoadingCompleteImpl only when enableGuide is set.
 */
using telnorix.proto.msg;
using System.Collections;
using UnityEngine;

public class MatchView_Guide1On1 : MatchView, MatchStateMachine.IListener, GameMatch.IListener
{
	/// <summary>
	/// The constructor's match cast to the guide type; passing any other GameMatch makes the cast
	/// throw.
	/// </summary>
	private GameMatch_Guide1ON1 _match;

	/// <summary>
	/// Loaded in OnLoadingCompleteImpl and shared by button highlights and the time highlight.
	/// </summary>
	private GameObject _button_highlight_prefab;
	/// <summary>
	/// Created in Step7 and removed by DestroyIndicator, either once the ball is owned again or on
	/// game over.
	/// </summary>
	private GameObject _goBallIndicator;
	private GameObject _goArrowLineEffect;

	private GuideTip _guideTipLarge;
	private GuideTip _guideTipSmall;
	private UIPlayPlot _dialog;

	/// <summary>
	/// The dialog line now showing. OnPlotNext branches on it, and the K key handler ignores
	/// presses while it is eStep6_0.
	/// </summary>
	private DialogStep _curDialogStep;

	private Vector3 _largeTipPos = new Vector3(-50f, -360f, 0f);
	private Vector3 _smallTipPos = new Vector3(0f, -268f, 0f);

	public MatchView_Guide1On1(GameMatch match)
		: base(match)
	{
		this._match = (GameMatch_Guide1ON1)match;

		// The match drives every tutorial step through this callback.
		_match.onStepForward = OnStepForward;
	}

	/// <summary>
	/// Runs the base state handling first, then the guide reactions. Entering the rebound state at
	/// step 5 drops the backboard highlight and the tips. Entering eOver also clears the indicators
	/// and waits for the over screen before showing the closing dialog.
	/// </summary>
	void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
	{
		this.OnEnterState(state);

		if (_match.enableGuide)
		{
			if (state.m_eState == MatchState.State.eShootRebound && _match.mGuideStep == 5)
			{
				HighlightButton(Command.BACKBOARD_SELECTION, false);
				HideTips();
			}
			else if (state.m_eState == MatchState.State.eOver)
			{
				HideTips();
				DestroyIndicator();
				StartCoroutine(_OnGameOverDone());
			}
		}
	}

	/// <summary>
	/// Each value pairs a tutorial step with a dialog line; for example, eStep1_2 is the second
	/// line of step 1, and eStep6_1 is shown after game over.
	/// </summary>
	private enum DialogStep
	{
		eNone,
		eStep1_1,
		eStep1_2,
		eStep3_1,
		eStep5_1,
		eStep6_0,
		eStep6_1,
		eStep9_0,
	}

	//==============================================================================
	// view override
	//================================================================================
	public GameMatch_Guide1ON1 match
	{
		get
		{
			return _match;
		}
	}

	protected override void OnLoadingCompleteImpl()
	{
		base.OnLoadingCompleteImpl();

		if (_match.enableGuide)
		{
			// prefab
			_button_highlight_prefab = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/GUI/TapEffect", true, ResourceTag.Match);

			// tip
			{
				// Both tips sit at panel depth 1000 and start hidden until ShowTip is called.
				GameObject go = CommonFunction.InstantiateObject("Prefab/GUI/GuideTip_2", UIManager.Instance.m_uiRootBasePanel.transform);
				_guideTipLarge = NGUITools.AddMissingComponent<GuideTip>(go);
				_guideTipLarge.GetComponent<UIPanel>().depth = 1000;
				_guideTipLarge.firstButtonVisible = false;
				_guideTipLarge.Hide();

				go = CommonFunction.InstantiateObject("Prefab/GUI/GuideTip_3", UIManager.Instance.m_uiRootBasePanel.transform);
				_guideTipSmall = NGUITools.AddMissingComponent<GuideTip>(go);
				_guideTipSmall.GetComponent<UIPanel>().depth = 1000;
				_guideTipSmall.firstButtonVisible = false;
				_guideTipSmall.Hide();
			}

			// key detector
			{
				// Key presses are routed to OnKeyDownDetected whatever the time scale; a fresh
				// detector object is made on each load.
				GameObject keyDetectorPrefab = new GameObject("KeyDetector");
				TimeScaleIrrelKeyEventDetector keyDetector = keyDetectorPrefab.AddComponent<TimeScaleIrrelKeyEventDetector>();
				keyDetector.keyDown = OnKeyDownDetected;
			}

			// ball
			if (_match.mCurScene.mBall != null)
			{
				// UnregisterListeners removes this subscription under the same two conditions.
				_match.mCurScene.mBall.onShoot += OnShoot;
			}

			// dialog
			{
				// Pressing next in the dialog calls OnPlotNext, which advances the tutorial.
				_dialog = UIManager.Instance.CreateUI("UIPlayPlot").GetComponent<UIPlayPlot>();
				_dialog.bPractise = true;
				_dialog.Hide();
				_dialog.onNext = OnPlotNext;
			}
		}
	}

	protected override void UnregisterListeners()
	{
		if (_match.enableGuide)
		{
			if (_match.mCurScene.mBall != null)
			{
				_match.mCurScene.mBall.onShoot -= OnShoot;
			}
		}

		base.UnregisterListeners();
	}
	public override bool EnableCheckBallTip()
	{
		// The check-ball tip stays off until the step number passes 7; for example, step 8 gives
		// true and step 7 gives false. Turning the guide off also enables it.
		return _match.mGuideStep > 7 || !_match.enableGuide;
	}

	public override bool EnableMatchTips()
	{
		return true;
	}
	public override bool EnableScreenShotAnim()
	{
		return true;
	}
	public override bool EnableAssistTips()
	{
		return !match.enableGuide;
	}


	
	//================================================================================
	// evnet call
	//================================================================================

	private void OnShoot(UBasketball ball)
	{
		Player player = ball.m_actor;
		if (player == mainRole && player.IsDefended(IM.Number.zero, IM.Number.zero))
		{
			ShowTip(false, "ShootUndefended", true, 3f);
		}
	}

	/// <summary>
	/// J at step 2 repeats the dunk-button handler from Step2, but it forces the dunk without
	/// checking the server pause. K at step 6, once the dialog has moved past eStep6_0, repeats the
	/// block-button handler armed in OnPlotNext.
	/// </summary>
	private void OnKeyDownDetected(KeyCode keyCode)
	{
		if (keyCode == KeyCode.J && _match.mGuideStep == 2)
		{
			HighlightButton(Command.SLAM_DUNK, false);
			GameSystem.Instance.mClient.pause = false;

			VirtualGameServer.Instance.ForceExecCmd(Command.SLAM_DUNK);
			HideTips();
		}

		if (keyCode == KeyCode.K && _match.mGuideStep == 6 && _curDialogStep != DialogStep.eStep6_0)
		{
			UIButton btn = HighlightButton(Command.BLOCK_SHOT, false);
			// Clearing onPress stops the button handler armed in OnPlotNext from running again
			// after the key was used.
			UIEventListener.Get(btn.gameObject).onPress = null;

			GameSystem.Instance.mClient.pause = false;
			HideTips();

			// Resetting stamina and queuing an attack makes the opponent attack, so the player can
			// practise the block.
			match.awayPlayer.m_stamina.ResetStamina();
			match.awayPlayer.m_aiMgr.SetTransaction(AIState.Type.Attack, IM.Number.k_Ten, true);
		}
	}



	//================================================================================
	// step
	//================================================================================

	private void OnStepForward(uint step)
	{
		switch (step)
		{
			case 1:
				Step1();
				break;

			case 2:
				Step2();
				break;

			case 3:
				GameSystem.Instance.mEngineFramework.StartCoroutine(Step3());
				break;

			case 4:
				GameSystem.Instance.mEngineFramework.StartCoroutine(Step4());
				break;

			case 5:
				GameSystem.Instance.mEngineFramework.StartCoroutine(Step5());
				break;

			case 6:
				Step6();
				break;

			case 7:
				GameSystem.Instance.mEngineFramework.StartCoroutine(Step7());
				break;

			case 8:
				GameSystem.Instance.mEngineFramework.StartCoroutine(Step8());
				break;

			case 9:
				GameSystem.Instance.mEngineFramework.StartCoroutine(Step9());
				break;
		}
	}


	void Step1()
	{
		_dialog.Show(1, mainRole.m_id, CommonFunction.GetConstString("STR_Step1_1"), 5f);
		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dialog1);

		_curDialogStep = DialogStep.eStep1_1;
		GameSystem.Instance.mClient.pause = true;
	}

	void Step2()
	{
		GameSystem.Instance.mClient.pause = true;

		UIButton btn = HighlightButton(Command.SLAM_DUNK, true);
		// The handler clears itself on its first call, so only one press or release counts. The
		// dunk is forced only when the server is paused or its time scale is near zero, which
		// means the game is halted waiting for input.
		UIEventListener.Get(btn.gameObject).onPress = delegate(GameObject go, bool state) {
			HighlightButton(Command.SLAM_DUNK, false);
			UIEventListener.Get(btn.gameObject).onPress = null;

			if (VirtualGameServer.paused || Mathf.Approximately(VirtualGameServer.Instance.timeScale, 0f))
			{
				VirtualGameServer.Instance.ForceExecCmd(Command.SLAM_DUNK);
				GameSystem.Instance.mClient.pause = false;
			}

			HideTips();
		};

		ShowTip(false, "ClickRebound", false);
		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Voiceover1);
	}

	System.Collections.IEnumerator Step3()
	{
		// Waits until the main role has landed before pausing and showing the dialog.
		while (!mainRole.m_bOnGround)
		{
			yield return null;
		}

		GameSystem.Instance.mClient.pause = true;

		_dialog.Show(1, mainRole.m_defenseTarget.m_id, CommonFunction.GetConstString("STR_Step3_1"), 5f);
		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dialog3);
		_curDialogStep = DialogStep.eStep3_1;

		// The time highlight stays until Step4 turns it off. OnPlotNext for eStep3_1 sets
		// waitingStep4.
		HightlightTime(true);
	}

	System.Collections.IEnumerator Step4()
	{
		HightlightTime(false);

		ShowTip(false, "OffenseGuide", false);
		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Voiceover2);

		HighlightButton(Command.BACKBOARD_SELECTION, true);

		// The backboard highlight is removed only once the home player no longer holds the ball.
		while (match.homePlayer.m_bWithBall)
		{
			yield return null;
		}

		HighlightButton(Command.BACKBOARD_SELECTION, false);
	}

	System.Collections.IEnumerator Step5()
	{
		// Polls every frame until the match reaches eShootDone, then pauses for the step 5 dialog.
		while (_match.m_stateMachine.m_curState.m_eState != MatchState.State.eShootDone)
		{
			yield return null;
		}

		GameSystem.Instance.mClient.pause = true;

		_dialog.Show(1, mainRole.m_defenseTarget.m_id, CommonFunction.GetConstString("STR_Step5_1"), 5f);
		_curDialogStep = DialogStep.eStep5_1;

		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dialog4);
	}

	void Step6()
	{
		_dialog.Show(0, match.awayPlayer.m_id, CommonFunction.GetConstString("STR_Step6_0"), 5f);
		_curDialogStep = DialogStep.eStep6_0;

		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dialog6);

		GameSystem.Instance.mClient.pause = true;

		// The home player is under computer control during this stage; Step7 hands control back
		// with Manual.
		match.homePlayer.operMode = Player.OperMode.Computer;
	}

	System.Collections.IEnumerator Step7()
	{
		// Waits until the away player's state accepts backboard selection, then queues a dunk for
		// it.
		while (!match.awayPlayer.m_StateMachine.m_curState.IsCommandValid(Command.BACKBOARD_SELECTION))
		{
			yield return null;
		}
		match.awayPlayer.m_aiMgr.SetTransaction(AIState.Type.Dunk, IM.Number.k_Ten, true);

		while (match.awayPlayer.m_bWithBall)
		{
			yield return null;
		}

		match.awayPlayer.operMode = Player.OperMode.Computer;
		match.homePlayer.operMode = Player.OperMode.Manual;

		UBasketball ball = _match.mCurScene.mBall;

		// Waits until the ball lies in the basket with zero velocity. The loop also ends if the
		// step number changes, and in that case the coroutine exits without creating indicators.
		while ((ball.m_ballState != BallState.InTheBasket || ball.curVel != IM.Vector3.zero) && match.mGuideStep == 7)
		{
			yield return null;
		}

		if (match.mGuideStep != 7)
		{
			yield break;
		}

		// 立即创建，不依赖于更新op
		if (_goBallIndicator == null)
		{
			// An existing indicator is reused. It is placed once at the ball view's position and
			// does not follow the ball.
			GameObject Prefab = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Indicator/Position", true, ResourceTag.Match);
			_goBallIndicator = CommonFunction.InstantiateObject(Prefab, null);	
		}

		BallView ballView = sceneView.GetBallView(ball.m_id);
		_goBallIndicator.transform.position = ballView.gameObject.transform.position;


		{
			GameObject Prefab = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Indicator/PlayerArrowLineEffect", true, ResourceTag.Match);

			PlayerView playerView = GetPlayerView(mainRole.index);
			// Parented to the main role's view so the arrow moves with that player.
			_goArrowLineEffect = CommonFunction.InstantiateObject(Prefab, playerView.gameObject.transform);
			_goArrowLineEffect.transform.localPosition = Vector3.zero;
		}

		// Both indicators are removed as soon as any player owns the ball.
		while (ball.m_owner == null)
		{
			yield return null;
		}

		DestroyIndicator();
	}

	System.Collections.IEnumerator Step8()
	{
		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.CheckBallGuide);

		ShowTip(false, "CheckBall", false);
		// The tip stays until no team is left to check the ball.
		while (_match.m_ruler.m_toCheckBallTeam != null)
		{
			yield return null;
		}

		HideTips();
	}


	System.Collections.IEnumerator Step9()
	{
		_dialog.Show(1, mainRole.m_defenseTarget.m_id, CommonFunction.GetConstString("STR_Step9_0"), 5f);
		_curDialogStep = DialogStep.eStep9_0;

		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dialog7);

		// The home player is frozen here. The eStep9_0 branch of OnPlotNext restores action, and
		// movement comes back once the player has released the ball.
		match.homePlayer.m_enableMovement = false;
		match.homePlayer.m_enableAction = false;

		while (match.homePlayer.m_bWithBall)
		{
			yield return null;
		}

		match.homePlayer.m_enableMovement = true;
		// The opponent is handed back to AI control once the home player's shot has left their
		// hands.
		match.awayPlayer.operMode = Player.OperMode.AI;

		HideTips();

		HighlightButton(Command.BACKBOARD_SELECTION, false);
	}

	/// <summary>
	/// The fields are set to null so that repeated calls do nothing and Step7 can create the
	/// indicators again.
	/// </summary>
	private void DestroyIndicator()
	{
		if (_goBallIndicator != null)
		{
			GameObject.Destroy(_goBallIndicator);
			_goBallIndicator = null;
		}

		if (_goArrowLineEffect != null)
		{
			GameObject.Destroy(_goArrowLineEffect);
			_goArrowLineEffect = null;
		}
	}


	//================================================================================
	// 显示按钮高亮
	//================================================================================

	private void ShowTip(bool large, string tip, bool repeatable, float hideTime = 0f, System.Action onHide = null)
	{
		ShowTip(large, tip, repeatable, hideTime, onHide, Vector3.zero);
	}

	/// <summary>
	/// A nonzero pos turns off the anchor and places the tip by hand, while Vector3.zero turns the
	/// anchor back on; this is why the zero position can't be asked for by hand. The text key is
	/// the prefix plus tip, for example "CheckBall" gives "MATCH_GUIDE_TIP_CheckBall". A hideTime
	/// of 0 leaves the tip up until HideTips is called. Any other value hides it on an unscaled
	/// timer and then runs onHide.
	/// </summary>
	private void ShowTip(bool large, string tip, bool repeatable, float hideTime, System.Action onHide, Vector3 pos)
	{
		GuideTip guideTip = large ? _guideTipLarge : _guideTipSmall;

		if (large)
		{
			m_uiController.visible = true;
		}

		UIAnchor anchor = guideTip.GetComponent<UIAnchor>();
		if (pos != Vector3.zero)
		{
			if (anchor != null)
			{
				anchor.enabled = false;
			}
			guideTip.transform.localPosition = pos;
		}
		else if (anchor != null)
		{
			anchor.enabled = true;
		}

		guideTip.tip = CommonFunction.GetConstString("MATCH_GUIDE_TIP_" + tip);
		guideTip.Show();

		if (hideTime != 0f)
		{
			Scheduler.Instance.AddUnscaleTimer(hideTime, false, delegate {
				guideTip.Hide();

				if (onHide != null)
				{
					onHide();
				}
			});
		}
	}
	private void HideTips()
	{
		_guideTipLarge.Hide();
		_guideTipSmall.Hide();
	}


	/// <summary>
	/// Returns the button for cmd, or null when the controller or the button is missing. A child
	/// named "TapEffect(Clone)" marks an effect already attached, so a second highlight call reuses
	/// it and a false call destroys it.
	/// </summary>
	public UIButton HighlightButton(Command cmd, bool highlight)
	{
		if (m_uiController == null)
		{
			return null;
		}

		UIButton _btn = m_uiController.GetButton(cmd, telnorix.proto.msg.core.PositionType.None).btn;
		if (_btn == null)
		{
			return null;
		}

		Transform trans = _btn.transform.FindChild("TapEffect(Clone)");
		if (highlight)
		{
			if (trans == null)
			{
				trans = CommonFunction.InstantiateObject(_button_highlight_prefab, _btn.transform).transform;
				// The finger part of the effect is hidden and only the Up part is shown.
				trans.FindChild("Finger").gameObject.SetActive(false);
				trans.FindChild("Up").gameObject.SetActive(true);
			}

			NGUITools.AdjustDepth(trans.gameObject, 1000);
		}
		else
		{
			if (trans != null)
			{
				NGUITools.Destroy(trans.gameObject);
			}
		}

		return _btn;
	}


	private void HightlightTime(bool bHighlight)
	{
		m_uiMatch.HightlightTime(bHighlight, _button_highlight_prefab);
	}

	//================================================================================
	// plot
	//================================================================================

	System.Collections.IEnumerator _OnGameOverDone()
	{
		IMatchStateView state;
		matchStateView.TryGetValue(MatchState.State.eOver, out state);

		MatchStateViewOver overState = state as MatchStateViewOver;
		while (!overState.m_done)
		{
			yield return null;
		}

		//move to next step
		_dialog.Show(1, mainRole.m_defenseTarget.m_id, CommonFunction.GetConstString("STR_Step6_1"), 5f);
		_curDialogStep = DialogStep.eStep6_1;

		Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dialog5);
	}

	private void OnPlotNext()
	{
		if (_curDialogStep == DialogStep.eStep1_1)
		{
			_curDialogStep = DialogStep.eStep1_2;

			_dialog.Show(1, mainRole.m_defenseTarget.m_id, CommonFunction.GetConstString("STR_Step1_2"), 5f);
			Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dialog2);
		}
		else if (_curDialogStep == DialogStep.eStep1_2)
		{
			_dialog.Hide();
			GameSystem.Instance.mClient.pause = false;

            // After the two intro lines, play starts by moving the match to eRun.
            match.m_stateMachine.SetState(MatchState.State.eRun);
			HideTips();
		}
		else if (_curDialogStep == DialogStep.eStep3_1)
		{
			_dialog.Hide();
			// Sets waitingStep4 on the match after the step 3 dialog is closed.
			match.waitingStep4 = true;

			GameSystem.Instance.mClient.pause = false;
		}
		else if (_curDialogStep == DialogStep.eStep5_1)
		{
			_dialog.Hide();
			GameSystem.Instance.mClient.pause = false;
		}
		else if (_curDialogStep == DialogStep.eStep6_0)
		{
			// Set to eNone so the K shortcut works and further next presses fall through every
			// branch.
			_curDialogStep = DialogStep.eNone;

			_dialog.Hide();

			ShowTip(false, "Defense", false);
			Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Voiceover3);

			UIButton btn = HighlightButton(Command.BLOCK_SHOT, true);
			// Like Step2's handler, this clears itself on first use; the K key handler does the
			// same work.
			UIEventListener.Get(btn.gameObject).onPress = delegate(GameObject go, bool state)
			{
				HighlightButton(Command.BLOCK_SHOT, false);
				UIEventListener.Get(btn.gameObject).onPress = null;

				GameSystem.Instance.mClient.pause = false;
				HideTips();

				match.awayPlayer.m_stamina.ResetStamina();
				match.awayPlayer.m_aiMgr.SetTransaction(AIState.Type.Attack, IM.Number.k_Ten, true);
			};
		}
		else if (_curDialogStep == DialogStep.eStep6_1)
		{
			_dialog.Hide();

			IMatchStateView state;
			matchStateView.TryGetValue(MatchState.State.eOver, out state);
			MatchStateViewOver overState = state as MatchStateViewOver;
			// Lets the over screen move on now that the closing dialog has been dismissed.
			overState.m_canMoveNext = true;
		}
		else if (_curDialogStep == DialogStep.eStep9_0)
		{
			// Restores the action that Step9 disabled so the player can shoot.
			match.homePlayer.m_enableAction = true;

			_dialog.Hide();

			ShowTip(false, "Shoot2", false);
			Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Voiceover4);

			HighlightButton(Command.BACKBOARD_SELECTION, true);
		}
	}
}
