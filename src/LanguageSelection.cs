/*
 * Fills the attached popup list with Localization's known languages, selects the current one, and
 * sets Localization.language whenever the selection changes.
 */
using UnityEngine;

/// <summary>
/// Attaching this to a popup list will take care of makeing it show the list of available languages.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Language Selection")]
[RequireComponent(typeof(UIPopupList))]
public class LanguageSelection : MonoBehaviour
{
	UIPopupList mList;

	void Start ()
	{
		mList = GetComponent<UIPopupList>();

		// When no languages are known, the list keeps its own items, but the change handler is
		// still registered.
		if (Localization.knownLanguages != null)
		{
			mList.items.Clear();

			for (int i = 0, imax = Localization.knownLanguages.Length; i < imax; ++i)
			{
				mList.items.Add(Localization.knownLanguages[i]);
			}

			mList.value = Localization.language;
		}

		EventDelegate.Add(mList.onChange, OnChange);
	}

	void OnChange () { Localization.language = UIPopupList.current.value; }
}
