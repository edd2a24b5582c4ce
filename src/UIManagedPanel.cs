/*
 * Registers this object's panel with UIManager on Awake and unregisters it on destroy, skipping
 * that step when the manager instance is already gone.
 */
using UnityEngine;


[RequireComponent(typeof(UIPanel))]
public class UIManagedPanel : MonoBehaviour
{

    // Use this for initialization
    private void Awake ()
    {
        UIPanel panel = GetComponent<UIPanel>();
        UIManager.Instance.RegisterPanel(panel);
	}

    private void OnDestroy()
    {
        if (UIManager.Instance != null)
        {
            var panel = GetComponent<UIPanel>();
            UIManager.Instance.UnregisterPanel(panel);
        }
    }
}
