/*
 * The load groups of the config tables: Pre is read at the start before anything is shown, Common,
 * Hall and Match follow while the loading screen runs, and Action holds tables used by platform
 * actions such as sharing.
 */
namespace Loader
{
    public enum EnumConfigGroup
    {
        Pre,
        Common,
        Hall,
        Match,
        Action,
    }
}
