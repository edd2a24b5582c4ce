/*
 * Stores check frames as table records so they can be written out as text. Each frame holds a
 * frame number and the key state of every role and ball. CreateCheckFrameTable turns a list of
 * CheckFrame messages into one record per frame, and ExportTurns rebuilds the frames, in table
 * order, as a queue. _LoadFrame and _MakeFrame copy each key state into new objects in both
 * directions, so a record's lists are never the message's lists.
 */
using System.Collections;
using System.Collections.Generic;
using GameCore;
using telnorix.proto.msg;
using UnityEngine;

namespace ClientGame
{
    public class CCheckFrameRecord : CTableRecord
    {
        public uint num;
        public List<RoleKeyState> roleDatas;
        public List<BallKeyState> ballDatas;
        /// <summary>
        /// Starts with empty lists so _LoadFrame can append to them straight away.
        /// </summary>
        public CCheckFrameRecord()
        {
            roleDatas = new List<RoleKeyState>();
            ballDatas = new List<BallKeyState>();
        }
        #region IO
        public override void OnReadTxt(CArchiveRecord ar)
        {
        }

        public override void OnWriteTxt(CArchiveWriter ar)
        {
            // The text form is the frame number, then six fields per role (index, x, y, z, angle,
            // state), then five per ball (index, x, y, z, state), with no counts in between. For
            // example, two roles and one ball give 1 + 12 + 5 = 18 fields.
            ar.WriteUint(num);
            int rdlen = roleDatas.Count;
            int bdlen = ballDatas.Count;
            for (int i = 0; i < rdlen; i++)
            {
                ar.WriteUint(roleDatas[i].index);
                ar.WriteDouble(roleDatas[i].position.x);
                ar.WriteDouble(roleDatas[i].position.y);
                ar.WriteDouble(roleDatas[i].position.z);
                ar.WriteInt(roleDatas[i].hori_angle);
                ar.WriteInt(roleDatas[i].state);
            }
            for (int i = 0; i < bdlen; i++)
            {
                ar.WriteUint(ballDatas[i].index);
                ar.WriteDouble(ballDatas[i].position.x);
                ar.WriteDouble(ballDatas[i].position.y);
                ar.WriteDouble(ballDatas[i].position.z);
                ar.WriteInt(ballDatas[i].state);
            }
        }
        #endregion

        /// <summary>
        /// Appends to the existing lists, so loading into a record that already holds states adds
        /// to them rather than replacing them.
        /// </summary>
        internal void _LoadFrame(CheckFrame fi)
        {
            num = fi.frameNum;
            int rlen = fi.roleDatas.Count;
            for (int i = 0; i < rlen; i++)
            {
                RoleKeyState rd = new RoleKeyState();
                rd.index = fi.roleDatas[i].index;
                rd.position = fi.roleDatas[i].position;
                rd.hori_angle = fi.roleDatas[i].hori_angle;
                rd.state = fi.roleDatas[i].state;
                roleDatas.Add(rd);
            }
            int blen = fi.ballDatas.Count;
            for (int i = 0; i < blen; i++)
            {
                BallKeyState bd = new BallKeyState();
                bd.index = fi.ballDatas[i].index;
                bd.position = fi.ballDatas[i].position;
                bd.state = fi.ballDatas[i].state;
                ballDatas.Add(bd);
            }
        }

        /// <summary>
        /// Builds a new CheckFrame from fresh key-state objects, so adding to or removing from the
        /// returned frame's lists does not reach this record.
        /// </summary>
        internal CheckFrame _MakeFrame()
        {
            CheckFrame fi = new CheckFrame();
            fi.frameNum = num;
            int rlen = roleDatas.Count;
            for (int i = 0; i < rlen; i++)
            {
                RoleKeyState rd = new RoleKeyState();
                rd.index = roleDatas[i].index;
                rd.position = roleDatas[i].position;
                rd.hori_angle = roleDatas[i].hori_angle;
                rd.state = roleDatas[i].state;
                fi.roleDatas.Add(rd);
            }
            int blen = ballDatas.Count;
            for (int i = 0; i < blen; i++)
            {
                BallKeyState bd = new BallKeyState();
                bd.index = ballDatas[i].index;
                bd.position = ballDatas[i].position;
                bd.state = ballDatas[i].state;
                fi.ballDatas.Add(bd);
            }
            return fi;
        }
    }
    public class CCheckFrameTable : CTable
    {
        public CCheckFrameTable(string name) : base(name)
        { }
        /// <summary>
        /// Gives the base table a check frame record whenever it needs a new empty record.
        /// </summary>
        protected override CTableRecord NewRecord()
        {
            return new CCheckFrameRecord();
        }
        protected override void OnTitleReadTxt(CArchiveRecord ar)
        {
            base.OnTitleReadTxt(ar);
        }

        protected override void OnTitleWriteTxt(CArchiveWriter ar)
        {
            base.OnTitleWriteTxt(ar);
        }

        public static CCheckFrameTable CreateCheckFrameTable(string name, List<CheckFrame> datas)
        {
            CCheckFrameTable table = new CCheckFrameTable(name);
            // Records are added in list order, and ExportTurns keeps that order.
            for (int i = 0; i < datas.Count; i++)
            {
                CCheckFrameRecord record = new CCheckFrameRecord();
                record._LoadFrame(datas[i]);
                table.AddRecord(record);
            }
            return table;
        }
        public static Queue<CheckFrame> ExportTurns(CCheckFrameTable table)
        {
            Queue<CheckFrame> turns = new Queue<CheckFrame>();

            for (int i = 0; i < table.Count; i++)
            {
                // Every record must be a CCheckFrameRecord: for any other type the as-cast gives
                // null and the call fails.
                var frameInfo = (table[i] as CCheckFrameRecord)._MakeFrame();
                turns.Enqueue(frameInfo);
            }
            return turns;
        }
    }
}
