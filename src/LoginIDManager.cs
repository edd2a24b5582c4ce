/*
 * Flags kept on the device per signed-in account (PlayerPrefs keys that end with the account ID):
 * here whether each activity drill was finished the first time it was played.
 */
using UnityEngine;

public static class LoginIDManager
{
    public static void SetFirstPractice(uint practiceId, int finish)
    {
        PlayerPrefs.SetInt("FirstPractice" + practiceId + "_" + Singleton<MainPlayer>.Instance.AccountID, finish);
        PlayerPrefs.Save();
    }
}
