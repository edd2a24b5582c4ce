/*
 * Game manager event ids; EventNone is -1, so the first real event is 0.
 */
using GameCore;

public enum GameManagerEvent
{
	EventNone = -1,    // Used to flag an unused event
	
	MainPlayeronCheckUpdate,
	onGameReady = MainPlayeronCheckUpdate,
}
