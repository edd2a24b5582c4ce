/*
 * Login platform choices with explicit numbers, NONE being zero, so stored values stay stable.
 */
using System;
using LuaInterface;

//用户登陆平台方式
public enum LOGIN_TYPE_US
{
    NONE = 0,
    GOOGLE = 1, //谷歌国际服
    FACEBOOK = 2,//脸书国际服
    GUEST = 3,// 游客模式（点击游戏内的头像框或游戏外的圆点）
    GC = 4,//苹果GC(美服)
    LINE = 5,//Line（泰服）
    EASDK = 6,
}
