/*
 * A clock on the match screen: minutes and seconds (a chronograph) or whole seconds.
 */
using UnityEngine;

namespace UIWidgets
{
    public class TimerBoard : MonoBehaviour
    {
        public bool isChronograph;
        public string text { get; private set; }

        public void UpdateTime(float seconds)
        {
            // Rounds up, then clamps at zero: 59.2 becomes 60 and -0.5 becomes 0, so the clock
            // never shows a negative time.
            int whole = Mathf.Max(0, Mathf.CeilToInt(seconds));
            // As a chronograph 75 gives "01:15"; otherwise it gives "75".
            text = isChronograph ? string.Format("{0:00}:{1:00}", whole / 60, whole % 60) : whole.ToString();
            UILabel label = GetComponentInChildren<UILabel>();
            // Without a child label only text changes.
            if (label != null) label.text = text;
        }

        public void UpdateTime(IM.Number seconds)
        {
            UpdateTime((float)seconds);
        }

        public void UpdateTime(int seconds)
        {
            UpdateTime((float)seconds);
        }
    }
}
