/*
 * Startup data: HintData pairs a numeric id with text, and PractiseStepBehaviour pairs a practice
 * action with an untyped parameter list that the consumer must cast.
 */
using UnityEngine.UI;

public struct HintData
{
	public ushort id;
	public string info;
}

public struct PractiseStepBehaviour
{
	public PractiseStepBehaviourType type;
	public System.Collections.Generic.List<object> parameters;
}

public enum PractiseStepBehaviourType
{
	None,
	PlayerControl,
	Face2Mate,
	PickRun2Target,
	Run2WayPoint,
	Run2Basket,
	Layup,
	Dunk,
	Defense,
	Shoot,
	RequireBall,
	Pass,
	Block,
	PickBall,
	Rebound
}
