/*
 * Holds two small data types: LoadingCommand wraps an optional load action with an optional guard
 * predicate and a final-command flag, and LoadingItem records one player's loading progress next
 * to a ChallengeLoadingItem.
 */
using UnityEngine;
using Loader;

public class LoadingCommand
{
	public bool m_bDone = false;
	public bool m_bFinalCmd = false;
	private readonly System.Action m_loadMethod;
	private readonly System.Func<bool> m_predicate;

	public LoadingCommand(System.Action loadMethod, bool bFinalCmd = false, System.Func<bool> predicate = null)
	{
		m_loadMethod = loadMethod;
		m_bFinalCmd = bFinalCmd;
		m_predicate = predicate;
	}
	 public void Execute()
	{
		if(m_loadMethod!=null)
			m_loadMethod();
	}
    public bool CanExecute()
    {
		// A null predicate means the command can always run.
		return (m_predicate == null) || m_predicate();
	}
}	

public class LoadingItem
{
	public int index;
	public uint percentage;
	public bool isCompleted;
	public ChallengeLoadingItem item;
	public Player player;
	
	public Transform transform { get { return item.transform; } }
}
