/*
 * Fills or clears the global Lua table NearbyPersonInfo from nearby-person relation results.
 * GetNearbyPersonInfo and CleanLocation only record CurrentOperation, and onNearbyEvent reads it
 * on a successful result to decide whether to load the people or clear the table. Location results
 * are passed to LocateEventCallBack when one is set. Apart from NewPerson, each Lua function is
 * looked up and called only if it exists.
 */
using System;
using UnityEngine;
using LuaInterface;
using SDKManager;
using telnorix.proto.msg;

namespace SDKManager
{
    public class SDKLBSManager : Singleton<SDKLBSManager>
    {
        public enum LBSOperation
        {
            None = 0,
            NearbyPerson,
            CleanLocation,
        }

        private bool mInitialization = false;
        public Action<Msdk.LocationRet> LocateEventCallBack;
        /// <summary>
        /// Starts as None. Any value other than NearbyPerson, None included, makes a successful
        /// nearby result clear the table.
        /// </summary>
        private LBSOperation CurrentOperation = LBSOperation.None;

        public void Init()
        {
            if (mInitialization == true) return;
            mInitialization = true;
        }

        public void GetLocationInfo()
        {
        }

        public void GetNearbyPersonInfo()
        {
            // Only records the request, and the next successful onNearbyEvent acts on it.
            CurrentOperation = LBSOperation.NearbyPerson;
        }

        public void CleanLocation()
        {
            CurrentOperation = LBSOperation.CleanLocation;
        }

        private void onLocateEvent(Msdk.LocationRet paramLocationRet)
        {
            Debug.LogFormat("---1--LocateEvent eFlag:[{0}] allInfo:[{1}]", paramLocationRet.flag, paramLocationRet.ToString());

            if (this.LocateEventCallBack != null)
            {
                this.LocateEventCallBack(paramLocationRet);
            }
        }
        private void onNearbyEvent(Msdk.RelationRet paramRelationRet)
        {
            Debug.LogFormat("---1--OnNearbyEvent eFlag:[{0}] persons:[{1}] allinfo:[{2}]", paramRelationRet.flag, paramRelationRet.persons.Count, paramRelationRet.ToString());
            // Only flag 0 changes anything. The three listed failure flags have empty branches,
            // and any other flag is also ignored.
            if (paramRelationRet.flag == 0)
            {
                if (CurrentOperation == LBSOperation.NearbyPerson)
                {
                    this.parseNearbyPersonsData(paramRelationRet);
                }
                else
                {
                    this.CleanNearbyPersons();
                }
            }
            else if (paramRelationRet.flag == -1)  // 授权失败,请检查渠道授权
            {
            }
            else if (paramRelationRet.flag == -4)  // 用户不允许使用定位,引导用户到设置->隐私中打开权限
            {
            }
            else if (paramRelationRet.flag == -5)  // 360平台定位服务未开启 , 请到设置->应用程序->360助手中,启用"访问我的位置信息的服务"
            {
            }
        }

        /// <summary>
        /// 解析附近玩家的数据
        /// </summary>
        void parseNearbyPersonsData(Msdk.RelationRet ret)
        {
            // Clears the existing list (passing true) first, so the results replace it. NewPerson
            // is used without a null check, unlike the other Lua functions. A new entry is created
            // for every person, including a null one, and a non-null person also gets a distance,
            // with the large picture stored under pictureSmall. The method then runs
            // BatchNearbyPersons, NotifyNearbyPersonsChange and NotifyLBSFriendsToServer in that
            // order, and any exception is logged.
            var globalTable = LuaScriptMgr.Instance.GetLuaTable("_G");
            LuaTable nearbyPersonInfo = globalTable["NearbyPersonInfo"] as LuaTable;
            if (nearbyPersonInfo == null)
            {
                Debug.LogError("Cant find Global LuaTable NearbyPersonInfo!Check whether its required in common.lua  and file exists!");
                return;
            }
            try
            {
                LuaFunction cleanNearbyPersonFunc = nearbyPersonInfo["CleanNearbyPersons"] as LuaFunction;
                if (cleanNearbyPersonFunc != null)
                {
                    cleanNearbyPersonFunc.Call(nearbyPersonInfo, true);
                    cleanNearbyPersonFunc.Dispose();
                }

                LuaFunction newPersonFunc = nearbyPersonInfo["NewPerson"] as LuaFunction;
                Debug.LogFormat("plat friends count {0}", ret.persons.Count);
                for (int i = 0; i < ret._persons.Count; i++)
                {
                    Msdk.PersonInfo person = ret._persons[i];
                    var newPerson = newPersonFunc.Call(nearbyPersonInfo);
                    LuaTable t = newPerson[0] as LuaTable;
                    if (person != null)
                    {
                        t["nickName"] = person.nickName;
                        t["openId"] = person.openId;
                        t["sex"] = person.gender;
                        t["pictureSmall"] = person.pictureLarge;
                        t["timestamp"] = person.timestamp;
                        t["isFriend"] = person.isFriend;
                        t["distance"] = person.distance;
                    }
                    else
                    {
                        Debug.LogFormat("plat friend info error ");
                    }
                }

                LuaFunction batchNearbyPersonsFunc = nearbyPersonInfo["BatchNearbyPersons"] as LuaFunction;
                if (batchNearbyPersonsFunc != null)
                {
                    batchNearbyPersonsFunc.Call(nearbyPersonInfo);
                    batchNearbyPersonsFunc.Dispose();
                }

                LuaFunction notifyNearbyPersonsChangeFunc = nearbyPersonInfo["NotifyNearbyPersonsChange"] as LuaFunction;
                if (notifyNearbyPersonsChangeFunc != null)
                {
                    notifyNearbyPersonsChangeFunc.Call(nearbyPersonInfo);
                    notifyNearbyPersonsChangeFunc.Dispose();
                }

                LuaFunction notifyLBSFriendsToServerFunc = nearbyPersonInfo["NotifyLBSFriendsToServer"] as LuaFunction;
                if (notifyLBSFriendsToServerFunc != null)
                {
                    notifyLBSFriendsToServerFunc.Call(nearbyPersonInfo);
                    notifyLBSFriendsToServerFunc.Dispose();
                }
                newPersonFunc.Dispose();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Calls CleanLocation and then CleanNearbyPersons in Lua, each with true and each skipped
        /// if missing. There is no try/catch here, so an exception thrown in Lua reaches the
        /// caller.
        /// </summary>
        public void CleanNearbyPersons()
        {
            var globalTable = LuaScriptMgr.Instance.GetLuaTable("_G");
            LuaTable nearbyPersonInfo = globalTable["NearbyPersonInfo"] as LuaTable;
            if (nearbyPersonInfo == null)
            {
                Debug.LogError("Cant find Global LuaTable NearbyPersonInfo!Check whether its required in common.lua  and file exists!");
                return;
            }
            LuaFunction cleanLocationFunc = nearbyPersonInfo["CleanLocation"] as LuaFunction;
            if (cleanLocationFunc != null)
            {
                cleanLocationFunc.Call(nearbyPersonInfo, true);
                cleanLocationFunc.Dispose();
            }

            LuaFunction cleanNearbyPersonFunc = nearbyPersonInfo["CleanNearbyPersons"] as LuaFunction;
            if (cleanNearbyPersonFunc != null)
            {
                cleanNearbyPersonFunc.Call(nearbyPersonInfo, true);
                cleanNearbyPersonFunc.Dispose();
            }
        }
    }
}
