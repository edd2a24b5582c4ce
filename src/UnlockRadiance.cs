/*
 * Spawns a popup under the base UI panel, sets its message and brings it to the front; a tap
 * anywhere on it destroys it.
 */
using UnityEngine;

public class UnlockRadiance : MonoBehaviour 
{
    public string text
    {
        set { label.text = value; }
    }
    private UILabel label;

    public static void Show(string text)
    {
        var prefab = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/GUI/UnlockRadiance");
        var obj = CommonFunction.InstantiateObject(prefab, UIManager.Instance.m_uiRootBasePanel.transform);

        // The label field is filled in Awake during instantiation, so it is ready before text is
        // assigned.
        var script = obj.GetComponent<UnlockRadiance>();
        script.text = text;
        UIManager.Instance.BringPanelForward(script.gameObject);
    } 
    
    private void Awake()
    {
        label = transform.FindChild("Window/Box/Label").GetComponent<UILabel>();
        UIEventListener.Get(gameObject).onClick += delegate(GameObject GameObject)
        {
            NGUITools.Destroy(gameObject);
        };
    }
}
