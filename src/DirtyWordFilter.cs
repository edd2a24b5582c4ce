/*
 * Detects or masks words from a loaded list by compiling them into one regex alternation and
 * replacing each match with asterisks of the same length. The Ex variants first drop any character
 * held in m_characters and match on the shortened text. DirtyWordErasesEx then maps the masked
 * characters back to their original positions, so dropped characters survive unchanged. The
 * constructor loads an empty list so m_regex exists before any query. m_builder and m_charIndexs
 * are scratch state reused by every call, so calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// 脏词过滤器
/// </summary>
public class DirtyWordFilter
{
    private Regex m_regex;
    private MatchEvaluator m_evaluator;
    /// <summary>
    /// Characters the Ex methods ignore; matching sees the word as if these were absent.
    /// </summary>
    private HashSet<char> m_characters = new HashSet<char>();
    private StringBuilder m_builder = new StringBuilder();
    /// <summary>
    /// For each character kept by DirtyWordErasesEx, its index in the original word; entry i
    /// belongs to character i of the filtered string.
    /// </summary>
    private List<int> m_charIndexs = new List<int>();
    public DirtyWordFilter()
    {
        // 设置初始化为空
        this.load(new List<string>());
        // 设置清除脏词回调函数
        this.m_evaluator = new MatchEvaluator(cleanDirtyWord);
    }
    /// <summary>
    /// 当前单词是否包含脏词
    /// </summary>
    /// <param name="word">
    /// 指定单词
    /// </param>
    /// <returns>
    /// 返回是否包含脏词
    /// </returns>
    public bool ContainDirtyWord(string word)
    {
        // 匹配是否包含脏词
        return this.m_regex.IsMatch(word);
    }
    /// <summary>
    /// 当前单词是否包含脏词
    /// </summary>
    /// <param name="word">
    /// 指定单词
    /// 这个仅仅'屏蔽'单词中间的非脏词
    /// </param>
    /// <returns>
    /// 返回是否包含脏词
    /// </returns>
    public bool ContainDirtyWordEx(string word)
    {
        // 清除缓存内容
        this.m_builder.Remove(0, this.m_builder.Length);
        // Because dropped characters are removed, a listed word split up by them still matches as
        // one run.
        for (int i = 0; i != word.Length; ++i)
        {
            char character = word[i];
            if (!this.m_characters.Contains(character))
            {
                // 只保留非特殊内容,包括在过滤列表内的'脏词'
                this.m_builder.Append(character);
            }
        }
        return this.ContainDirtyWord(this.m_builder.ToString());
    }
    /// <summary>
    /// 清楚当前脏词'屏蔽'掉脏词内容
    /// </summary>
    /// <param name="word">
    /// 指定单词
    /// </param>
    /// <returns>
    /// 返回清除之后的完整单词
    /// </returns>
    public string DirtyWordErases(string word)
    {
        // Regex.Replace calls cleanDirtyWord once per non-overlapping match, scanning left to
        // right; where several listed words match at one position, the one listed first wins.
        return this.m_regex.Replace(word, this.m_evaluator);
    }
    /// <summary>
    /// 清楚当前脏词'屏蔽'掉脏词内容
    /// </summary>
    /// <param name="word">
    /// 指定单词
    /// 这个仅仅'屏蔽'单词中间的非脏词
    /// </param>
    /// <returns>
    /// 返回清除之后的完整单词
    /// </returns>
    public string DirtyWordErasesEx(string word)
    {
        // 清除缓存内容
        this.m_builder.Remove(0, this.m_builder.Length);
        m_charIndexs.Clear();
        for (int i = 0; i != word.Length; ++i)
        {
            char character = word[i];
            if (!this.m_characters.Contains(character))
            {
                // 只保留非特殊内容,包括在过滤列表内的'脏词'
                this.m_builder.Append(character);
                this.m_charIndexs.Add(i);
            }
        }
        // 对缓存的字符串进行过滤
        string result = this.DirtyWordErases(this.m_builder.ToString());
        // 清除缓存内容
        this.m_builder.Remove(0, this.m_builder.Length);
        int index = 0;
        // Relies on result having the filtered string's length, which holds because every match
        // becomes an equal number of '*'. With '-' in m_characters, 'a-b' filters to 'ab' with
        // indexes [0,2]; if 'ab' is listed, result is '**', and this loop rebuilds '*-*' by
        // copying word[1] before result[1].
        for (int i = 0; i != result.Length; ++i)
        {
            // The post-increment runs even on the failing test, so index ends one past
            // m_charIndexs[i]; characters skipped before the kept one are copied from word[index -
            // 1].
            while(index++ < this.m_charIndexs[i])
            {
                this.m_builder.Append(word[index - 1]);
            }
            this.m_builder.Append(result[i]);
        }
        // Copies whatever follows the last kept character; when nothing was kept, result is empty
        // and this copies the whole word.
        for (; index < word.Length; ++index)
        {
            this.m_builder.Append(word[index]);
        }
        return this.m_builder.ToString();
    }
    /// <summary>
    /// 加载单词列表
    /// </summary>
    /// <param name="words">
    /// 指定需要加载的单词列表
    /// </param>
    public void load(List<string> words)
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("(");
        // For ["a.b", "", "c"] this builds (a\.b|c): empty words are skipped, and '|' is added
        // only once the builder holds more than the opening parenthesis, so no empty alternative
        // appears.
        for (int i = 0; i != words.Count; ++i)
        {
            string word = words[i];
            if (word.Length == 0)
                continue;
            if(builder.Length > 1)
                builder.Append("|");
            for (int j = 0; j != word.Length; ++j)
            {
                char character = word[j];
                // Regex metacharacters get a backslash so each word matches literally.
                switch (character)
                {
                    case '.':
                    case '?':
                    case '$':
                    case '^':
                    case '[':
                    case ']':
                    case '(':
                    case ')':
                    case '{':
                    case '}':
                    case '|':
                    case '*':
                    case '+':
                    case '\'':
                    case '\\':
                        builder.Append('\\');
                        break;
                }
                builder.Append(character);
            }
        }
        // With no usable words the pattern becomes ((?!)), a lookahead that never succeeds, so
        // nothing is flagged; an empty group would match every input.
        if (builder.Length == 1)
            builder.Append("(?!)");
        builder.Append(')');
        // No RegexOptions are given, so matching is case-sensitive; each call to load replaces the
        // previous list entirely.
        this.m_regex = new Regex(builder.ToString());
    }
    /// <summary>
    /// 清除脏词回调函数
    /// </summary>
    /// <param name="match">
    /// 指定当前匹配结果
    /// </param>
    /// <returns>
    /// 返回'屏蔽'脏词表达式
    /// '*'代表单个脏词长度
    /// </returns>
    static string cleanDirtyWord(Match match)
    {
        // Keeping the match length is what lets DirtyWordErasesEx map result characters back by
        // index.
        return new string('*', match.Value.Length);
    }
}
