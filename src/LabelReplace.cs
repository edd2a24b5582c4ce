/*
 * Replaces a UILabel's text with CommonFunction.GetConstString of its original text, and looks it
 * up again on each enable.
 */
using UnityEngine;
using UnityEngine.UI;


[RequireComponent(typeof(UILabel))]
public class LabelReplace : MonoBehaviour {


    private UILabel _label;
    private string disLabel=string.Empty ;
    private string default_lab=string.Empty ;

    void Awake() {

        _label = transform.GetComponent<UILabel>();
        // The original text is kept as the lookup key because the label's text is overwritten
        // next.
        default_lab = _label.text;
        disLabel = CommonFunction.GetConstString(default_lab);
        _label.text = disLabel;
    }

	void OnEnable () {

        // Picks up a changed lookup result while the label was disabled.
        if (CommonFunction.GetConstString(default_lab) != disLabel)
        {
            disLabel = CommonFunction.GetConstString(default_lab);
            _label.text = disLabel;
        }

	}

}
