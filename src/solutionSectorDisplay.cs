/*
 * Pushes a reduced set of shot-simulation settings to the ShootSimulation singleton and shows the
 * main role's court sector in a draggable window. It follows the same per-frame compare-and-send
 * pattern as the fuller settings panel: a private pre-copy per public field, fixed-point
 * conversion for floats, and linked open-in, bounce-in and success flags. It does not enter record
 * state or touch the lock, edit or sector-key settings. The fall-in count is sent only while
 * success is true.
 */
using UnityEngine;

public class solutionSectorDisplay : MonoBehaviour {
	GUIStyle style;
	public Rect startRect = new Rect(10, 10, 100, 50); // rect when started
	public bool updateColor = true; // Do you want to update the color at runtime ?
	public bool allowDrag = true; // Do you want to allow the dragging of the window
	public float frequency = 0.5F;
	public int nbDecimal = 1;
	Color color = Color.white;
	string sector = string.Empty;
	
	#region Variables

	/// <summary>
	/// Pre-copies match the public defaults, so only inspector values that differ from them are
	/// sent on the first frame.
	/// </summary>
	private bool preIsAddMiddleState = true;
	public bool isAddMiddleState = true;
	private bool preIsOpenIn = false;
	public bool isOpenIn = false;
	private bool preIsBounceIn = false;
	public bool isBounceIn = false;
	private bool preIsForward = false;
	public bool isForward = false;
	private float preAddUpForce = 0;
	public float addUpForce = 0;
	private float preXFixed = 1;
	public float xFixed = 1;
	private float preYFixed = 1;
	public float yFixed = 1;
	private float preZFixed = 1;
	public float zFixed = 1;
	private float preGFixed = 1;
	public float gFixed = 1;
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
	private int preFallInCount = 10;
	public int fallInCount = 10;
	private int preBCount = 3;
	public int BCount = 3;
	
	#endregion
	
	void Start() 
	{

	}

    void Update()
	{
		if (preIsAddMiddleState != isAddMiddleState)
		{
			Singleton<ShootSimulation>.Instance.isAddMiddleState = isAddMiddleState;
			preIsAddMiddleState = isAddMiddleState;
		}
		
		// While isOpenIn is false it resends false every frame. Turning it on needs
		// isAddMiddleState off and success on, and without success the checkbox falls back to its
		// last sent value.
		if ((!isAddMiddleState && preIsOpenIn != isOpenIn) || !isOpenIn)
		{
			if ((isOpenIn && success) || !isOpenIn)
			{
				Singleton<ShootSimulation>.Instance.isOpenIn = isOpenIn;
				preIsOpenIn = isOpenIn;
			}
			else
			{
				isOpenIn = preIsOpenIn;
			}
			
			if(isOpenIn){
				isBounceIn = false;
				success = true;
			}
		}
		
		// A bounce-in turned on without success stays pending, unsent and unreset, until success
		// is true. Turning it on clears isOpenIn, which the block above sends next frame.
		if (!isBounceIn || (isBounceIn && success)) 
		{
			if(preIsBounceIn != isBounceIn)
			{
				Singleton<ShootSimulation>.Instance.isBounceIn = isBounceIn;
				preIsBounceIn = isBounceIn;
				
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
			// The value is stored as round(value × 1024) in raw; gFixed's default 1 gives 1024,
			// and reduceFixed 0.5 gives 512.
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
		
		// FallInCount is held back while success is false. The 100 set when success drops is not
		// sent until success returns, and then whatever fallInCount holds at that moment is sent.
		if (preFallInCount != fallInCount && success)
		{
			Singleton<ShootSimulation>.Instance.FallInCount = fallInCount;
			preFallInCount = fallInCount;
		}
		
		if (preBCount != BCount)
		{
			// Min and max both get BCount, leaving the bounce range a single value.
			Singleton<ShootSimulation>.Instance.bounceCountMin = BCount;
			Singleton<ShootSimulation>.Instance.bounceCountMax = BCount;
			preBCount = BCount;
		}
		
		if (preSuccess != success)
		{
			Singleton<ShootSimulation>.Instance.isSuccess = success;
			preSuccess = success;
			// This clears both in-flags and sets fallInCount to 100; the flags reach the simulator
			// on later frames through the blocks above.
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
			// This runs only in COMBAT with match, state machine and state present; otherwise
			// sector keeps its last text.
			IM.Vector3 circleCenter = GameSystem.Instance.mClient.mCurMatch.mCurScene.mBasket.m_rim.center;
			IM.Vector3 userPosition = GameSystem.Instance.mClient.mCurMatchView.mainRole.position;
			sector = GameSystem.Instance.shootSolutionManager.CalcSectorIdx(circleCenter, userPosition)+"";
		}
	}
	
	void OnGUI()
	{
		
		if (style == null)
		{
			style = new GUIStyle(GUI.skin.label);
			style.normal.textColor = Color.white;
			style.alignment = TextAnchor.MiddleCenter;
			style.fontSize = 20;
		}

		if (updateColor)
			GUI.color = color;
		else
			GUI.color = Color.white;
		// The returned rect is stored so the window stays where it was dragged.
		startRect = GUI.Window(0, startRect, DoMyWindow, string.Empty); 

	}
	
	// Make the contents of the window
	void DoMyWindow(int windowID)
	{
		GUI.Label(new Rect(0, 0, startRect.width, startRect.height), sector + "", style);
		
		if (allowDrag)
			GUI.DragWindow(new Rect(0, 0, Screen.width, Screen.height)); // Draggable

	}
}
