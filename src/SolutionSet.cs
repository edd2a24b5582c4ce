/*
 * Mirrors inspector-edited shot-simulation settings into the ShootSimulation singleton and shows,
 * in a draggable window, the court sector of the main role during combat. Each public setting has
 * a private pre-copy, and Update compares the two every frame. On a difference it writes the
 * setting to the simulator and syncs the copy, so only changed values are sent. Floats travel as
 * IM.Number fixed-point values, and the open-in, bounce-in and success flags are kept consistent
 * with each other across frames. Start enters record state first, and OnGUI draws the sector text
 * that Update computes.
 */
using UnityEngine;

public class SolutionSet : MonoBehaviour {
	GUIStyle style;
	Rect startRect = new Rect(10, 10, 100, 50); // rect when started
	bool updateColor = true;
	bool allowDrag = true; // Do you want to allow the dragging of the window
	float frequency = 0.5F;
	int nbDecimal = 1;
	Color color = Color.white;
	string sector = string.Empty;
	
	#region Variables

	/// <summary>
	/// Pre-copies start equal to the public defaults, so on the first frame only inspector values
	/// that differ from them are sent.
	/// </summary>
	bool preIsInEditeMode = false;
	public bool isInEditeMode = false;
	private bool preIsLockMode = false;
	public bool isLockMode = false;
	private ShootSimulation.RecordState preState = ShootSimulation.RecordState.EditState;
	public ShootSimulation.RecordState state;
	private bool preIsOpenIn = false;
	public bool isOpenIn = false;
	private bool preIsBounceIn = false;
	public bool isBounceIn = false;
	private bool preIsForward = false;
	public bool isForward = false;
	private bool preIsAddMiddleState = true;
	public bool isAddMiddleState = true;


	private float preXFixed = 1;
	public float xFixed = 1;
	private float preYFixed = 1;
	public float yFixed = 1;
	private float preZFixed = 1;
	public float zFixed = 1;
	private float preGFixed = 0.8f;
	public float gFixed = 0.8f;
	private float preAddUpForce = 0;
	public float addUpForce = 0;
	private float preH0 = 4.4f;
	public float H0 = 4.4f;
	
	private float preBOutAngleFixed = 1;
	public float bOutAngleFixed = 1;
	private float preBOutVecFixed = 1;
	public float bOutVecFixed = 1;
	private float preReduceFixed = 0.5f;
	public float reduceFixed = 0.5f;
	private bool preSuccess = false;
	public bool success = false;
	private float preCcount = 1;
	public float cCount = 1;
	private int preFallInCount = 10;
	public int fallInCount = 10;
	private int preBCount = 3;
	public int BCount = 3;
	private float preCVec = 4;
	public float cVec = 4;
	private int preKeyIndex = -1;
	public int keyIndex = -1;
	private int preKeySector = 24;
	public int keySector = 24;
	private bool preIsSucSector = true;
	public bool isSucSector = true;
	#endregion
	
	void Start() 
	{
		Singleton<ShootSimulation>.Instance.EnterRecordState ();
	}

