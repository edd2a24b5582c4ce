/*
 * The AnimInfo table: the samples of the animations, keyed by id.
 */
public class AnimationSampleManager : TableConfig<TableRow>
{
    public AnimationSampleManager() : base(CoreConst.DIR_XML_ANIMINFO)
    {
    }
}
