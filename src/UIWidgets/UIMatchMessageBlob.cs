/*
 * One side's quick messages on the match screen: the bubble shows the last message still up;
 * a player's message leaves when he takes it back (or the screen is cleared).
 */
using System.Collections.Generic;
using UnityEngine;

namespace UIWidgets
{
    public class UIMatchMessageBlob : MonoBehaviour
    {
        public bool isHome;
        public readonly List<MatchCustomMsg> blobs = new List<MatchCustomMsg>();

        public void AddNewBlob(MatchCustomMsg msg, bool isHome)
        {
            this.isHome = isHome;
            blobs.Add(msg);
            Refresh();
        }

        /// <summary>Takes the player's message off.</summary>
        public void RemoveCurrnetBlob(Player sender)
        {
            blobs.RemoveAll(m => m.playerId == (uint)sender.index);
            Refresh();
        }

        public void Clear()
        {
            blobs.Clear();
            Refresh();
        }

        private void Refresh()
        {
            UILabel label = GetComponentInChildren<UILabel>();
            if (label != null) label.text = blobs.Count > 0 ? blobs[blobs.Count - 1].pop_text : string.Empty;
        }
    }

    /// <summary>An achievement of the user in the match, as the statistics show it.</summary>
    public class AchieveMent
    {
        public string title;
        public uint level;
    }
}
