/*
 * Voice-chat entry points with empty bodies; GVoiceMgr.Instance creates one shared object on first
 * use, and every method returns without doing anything.
 */
using UnityEngine;

internal class GVoiceMgr
{
    static private GVoiceMgr m_instance = null;
    public GVoiceMgr()
    {
    }

    static public GVoiceMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new GVoiceMgr();
            }
            return m_instance;
        }
    }

    public void Update()
    {
    }

    public void PauseVoiceEngine(bool pauseStatus)
    {
    }
}


public class GVoiceStaticMgr
{
    static public void OpenMic()
    {
    }

    static public void CloseMic()
    {
    }

    static public void OpenSpeaker()
    {
    }

    static public void CloseSpeaker()
    {
    }

	static public void QuitRoomOnException( bool exception )
	{
	}

    static public void SendExitNotify()
	{
	}

}
