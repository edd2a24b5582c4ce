/*
 * Reads an animation config text file line by line into AnimConfigItem entries. Each line, after
 * cutting any // comment and trimming, holds a name, start frame, end frame and wrap mode,
 * followed by optional pairs of key frame and event function that _ParseFunction turns into
 * AnimEvent objects. Returns true after reading to the end or stopping at a short line, and false
 * on an IOException, in which case the list keeps whatever was parsed before the error.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class PlayerActConfig : Singleton<PlayerActConfig>
{
    public PlayerActConfig()
    {
    }

    public bool ReadConfig(string strConfigPath, out List<AnimConfigItem> configs)
    {
        configs = new List<AnimConfigItem>();

        FileStream fSteam = null;
        TextReader txtReader = null;

        try
        {
            fSteam = new FileStream(strConfigPath, FileMode.Open, FileAccess.Read);
            txtReader = new StreamReader(fSteam);

            while (true)
            {
                string strOneLine = txtReader.ReadLine();
                if (strOneLine == null)
                    break;

                // trim using end of line
                int nFindCommentPos = strOneLine.IndexOf("//");
                if (nFindCommentPos != -1)
                {
                    strOneLine = strOneLine.Substring(0, nFindCommentPos);
                }

                strOneLine = strOneLine.Trim();
                if (strOneLine.Length == 0)
                    continue;

                // name ,startFrame ,endFrame , LoopType ,[event framecnt  ,eventfunc...]
                string[] strings = strOneLine.Split(',');
                if (strings.Length < 4)
                {
                    Debug.LogErrorFormat("Invalid animConfig format: {0}", strOneLine);
                    // Reading stops at the first line with fewer than four fields; items parsed so
                    // far are kept and the method still returns true.
                    break;
                }

                foreach (string str in strings)
                {
                    str.Trim();
                }

                AnimConfigItem config = new AnimConfigItem();
                config.name = strings[0];
                config.name = config.name.Trim();
                config.startFrame = int.Parse(strings[1]);
                config.endFrame = int.Parse(strings[2]);
                config.wrapMode = AnimConfigItem.Parse(strings[3]);

                

                // The pos + 1 bound only takes complete pairs: with 7 fields, fields 4 and 5 make
                // one event and field 6 is ignored.
                for (int pos = 4; pos + 1 < strings.GetLength(0); pos += 2)
                {
                    AnimConfigItem.AnimEvent animEvent = new AnimConfigItem.AnimEvent();
                    _ParseFunction(animEvent, strings[pos], strings[pos + 1].Trim());
                    config.animEvents.Add(animEvent);
                }

                configs.Add(config);
            }

            return true;
        }
        catch (IOException ex)
        {
            Debug.LogErrorFormat("读取动作文件配置失败: {0}", ex.Message);
        }
        finally
        {
            // Runs on every exit path, so the reader and stream are closed even when reading
            // throws.
            if (txtReader != null)
                txtReader.Close();
            if (fSteam != null)
                fSteam.Close();
        }

        return false;
    }

    private void _ParseFunction(AnimConfigItem.AnimEvent key, string keyFrame, string funcItem)
    {
        key.keyFrame = int.Parse(keyFrame);

        string strFuncName = funcItem;
        string parameter = string.Empty;
        int findPos = funcItem.IndexOf("(");
        if (findPos != -1)
        {
            strFuncName = funcItem.Substring(0, findPos);

            int findEndPos = funcItem.IndexOf(")");
            if (findEndPos != -1)
            {
                // Takes everything between "(" and the last character, treating the final
                // character as ")": for "Play(run)", findPos is 4 and the length is 9, so
                // Substring(5, 3) gives "run".
                parameter = funcItem.Substring(findPos + 1, funcItem.Length - findPos - 2);

                key.stringParameter = parameter;
                // paramCnt rises by one per parsed event, so each event carries at most one string
                // parameter.
                key.paramCnt++;
            }
        }

        key.eventFunctionName = strFuncName;
    }
}
