/*
 * Stores the turns of a match. Each record holds a time, a frame number and the list of player
 * operations for that frame, and is saved on one archive line. CTurnTable makes CTurnRecord its
 * record type. Its static helpers build a table from a list of FrameInfo and export a table back
 * to a queue of FrameInfo in record order.
 */
using System.Collections.Generic;
using GameCore;
using ClientGame;
using telnorix.proto.msg;

namespace ClientGame {

/// <summary>
/// One player input; dir and cmd are archived as unsigned ints and acc_id as text.
/// </summary>
public class COperation
{
    public uint dir;
    public uint cmd;
    public string acc_id;
}

  /// <summary>
  /// 回合数据(运行)
  /// </summary>
  public class CTurnRecord : CTableRecord
  {
      /// <summary>
      /// Written first on each line, followed by frameNum.
      /// </summary>
      public double time;
      public uint frameNum;
      /// <summary>
      /// Starts empty, so a record with no operations writes a count of 0.
      /// </summary>
      public List<COperation> OperationList = new List<COperation>();

      #region 存档文件(Txt)

      /// <summary>
      /// 读取文件(Txt)
      /// </summary>
      /// <param name="ar">存档记录</param>
      public override void OnReadTxt(CArchiveRecord ar)
      {
          // Reads in exactly the order OnWriteTxt writes; for example, a line with 2 operations
          // holds time, frame and count, then two dir/cmd/acc_id triples, 9 values in all.
          time = ar.ReadDouble();
          frameNum = ar.ReadUint();
          // The count decides how many triples follow; a count of zero or less reads none.
          int cnt = ar.ReadInt();
          for (uint i = 0; i < cnt; ++i) {
            COperation cmd = new COperation();
            cmd.dir = ar.ReadUint();
            cmd.cmd = ar.ReadUint();
            cmd.acc_id = ar.ReadText();
            // Appends to whatever the list already holds.
            OperationList.Add(cmd);
          }
      }

      /// <summary>
      /// 写入文件(Txt)
      /// </summary>
      /// <param name="ar">存档记录</param>
      public override void OnWriteTxt(CArchiveWriter ar)
      {
          ar.WriteDouble(time);
          ar.WriteUint(frameNum);
          int cnt = OperationList.Count;
          // The count is written before the operations so that the reader knows how many triples
          // to read.
          ar.WriteInt(cnt);
          for (int i=0; i<cnt; ++i) {
            ar.WriteUint(OperationList[i].dir);
            ar.WriteUint(OperationList[i].cmd);
            ar.WriteText(OperationList[i].acc_id);
          }
      }

      internal void _LoadFrame(FrameInfo fi)
      {

      }

      internal FrameInfo _MakeFrame()
      {
        return new FrameInfo();
      }
      #endregion
  }

  /// <summary>
  /// 数据表
  /// </summary>
  public class CTurnTable : CTable
  {
      public CTurnTable(string name)
          : base(name)
      {
      }
      /// <summary>
      /// Lets the base loaders create a CTurnRecord for every archive row or XML element.
      /// </summary>
      protected override CTableRecord NewRecord()
      {
          return new CTurnRecord();
      }

      protected override void OnTitleReadTxt(CArchiveRecord ar)
      {
          base.OnTitleReadTxt(ar);
      }

      protected override void OnTitleWriteTxt(CArchiveWriter ar)
      {
          base.OnTitleWriteTxt(ar);
      }

      /// <summary>
      /// Adds one record per frame, in list order; turns must not be null.
      /// </summary>
      public static CTurnTable CreateTurnTable(string name, List<FrameInfo> turns)
      {
          CTurnTable table = new CTurnTable(name);
          for (int i=0; i<turns.Count; ++i) {
              CTurnRecord record = new CTurnRecord();
              record._LoadFrame(turns[i]);
              table.AddRecord(record);
          }
          return table;
      }

      public static Queue<FrameInfo> ExportTurns(CTurnTable table)
      {
          Queue<FrameInfo> turns = new Queue<FrameInfo>();
          for (int i=0; i<table.Count; ++i) {
            // Every record must be a CTurnRecord, or the cast throws InvalidCastException; queue
            // order follows record order, so the first dequeue is record 0.
            FrameInfo fi = ((CTurnRecord)table[i])._MakeFrame();
            turns.Enqueue(fi);
          }
          return turns;
      }
  }
}
