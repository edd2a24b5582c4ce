/*
 * The audio manager's UI sound channel (AudioManager.m_sources: 2 is the UI's), under the two names
 * that the result screens use.
 */
public enum SoundType : uint
{
    UI = 2,
}

public enum ESoundType : uint
{
    E_SOUND_UI = 2,
}
