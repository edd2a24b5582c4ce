/*
 * Keeps the most recently awakened ReplayManager as the static Instance. Both recording calls
 * always return false, and the save-success helper shows a popup with the text looked up under
 * STR_RECORDING_SUCCESS.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;

public class ReplayManager : MonoBehaviour
{
    private static ReplayManager instance;
    public static ReplayManager Instance { get { return instance; } }

    void Awake() {
        instance = this;
    }

    private int previewCount;
    private bool bPreview = true;

    public bool StartRecording()
    {
        return false;
    }

    public bool StopRecording()
    {
        return false;
    }

    private void recordFinishedHandler(Exception ex)
    {
        if (ex == null) {
        }
    }

    private void _SaveVedioSuccess()
    {
        string STR_RECORDING_SUCCESS = CommonFunction.GetConstString("STR_RECORDING_SUCCESS");
        CommonFunction.ShowPopupMsg(STR_RECORDING_SUCCESS);
    }

    string stepstring = string.Empty;
}