    void Update()
	{
		// These four are sent before the edit-mode check, so they reach the simulator even on the
		// frame edit mode is switched off.
		if (preIsLockMode != isLockMode)
		{
			Singleton<ShootSimulation>.Instance.inLockMode = isLockMode;
			preIsLockMode = isLockMode;
		}

		if(preKeySector != keySector)
		{
			Singleton<ShootSimulation>.Instance.keySector = keySector;
			preKeySector = keySector;
		}

		if(preKeyIndex != keyIndex)
		{
			Singleton<ShootSimulation>.Instance.keyIndex = keyIndex;
			preKeyIndex = keyIndex;
		}

		if(preIsSucSector != isSucSector)
		{
			Singleton<ShootSimulation>.Instance.successSector = isSucSector;
			preIsSucSector = isSucSector;
		}

		if (preIsInEditeMode != isInEditeMode)
		{
			Singleton<ShootSimulation>.Instance.inEditeMode = isInEditeMode;
			preIsInEditeMode = isInEditeMode;

			// Switching edit mode off skips the remaining pushes for that frame only; the next
			// frame compares and sends them as usual.
			if (!isInEditeMode)
			{
				return;
			}
		}

		if (preState != state)
		{
			Singleton<ShootSimulation>.Instance.SetRecordState(state);
			preState = state;
		}

		if (preIsAddMiddleState != isAddMiddleState)
		{
			Singleton<ShootSimulation>.Instance.isAddMiddleState = isAddMiddleState;
			preIsAddMiddleState = isAddMiddleState;
		}

		// With isOpenIn false this block runs every frame and resends false. A true value is
		// handled only while isAddMiddleState is off; until then it stays unsent with its pre-copy
		// unchanged.
		if ((!isAddMiddleState && preIsOpenIn != isOpenIn) || !isOpenIn)
		{
			// Open-in can only be turned on while success is true; otherwise the checkbox snaps
			// back to the last sent value in the same frame.
			if ((isOpenIn && success) || !isOpenIn)
			{
				Singleton<ShootSimulation>.Instance.isOpenIn = isOpenIn;
				preIsOpenIn = isOpenIn;
			}
			else
			{
				isOpenIn = preIsOpenIn;
			}

			// Open-in and bounce-in exclude each other; the cleared isBounceIn is sent by the next
			// block in this same frame.
			if(isOpenIn){
				isBounceIn = false;
				success = true;
			}
		}
		
		// A bounce-in turned on without success is neither sent nor reset; it waits with its
		// pre-copy unchanged until success is true.
		if (!isBounceIn || (isBounceIn && success)) 
		{
			if(preIsBounceIn != isBounceIn)
			{
				Singleton<ShootSimulation>.Instance.isBounceIn = isBounceIn;
				preIsBounceIn = isBounceIn;
			
				// The cleared isOpenIn is sent next frame, because the open-in block resends false
				// every frame.
				if(isBounceIn){
					isOpenIn = false;
					success = true;
				}
			}
		}
		
		if (preIsForward != isForward)
		{
			Singleton<ShootSimulation>.Instance.isForward = isForward;
			preIsForward = isForward;
		}


		if (preXFixed != xFixed)
		{
			IM.Number xValue;
			// Floats go to the simulator as round(value × 1024) stored in raw; for example gFixed
			// 0.8 gives 819.2, rounded to 819, and H0 4.4 gives 4505.6, rounded to 4506.
			xValue.raw = Mathf.RoundToInt(xFixed * 1024f);
			Singleton<ShootSimulation>.Instance.xFixed = xValue;
			preXFixed = xFixed;
		}
		if (preYFixed != yFixed)
		{
			IM.Number yValue;
			yValue.raw = Mathf.RoundToInt(yFixed * 1024f);
			Singleton<ShootSimulation>.Instance.yFixed = yValue;
			preYFixed = yFixed;
		}
		if (preZFixed != zFixed)
		{
			IM.Number zValue;
			zValue.raw = Mathf.RoundToInt(zFixed * 1024f);
			Singleton<ShootSimulation>.Instance.zFixed = zValue;
			preZFixed = zFixed;
		}
		if (gFixed != preGFixed)
		{
			IM.Number gValue;
			gValue.raw = Mathf.RoundToInt(gFixed * 1024f);
			Singleton<ShootSimulation>.Instance.gFixed = gValue;
			preGFixed = gFixed;
		}

		if (preH0 != H0)
		{
			IM.Number h0Value;
			h0Value.raw = Mathf.RoundToInt(H0 * 1024f);
			Singleton<ShootSimulation>.Instance.H0 = h0Value;
			preH0 = H0;
		}
		if (preAddUpForce != addUpForce)
		{
			IM.Number upForceValue;
			upForceValue.raw = Mathf.RoundToInt(addUpForce * 1024f);
			Singleton<ShootSimulation>.Instance.addUpForce = upForceValue;
			preAddUpForce = addUpForce;
		}

		if (preBOutAngleFixed != bOutAngleFixed)
        {
			IM.Number angleValue;
			angleValue.raw = Mathf.RoundToInt(bOutAngleFixed * 1024f);
			Singleton<ShootSimulation>.Instance.bOutAngleFixed = angleValue;
			preBOutAngleFixed = bOutAngleFixed;
		}
		if (preBOutVecFixed != bOutVecFixed)
		{
			IM.Number vecValue;
			vecValue.raw = Mathf.RoundToInt(bOutVecFixed * 1024f);
			Singleton<ShootSimulation>.Instance.bOutVecFixed = vecValue;
			preBOutVecFixed = bOutVecFixed;
		}
		if (preReduceFixed != reduceFixed)
		{
			IM.Number reduceValue;
			reduceValue.raw = Mathf.RoundToInt(reduceFixed * 1024f);
			Singleton<ShootSimulation>.Instance.reduceFixed = reduceValue;
			preReduceFixed = reduceFixed;
		}

		if (preCVec != cVec)
		{
			IM.Number cVecValue;
			cVecValue.raw = Mathf.RoundToInt(cVec * 1024f);
			Singleton<ShootSimulation>.Instance.cOnVecFixed = cVecValue;
			preCVec = cVec;
		}

		if (preCcount != cCount)
		{
			IM.Number cCountValue;
			cCountValue.raw = Mathf.RoundToInt(cCount * 1024f);
			Singleton<ShootSimulation>.Instance.cCountFixed = cCountValue;
			preCcount = cCount;
		}

		if (preFallInCount != fallInCount)
		{
			Singleton<ShootSimulation>.Instance.FallInCount = fallInCount;
			preFallInCount = fallInCount;
		}

		if (preBCount != BCount)
		{
			// One value sets both bounds, so BCount 3 gives a bounce range of 3 to 3.
			Singleton<ShootSimulation>.Instance.bounceCountMin = BCount;
			Singleton<ShootSimulation>.Instance.bounceCountMax = BCount;
			preBCount = BCount;
		}

		if (preSuccess != success)
		{
			Singleton<ShootSimulation>.Instance.isSuccess = success;
			preSuccess = success;
			// Losing success clears both in-flags and sets fallInCount to 100. None of these is
			// sent this frame, but the blocks above send them on the next one.
			if(!success){
				isOpenIn  = false;
				isBounceIn = false;
				fallInCount = 100;
			}
		}
		
		// display sector
		if (GameSystem.Instance.mClient.mCurMatch != null && GameSystem.Instance.mClient.mCurMatch.m_stateMachine != null
			&& GameSystem.Instance.mClient.mCurMatch.m_stateMachine.m_curState != null && GameSystem.Instance.mClient.mCurMatch.m_stateMachine.m_curState.m_eState == MatchState.State.COMBAT) 
		{
			// The sector is refreshed only in COMBAT; otherwise the sector text keeps its last
			// value, which starts empty.
			IM.Vector3 circleCenter = GameSystem.Instance.mClient.mCurMatch.mCurScene.mBasket.m_rim.center;
			IM.Vector3 userPosition = GameSystem.Instance.mClient.mCurMatchView.mainRole.position;
			sector = GameSystem.Instance.shootSolutionManager.CalcSectorIdx(circleCenter, userPosition)+"";
		}
	}
	
