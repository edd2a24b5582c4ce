/*
 * Share targets, message tags, jump actions and share types, plus a struct that bundles every
 * field of one share-to-friend request. The struct is a value type, so assigning it copies all
 * eleven fields.
 */
namespace SDKManager {
    public enum eSharePlat {
        QQScene_Session = 0,
        QQScene_QZone = 1,
        WechatScene_Session = 2,
        WechatScene_Timeline = 3,
        Gallenex_Facebook_Session = 4,
        Gallenex_Facebook_Zone = 5,
        /// <summary>
        /// Scene_None shares 0 with QQScene_Session: a stored 0 matches both names, and a switch on
        /// eSharePlat can hold only one case for it.
        /// </summary>
        Scene_None = 0,
        System_Share = 9,
    }

    /// <summary>
    /// Values are implicit from 0: MSG_INVITE is 0, MSG_FRIEND_EXCEED is 7 and NONE is 9, so
    /// inserting a tag renumbers every tag after it.
    /// </summary>
    public enum ShareTag {
        MSG_INVITE = 0, //送心
        ShareEnergy = MSG_INVITE,
        MSG_SHARE_MOMENT_HIGH_SCORE, //分享最高分到朋友圈
        MSG_SHARE_MOMENT_BEST_SCORE, //分享战队赛最高分数到朋友圈
        MSG_SHARE_MOMENT_CROWN, //分享战队赛皇冠到朋友圈
        MSG_SHARE_FRIEND_HIGH_SCORE, //分享最高分到好友
        MSG_SHARE_FRIEND_BEST_SCORE, //分享战队赛最高分数到好友
        MSG_SHARE_FRIEND_CROWN, //分享战队皇冠到好友
        MSG_FRIEND_EXCEED, //被好友打败了
        MSG_HEART_SEND, //代送心
        NONE //没有限制
    }

    public enum ShareAction {
        WECHAT_SNS_JUMP_SHOWRANK = 0, //从朋友圈点击卡片，进入展示排行榜的逻辑
        WECHAT_SNS_JUMP_URL = 1, //从朋友圈点击卡片，进入展示任意URL的逻辑
        WECHAT_SNS_JUMP_APP = 2, //从朋友圈点击卡片，进入展示Native App的逻辑
    }

    public enum eShareType {

        ShareToFriend = 1,
        StructedShare = 2,
        Photo = 3,

        // wtsdk 的分享类型
        ChallengeResultShre = 1001,
        RoleAcquireShare = 1002,
        ActivityShare = 1003,
        ChallengeResultShow = 1004,
        KingShare =1005,
    }

    public struct ShareToFriendData {
        public eSharePlat plat;
        public int act;
        public string openid;
        public string title;
        public string summary;
        public string url;
        public string imageUrl;
        public string mediaId;
        public string preview;
        public ShareTag tag;
        public string ext;
    }
}
