/*
 * Base of the config tables: each table registers its file names with the reader that parses the
 * file's text; the config loader hands every registered file's text to its reader.
 * (Smallest version for the network area's MsgCouplingConfig; the config area owns this class.)
 */
using System;
using System.Collections.Generic;

public class ConfigBase
{
    private readonly Dictionary<string, Action<string>> files = new Dictionary<string, Action<string>>();

    protected void RegisterFile(string name, Action<string> reader)
    {
        files[name] = reader;
    }
}
