/*
 * The Push table: the local push notices, keyed by id. SetConfigForPhoneSys hands them to the
 * phone's local notifications, one a frame, each at the next time of day its "time" cell names
 * ("08:00"); ProcessOver tells when all are handed over, GetPushConfigFrameCount how many frames
 * that takes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using JPush;

public class PushConfig : TableConfig<TableRow>
{
    private int handed = -1;

    public PushConfig() : base("Push")
    {
    }

    public IEnumerator SetConfigForPhoneSys()
    {
        handed = 0;
        foreach (KeyValuePair<uint, TableRow> row in new List<KeyValuePair<uint, TableRow>>(configs))
        {
            DateTime at = DateTime.Today + TimeSpan.Parse(row.Value["time"], CultureInfo.InvariantCulture);
            if (at <= DateTime.Now) at = at.AddDays(1);
            JPushBinding.AddLocalNotification((int)row.Key, row.Value["text"], at);
            handed++;
            yield return null;
        }
    }

    public bool ProcessOver()
    {
        return handed == configs.Count;
    }

    public int GetPushConfigFrameCount()
    {
        return configs.Count;
    }
}
