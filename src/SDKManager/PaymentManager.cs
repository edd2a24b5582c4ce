/*
 * Handles in-game purchases: it looks up recharge entries, starts monthly subscription payments
 * through the Msdk platform, and, once a payment result is reported, asks the game server to check
 * it by sending a CheckRechargeInfoReq over the platform connection. SetPayTokens supplies
 * payToken, pf and pfKey, which PayMonth and OnPaySuccess both send, so it needs to run before
 * them. The server's reply reaches HandlerOnPayResult only after RegisterPay has registered it.
 * payedFlag links OnLoginSDK, OnPaySuccess and HandlerOnPayResult so that a result with payAction
 * 0 is forwarded only while the flag is armed.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using SDKManager;
using Msdk;
using telnorix.proto.msg;

namespace SDKManager
{
    public class PaymentManager : Singleton<PaymentManager>
    {
        /// <summary>
        /// Only init reads or writes this flag, and nothing else depends on it.
        /// </summary>
        private bool inited = false;
        public delegate void PayCallBack(string ret);
        public PayCallBack OnPayed;
        /// <summary>
        /// PayMonth replaces this callback on every call. The PayEvent handler added in the
        /// constructor invokes it.
        /// </summary>
        public PayCallBack OnPayedMonth;
        /// <summary>
        /// PayMonth writes 2 or 3 here, and OnPaySuccess writes RECHARGE_ACTION_CHECK after sending
        /// its request.
        /// </summary>
        private RechargeActionType rechargeActionType;
        /// <summary>
        /// OnLoginSDK, an MSDK result (payAction &gt; 0) or a missing connection set this flag.
        /// HandlerOnPayResult clears it, so a second payAction 0 result is refused until the flag
        /// is set again.
        /// </summary>
        private bool payedFlag = false;

        /// <summary>
        /// The values are explicit, and DistributeGoodsSucc (6) is declared before
        /// DistributeGoodsFail (5), so the order of declaration is not the numeric order.
        /// </summary>
        public enum PayRetErrorCode
        {

            Success = 0,

            WrongParm = 1,

            LogtimeOut = 2,

            OrderFail = 3,

            GetItemFail = 4,

            DistributeGoodsSucc = 6,

            DistributeGoodsFail = 5,

            OrderFailError = 1138,

            DistributeFailError0 = 1139,

            DistributeFailError1 = 1140,

            DistributeFailError2 = 1141,

        }

        /// <summary>
        /// PayMonth overwrites this with "openkey" for logins other than PlatQQ and PlatWX. That
        /// value then stays for later OnPaySuccess requests, which send it as both openkey and
        /// pay_token.
        /// </summary>
        private string payToken = string.Empty;

        private string pf = string.Empty;

        private string pfKey = string.Empty;

        /// <summary>The SDK's answer to a monthly subscription goes to the callback PayMonth keeps.</summary>
        public PaymentManager()
        {
            // The lambda reads OnPayedMonth when the event fires, so the callback from the latest
            // PayMonth call receives the result. If no callback is pending, the result is dropped.
            MsdkEvent.Instance.PayEvent += ret => { if (OnPayedMonth != null) OnPayedMonth(ret); };
        }

        public void init()
        {
            if (inited == true) return;

            inited = true;
        }
        public void RegisterPay()
        {
            NetworkManager mNetworkManager = GameSystem.Instance.mNetworkManager;
            // Without this registration, CheckRechargeInfoRsp packets never reach
            // HandlerOnPayResult.
            mNetworkManager.m_platMsgHandler.RegisterHandler((ushort)telnorix.proto.msg.MsgID.CheckRechargeInfoRspID, new MsgHandler<Pack>.Handle(HandlerOnPayResult));
        }
        /// <summary>
        /// 设置支付token.
        /// </summary>
        public void SetPayTokens(string token, string pf, string pfkey)
        {
            payToken = token;
            this.pf = pf;
            pfKey = pfkey;
        }

        public string GetPfkey()
        {
            return pfKey;
        }

        private uint _ZoneId;
        public uint ZoneId
        {
            get { return _ZoneId; }
            set { _ZoneId = value; }
        }

        /// <summary>
        /// Does a linear search of RechargeLimitedList and uses the first entry whose id matches.
        /// An empty list or no match shows a tip and returns false.
        /// </summary>
        public bool PayRecharge(uint id, PayCallBack callback = null)
        {
            List<RechargeActivity> curRechargeList = Singleton<MainPlayer>.Instance.RechargeLimitedList;
            RechargeActivity rechargeData = null;
            foreach (RechargeActivity tRA in curRechargeList)
            {
                if (tRA.id == id)
                {
                    rechargeData = tRA;
                    break;
                }
            }
            if (rechargeData != null)
            {
                string payIDs = rechargeData.ios_pid;
                Singleton<MainPlayer>.Instance.Pay(payIDs);
                return true;
            }
            else
            {
                Debug.Log("recharge data is null!!!!");
                CommonFunction.ShowTip(CommonFunction.GetConstString("NO_RECHARGE_DATA"));
                return false;
            }
        }

        public bool Pay(uint id, PayCallBack callback = null)
        {
            Dictionary<uint, Recharge> rechargeList = GameSystem.Instance.VipPrivilegeConfig.recharges;
            Recharge recharge = null;
            // When the id is not in VipPrivilegeConfig.recharges, a tip is shown and false is
            // returned. Any id that is found returns true.
            if (!rechargeList.TryGetValue(id, out recharge))
            {
                CommonFunction.ShowTip(CommonFunction.GetConstString("PAY_CFG_WP"));
                return false;
            }

            double rechargeValue = recharge.recharge;
            string amt = rechargeValue.ToString();
            string userAreaId = "2";
            string gName = recharge.name;
            string payIDs = recharge.ios_pid;  //物品id，只是附加信息
            string bbAmt = recharge.diamond.ToString();
            string introduction = recharge.des;
            string sandboxID = string.Empty;
            string PayBackParm = string.Empty;
            string playerLevel = Singleton<MainPlayer>.Instance.Level.ToString();
            string vipLevel = Singleton<MainPlayer>.Instance.VipInfo.level.ToString();

            return true;
        }

        public void PayMonth(int index, PayCallBack callback = null)
        {
            //首先缓存回调函数
            OnPayedMonth = callback;

            string userAreaId;
            string snsId;

            LoginPlat areaId = Singleton<LoginManager>.Instance.GetAreaId();

            uint zoneID = ZoneId;

            // PlatQQ sends "openid"/"kp_actoken", PlatWX sends "hy_gameid"/"wc_actoken", and any
            // other login also replaces payToken.
            if (areaId == LoginPlat.PlatQQ)
            {
                userAreaId = "openid";
                snsId = "kp_actoken";
            }
            else if (areaId == LoginPlat.PlatWX)
            {
                userAreaId = "hy_gameid";
                snsId = "wc_actoken";
            }
            else
            {
                userAreaId = "hy_gameid";
                snsId = "st_dummy";
                payToken = "openkey";
            }

            string[] gMonthTypes = { "LTMCLUB", "CJCLUB", "XXJZGW", "XXZXYY" };
            string[] productSet = { "QQ会员", "超级会员", "黄钻", "绿钻" };
            // The index is clamped to the range 0 to 1, so only the first two entries of these
            // parallel arrays are used. For example, 3 becomes 1 and selects "CJCLUB" and "超级会员".
            if (index < 0) index = 0;
            else if (index > 1) index = 1;

            // The enum is offset by 2, so index 0 gives action value 2 and index 1 gives action
            // value 3.
            rechargeActionType = (RechargeActionType)index + 2;
            Msdk.WGPlatform.Instance.PayMonth(Singleton<LoginManager>.Instance.GetOpenId(), payToken, userAreaId, snsId, zoneID, pf, pfKey, gMonthTypes[index], productSet[index]);
        }    

        public void OnLoginSDK()
        {
            payedFlag = true;
        }

        public void OnPaySuccess(int payAction)
        {
            // With no connection, the flag is still armed so that a later payAction 0 call can
            // send the check.
            if (GameSystem.Instance.mNetworkManager == null || GameSystem.Instance.mNetworkManager.m_platConn == null)
            {
                payedFlag = true;
                Debug.LogWarning("Network Not Connect Return");
                return;
            }
            //参数值为0时，表示SNG支付发来的结果,当值大于0都是MSDK支付发来的结果,用于解决回调异常问题
            if (payAction > 0)
            {
                payedFlag = true;
            }
            else
            {//SNG支付发来的结果，但payedFlag = false时表示重复执行,不允许再次执行
                if (!payedFlag)
                {
                    Debug.LogWarning("PayedFlag Flase Return");
                    return;
                }
            }
            Debug.Log("POnPaySuccess payAction : " + payAction);
            // The request carries payToken twice (as openkey and as pay_token), and ZoneId goes as
            // a decimal string, so 5 becomes "5".
            CheckRechargeInfoReq msg = new CheckRechargeInfoReq();
            msg.action_type = (uint)payAction;
            msg.acc_id = Singleton<MainPlayer>.Instance.AccountID;
            msg.appid = "YOUR_APP_ID";
            msg.openid = Singleton<LoginManager>.Instance.GetOpenId();
            msg.openkey = payToken;
            msg.pf = pf;
            msg.pay_token = payToken;
            msg.pfkey = pfKey;
            msg.zoneid = "" + ZoneId;
            msg.session_token = Singleton<LoginManager>.Instance.GetAccessToken();
            GameSystem.Instance.mNetworkManager.m_platConn.SendPack<CheckRechargeInfoReq>(0,msg , MsgID.CheckRechargeInfoReqID);
            rechargeActionType = RechargeActionType.RECHARGE_ACTION_CHECK;
        }

        public void HandlerOnPayResult(Pack pack)
        {
            CheckRechargeInfoRsp RechargeResp = pack.Deserialize<CheckRechargeInfoRsp>();
            // The flag is cleared for every reply, whether it reports success or failure, before
            // the result is inspected.
            payedFlag = false;
            // A nonzero result returns without any further action.
            if (RechargeResp.result != 0)
            {
                return;
            }

            Debug.LogFormat("HandlerOnPayResult", RechargeResp.acc_id, RechargeResp.rechargeChange, RechargeResp.sumRecharge);
        }
    }
}
