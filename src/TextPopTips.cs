/*
 * Shows a message on an NGUI panel at depth 100000 and destroys itself once waitTime seconds of
 * unscaled time have passed, so it still closes while the game is paused.
 */
using UnityEngine;

public class TextPopTips : MonoBehaviour
{
	private string text;
	private UILabel info;
	private float remainTime = 0;
	public float waitTime;

	private void Awake()
	{
		if (UIManager.Instance != null && UIManager.Instance.m_uiRoot != null) {
			this.transform.localScale = UIManager.Instance.m_uiRoot.transform.localScale;
		}
		
		// SetText writes to info, which is looked up here, so it must be called after Awake.
		info = this.transform.FindChild ("Info").GetComponent<UILabel> ();
		UIPanel panel= this.GetComponent<UIPanel> ();
        panel.depth = 100000;
        remainTime = waitTime;
	}

	public void SetText(string msg)
	{
		text = msg;
		info.text = text;
	}

	public void Close()
	{
		GameObject.Destroy (this.gameObject);
	}

	private void Update()
	{
		if (remainTime < 0) {
			Close ();
		}
		else {
			remainTime -= Time.unscaledDeltaTime;
		}
	}
}
