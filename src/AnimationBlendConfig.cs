/*
 * The AnimationBlend table: the blend times of the animations, keyed by id.
 */
public class AnimationBlendConfig : TableConfig<TableRow>
{
    public AnimationBlendConfig() : base(CoreConst.DIR_XML_ANIMATIONBLEND)
    {
    }
}
