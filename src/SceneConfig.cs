/*
 * The Scene table: the match scenes by id, with their names and icons; a scene is also found by
 * its name.
 */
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
}
