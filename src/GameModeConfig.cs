/*
 * The ComboBonus table: in the modes that count combos, the bonus ratio a run of combos earns.
 * Each row gives a match type, the combo count from which its bonus holds, and the bonus.
 */
using System.Collections.Generic;
using telnorix.proto.msg;

public class GameModeConfig : ConfigBase
{
    private class ComboBonus
    {
        public MatchType match_type;
        public uint combo;
        public float bonus;
    }

    private List<ComboBonus> comboBonuses = new List<ComboBonus>();

    public GameModeConfig()
    {
        RegisterFile(CoreConst.DIR_XML_COMBO_BONUS, ReadComboBonus_txt);
    }

    private void ReadComboBonus_txt(string text)
    {
        comboBonuses.Clear();
        ReadTable(CoreConst.DIR_XML_COMBO_BONUS, text, cells => comboBonuses.Add(FillRow<ComboBonus>(cells)));
    }

    /// <summary>The bonus of the row of the match type with the most combos, up to combo; 0 when
    /// combo reaches no row.</summary>
    public float GetComboBonus(telnorix.proto.msg.core.MatchType matchType, long combo)
    {
        return GetComboBonus((MatchType)(int)matchType, combo);
    }

    public float GetComboBonus(MatchType matchType, long combo)
    {
        CheckState();
        ComboBonus best = null;
        foreach (ComboBonus row in comboBonuses)
            if (row.match_type == matchType && row.combo <= combo && (best == null || row.combo > best.combo))
                best = row;
        return best == null ? 0f : best.bonus;
    }
}
