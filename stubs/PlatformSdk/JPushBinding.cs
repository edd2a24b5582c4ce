/*
 * Stand-in for the JPush binding. Init names the GameObject the push service answers. No push
 * server is reachable, so the device never gets a registration ID and no notification ever
 * arrives; a tag operation of an unregistered device reaches no server and times out, so each one
 * is answered to that object as the JSON string {"sequence":n,"code":6002} (the service's code for
 * a timed-out operation) through OnJPushTagOperateResult, and the device has no tags. Local
 * notifications are kept as scheduled, and none is shown.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace JPush
{
    public class JPushBinding : MonoBehaviour
    {
        private static string receiverName;
        private static bool debug;
        private static bool stopped;
        private static int latestNotificationNumber;

        public static void Init(string gameObjectName)
        {
            receiverName = gameObjectName;
            stopped = false;
        }

        public static void SetDebug(bool enable)
        {
            debug = enable;
        }

        public static string GetRegistrationId()
        {
            return string.Empty;
        }

        public static void RequestPermission()
        {
        }

        public static void SetBasicPushNotificationBuilder()
        {
        }

        public static void SetLatestNotificationNumber(int maxNumber)
        {
            latestNotificationNumber = maxNumber;
        }

        public static bool IsPushStopped()
        {
            return stopped;
        }

        public static void ResumePush()
        {
            stopped = false;
        }

        public static void SetTags(int sequence, List<string> newTags)
        {
            AnswerTags(sequence);
        }

        public static void AddTags(int sequence, List<string> newTags)
        {
            AnswerTags(sequence);
        }

        public static void DeleteTags(int sequence, List<string> oldTags)
        {
            AnswerTags(sequence);
        }

        public static void CleanTags(int sequence)
        {
            AnswerTags(sequence);
        }

        public static void GetAllTags(int sequence)
        {
            AnswerTags(sequence);
        }

        /// <summary>The local notifications the device is to show, by id: the time and the text.</summary>
        public static readonly SortedDictionary<int, KeyValuePair<System.DateTime, string>> localNotifications = new SortedDictionary<int, KeyValuePair<System.DateTime, string>>();

        /// <summary>Schedules (or replaces) a local notification of the device; the stand-in keeps it.</summary>
        public static void AddLocalNotification(int notificationId, string content, System.DateTime at)
        {
            localNotifications[notificationId] = new KeyValuePair<System.DateTime, string>(at, content);
        }

        /// <summary>Answers a tag operation as timed out (6002): no server registered the device.</summary>
        private static void AnswerTags(int sequence)
        {
            JsonData answer = new JsonData();
            answer["sequence"] = sequence;
            answer["code"] = 6002;
            if (debug) Debug.Log("JPush tags: " + answer.ToJson());
            GameObject receiver = receiverName == null ? null : GameObject.Find(receiverName);
            if (receiver != null) receiver.SendMessage("OnJPushTagOperateResult", answer.ToJson());
        }
    }
}
