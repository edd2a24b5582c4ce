/*
 * Editor helper run from the component's context menu: it logs the index, text and hierarchy path
 * of every non-empty UILabel under runGameObj, inactive ones included.
 */
using UnityEngine;

public class CheckUILabelText : MonoBehaviour
{
	public GameObject runGameObj;
	[ContextMenu("checkText")]
	void checkText()
	{
		UILabel[] labels = runGameObj.GetComponentsInChildren<UILabel>(true);
		for(int i =0;i < labels.Length;++i)
		{
			string arbstring = labels[i].text;

			if (!string.IsNullOrEmpty(arbstring))
			{
				Debug.Log("I:" + i +" text:"+arbstring+ " path:" + NGUITools.GetHierarchy(labels[i].gameObject));
			}
		}

	}
}