	void OnGUI()
	{
		if (style == null)
		{
			// The style is built lazily because GUI.skin can only be read inside OnGUI.
			style = new GUIStyle(GUI.skin.label);
			style.normal.textColor = Color.white;
			style.alignment = TextAnchor.MiddleCenter;
			style.fontSize = 20;
		}
		
		// The tint is red while the simulator's current state is neither AddMiddleState nor
		// EditState, and white otherwise.
		GUI.color = Singleton<ShootSimulation>.Instance.currentState != ShootSimulation.RecordState.AddMiddleState && Singleton<ShootSimulation>.Instance.currentState != ShootSimulation.RecordState.EditState ? Color.red : color;
		style.normal.textColor = Singleton<ShootSimulation>.Instance.currentState != ShootSimulation.RecordState.AddMiddleState && Singleton<ShootSimulation>.Instance.currentState != ShootSimulation.RecordState.EditState ? Color.red : color;
		// GUI.Window returns the rect after any drag, so storing it keeps the window where it was
		// moved.
		startRect = GUI.Window(0, startRect, DoMyWindow, string.Empty); // Make the window 
	}
	
	// Make the contents of the window
	void DoMyWindow(int windowID)
	{
		GUI.Label(new Rect(0, 0, startRect.width, startRect.height), sector, style);
		
		if (allowDrag)
		{
			// A screen-sized drag rect covers the whole window, so it can be dragged from any
			// point.
			GUI.DragWindow(new Rect(0, 0, Screen.width, Screen.height)); // Draggable
		}
	}
}
