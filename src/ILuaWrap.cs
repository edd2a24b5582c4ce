/*
 * A single-method contract; each wrapper does its setup in Register.
 */
using UnityEngine;
using GameCore;

public interface ILuaWrap
{
    void Register();
}
