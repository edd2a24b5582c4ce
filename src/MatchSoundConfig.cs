/*
 * The MatchSound table: the match sounds by event (a MatchSoundEvent or a sound id), the match
 * types they belong to (all when none), and their sound effects and commentary, each a clip under
 * Misc with the seconds it lags ("clip:lag", several separated by commas).
 */
using System.Collections.Generic;
using telnorix.proto.msg;

public class MatchSoundConfig : ConfigBase
{
    private class Row
    {
        public int id;
        public uint priority;
        public List<uint> match_types = new List<uint>();
        public List<string> sounds = new List<string>();
        public List<string> narrator_sounds = new List<string>();
    }

    private readonly Dictionary<int, MatchSound> sounds = new Dictionary<int, MatchSound>();

    public MatchSoundConfig()
    {
        RegisterFile(CoreConst.DIR_XML_MATCH_SOUND, ReadConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        sounds.Clear();
        ReadTable(CoreConst.DIR_XML_MATCH_SOUND, text, cells =>
        {
            Row row = FillRow<Row>(cells);
            MatchSound sound = new MatchSound { soundEvent = row.id, priority = row.priority };
            foreach (uint type in row.match_types) sound.matchTypes.Add((MatchType)type);
            Items(row.sounds, sound.sounds);
            Items(row.narrator_sounds, sound.narrator_sounds);
            sounds[row.id] = sound;
        });
    }

    private static void Items(List<string> cells, List<MatchSound.Item> items)
    {
        foreach (string cell in cells)
        {
            string[] parts = cell.Split(':');
            MatchSound.Item item = new MatchSound.Item { soundId = parts[0].Trim() };
            if (parts.Length > 1) item.fLag = IM.Number.Parse(parts[1]);
            items.Add(item);
        }
    }

    public MatchSound GetSounds(MatchSoundEvent evt)
    {
        return GetSounds((int)evt);
    }

    /// <summary>The sounds of the event, or null.</summary>
    public MatchSound GetSounds(int evt)
    {
        CheckState();
        MatchSound sound;
        sounds.TryGetValue(evt, out sound);
        return sound;
    }
}
