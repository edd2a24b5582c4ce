/*
 * Shows popups one at a time. Every instance joins a static queue shared by all popups and hides
 * itself if another is already queued. When the front popup is disabled, destroyed entries are
 * dropped and the next live one is activated.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIPopuQueue : MonoBehaviour {
	private bool mark = false;

	private static LinkedList<GameObject> popus = new LinkedList<GameObject>();
	private void Start()
	{
		GameObject o = this.gameObject;
		if (popus.Count > 0)
		{
			o.SetActive(false);
		}
		popus.AddLast(o);
		// mark is set after the SetActive(false) above, so that hide does not dequeue anything.
		mark = true;
	}

	private void OnDisable()
	{
		if (mark)
		{
			if (popus.Count > 0)
			{
				if ((popus.First.Value == this.gameObject) || (popus.First.Value == null))
				{
					popus.RemoveFirst();
					while (popus.Count > 0)
					{
						if(popus.First.Value == null)
						{
							popus.RemoveFirst();
						}
						else
						{
							popus.First.Value.SetActive(true);
							break;
						}
					}
				}
			}
		}
	}
}
