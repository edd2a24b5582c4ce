/*
 * Loads the game's resources by their path under Resources through the loader helper. Smallest
 * version: the atlas lookup the config area's CountriesIcon needs.
 */
using Loader;

public class ResourceLoadManager : Singleton<ResourceLoadManager>
{
    public UIAtlas GetAtlas(string path)
    {
        return Singleton<CLoaderHelper>.Instance.LoadAsset<UIAtlas>(path, ResourceTag.etUIAtlas);
    }
}
