/*
 * Resolves the relative paths of the game core's files (table archives, resource packs) to full
 * paths under the persistent data folder, where the game may read and write; a full path is kept.
 */
using System.IO;
using UnityEngine;

namespace GameCore
{
    public static class CGamePath
    {
        public static string MakeFullPath(string path)
        {
            return Path.IsPathRooted(path) ? path : Path.Combine(Application.persistentDataPath, path);
        }
    }
}
