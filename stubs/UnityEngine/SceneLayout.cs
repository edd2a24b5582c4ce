/*
 * The stand-in's scenes (no such class in the engine): a scene the project needs objects of is a
 * plain layout file Assets/Scenes/<name>.scene in the prefab layout format (see Prefab), each node
 * at the left margin a root object of the scene - blank placeholders of the scene's art with the
 * names, tags and components its code looks up. Loading a scene builds them; a scene without a
 * file is empty.
 */
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    internal static class SceneLayout
    {
        public static void Build(string sceneName)
        {
            string file = Path.Combine(Application.dataPath, "Scenes", sceneName + ".scene");
            if (!File.Exists(file)) return;
            List<string> block = new List<string>();
            foreach (string line in File.ReadAllLines(file))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#")) continue;
                if (line[0] != ' ') BuildRoot(block);
                block.Add(line);
            }
            BuildRoot(block);
        }

        private static void BuildRoot(List<string> block)
        {
            if (block.Count == 0) return;
            string name = block[0].Trim().Split(' ')[0];
            GameObject asset = Prefab.Build(block.ToArray(), name);
            Object.Instantiate(asset).name = name;
            block.Clear();
        }
    }
}
