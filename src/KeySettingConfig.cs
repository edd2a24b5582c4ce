/*
 * The KeySetting table: the key settings, keyed by id.
 */
public class KeySettingConfig : TableConfig<TableRow>
{
    public KeySettingConfig() : base(CoreConst.DIR_XML_KEYSETTING)
    {
    }
}
