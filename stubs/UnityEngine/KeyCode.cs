/*
 * Stand-in for UnityEngine.KeyCode: the keys the game names, by their character codes.
 */
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        C = 'c',
        G = 'g',
        H = 'h',
        J = 'j',
        K = 'k',
        M = 'm',
        O = 'o',
        P = 'p',
    }
}
