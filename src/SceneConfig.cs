/*
 * The Scene table: the match scenes by id, with their names and icons, the engine scene, music,
 * audience and opening show of each; a scene is also found by its name.
 */
using telnorix.proto.msg.core;

public class SceneConfig : TableConfig<SceneData>
{
    public SceneConfig() : base(CoreConst.DIR_XML_SCENE)
    {
    }

    /// <summary>The first scene of the name, or null.</summary>
    public SceneData GetConfig(string name)
    {
        CheckState();
        foreach (SceneData scene in configs.Values)
            if (scene.name == name) return scene;
        return null;
    }

    /// <summary>The court a match of the scene id is played in (empty when the table has no such scene).</summary>
    public static Scene CreateSceneInfo(uint id)
    {
        Scene info = new Scene { id = id, bgSound = new BgSound() };
        SceneData data = GameSystem.Instance.SceneConfig.GetConfig(id);
        if (data == null) return info;
        info.resourceId = data.resourceId;
        info.bgSound.interval = data.bgm_interval;
        info.bgSound.trackSrc.AddRange(data.bgm);
        foreach (string pair in data.audiences)
        {
            string[] ids = pair.Split(':');
            uint audience, point;
            if (ids.Length == 2 && uint.TryParse(ids[0], out audience) && uint.TryParse(ids[1], out point))
                info.audiences.Add(new Audience { id = audience, pointId = point });
        }
        if (data.opening_show.Length > 0)
            info.openingShows.Add(new OpeningShow { id = data.opening_show, duration = data.opening_duration, Anims = data.opening_anims });
        return info;
    }
}
