/*
 * The shot simulator's settings, which the solution tools (SolutionSet, solutionSectorDisplay)
 * push from the inspector: the record state, the lock, edit and sector keys, the flight shape
 * (axis factors, gravity, start height, extra lift), the bounce-out factors and counts, and whether
 * the simulated shot goes in (open in, bounce in) and how many times it falls in.
 */
using IM;

public class ShootSimulation : Singleton<ShootSimulation>
{
    public enum RecordState
    {
        EditState,
        AddMiddleState,
        Simulating,
    }

    public RecordState currentState { get; private set; }
    public bool inRecord { get; private set; }
    public bool inLockMode;
    public bool inEditeMode;
    public int keySector;
    public int keyIndex;
    public bool successSector;
    public bool isAddMiddleState;
    public bool isOpenIn;
    public bool isBounceIn;
    public bool isForward;
    public bool isSuccess;
    public Number xFixed;
    public Number yFixed;
    public Number zFixed;
    public Number gFixed;
    public Number H0;
    public Number addUpForce;
    public Number bOutAngleFixed;
    public Number bOutVecFixed;
    public Number reduceFixed;
    public Number cOnVecFixed;
    public Number cCountFixed;
    public int FallInCount;
    public int bounceCountMin;
    public int bounceCountMax;

    /// <summary>Starts recording solutions, editing first.</summary>
    public void EnterRecordState()
    {
        inRecord = true;
        currentState = RecordState.EditState;
    }

    public void SetRecordState(RecordState state)
    {
        currentState = state;
    }
}
