/*
 * Holds the fixed set of newline choices for text files, each pairing the newline characters with
 * a display name. ToString returns that name, so an instance can be shown directly in a list.
 */
using System.Collections.Generic;

namespace BAS.Antlr4ExprEval.Data.FileInfos
{
    /// <summary>
    /// 文本文件的换行符选项
    /// </summary>
    public class NewLineInfo
    {
        /// <summary>
        /// GetNewLineInfos returns entries in this order, so CRLF must stay first to remain the
        /// default.
        /// </summary>
        private static readonly List<NewLineInfo> _newLineInfos = new List<NewLineInfo>()
        {
            new NewLineInfo("\r\n", "Windows(CRLF)"),
            new NewLineInfo("\n", "Unix(LF)"),
            new NewLineInfo("\r", "Mac(CR)"),
        };

        public NewLineInfo(string newLine, string name)
        {
            NewLine = newLine;
            Name = name;
        }

        /// <summary>
        /// 换行符
        /// </summary>
        public string NewLine { get; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 所有换行符选项，第一项为默认
        /// </summary>
        public static NewLineInfo[] GetNewLineInfos()
        {
            // ToArray copies the list, so changing the returned array leaves the shared list
            // unchanged.
            return _newLineInfos.ToArray();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
