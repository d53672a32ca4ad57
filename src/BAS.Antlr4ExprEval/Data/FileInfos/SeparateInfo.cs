/*
 * Holds the fixed set of field separator choices for delimited text files (tab, comma, semicolon,
 * space and vertical bar), each with a display name. ToString returns the name so an instance can
 * be shown directly in a list.
 */
using System.Collections.Generic;

namespace BAS.Antlr4ExprEval.Data.FileInfos
{
    /// <summary>
    /// 文本文件的分隔符选项
    /// </summary>
    public class SeparateInfo
    {
        /// <summary>
        /// GetSeparateInfos returns entries in this order, so tab must stay first to remain the
        /// default.
        /// </summary>
        private static readonly List<SeparateInfo> _separateInfos = new List<SeparateInfo>()
        {
            new SeparateInfo("\t", "制表符(Tab)"),
            new SeparateInfo(",", "逗号(,)"),
            new SeparateInfo(";", "分号(;)"),
            new SeparateInfo(" ", "空格"),
            new SeparateInfo("|", "竖线(|)"),
        };

        public SeparateInfo(string separate, string name)
        {
            Separate = separate;
            Name = name;
        }

        /// <summary>
        /// 分隔符
        /// </summary>
        public string Separate { get; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 所有分隔符选项，第一项为默认
        /// </summary>
        public static SeparateInfo[] GetSeparateInfos()
        {
            // A new array is built on each call, so a caller that edits its copy cannot change the
            // options other callers see.
            return _separateInfos.ToArray();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
