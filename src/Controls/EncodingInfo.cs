using System.Collections.Generic;
using System.Text;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 文本文件的字符集选项。Encodings come from Encoding.GetEncoding, whose instances are cached,
    /// so a loaded text file info holds the same instance as its entry here.
    /// </summary>
    public class EncodingInfo
    {
        private static readonly List<EncodingInfo> _encodingInfos = new List<EncodingInfo>()
        {
            new EncodingInfo(Encoding.UTF8, "UTF-8"),
            new EncodingInfo(Encoding.GetEncoding("GB18030"), "GB18030(中文)"),
            new EncodingInfo(Encoding.Unicode, "Unicode(UTF-16)"),
            new EncodingInfo(Encoding.ASCII, "ASCII"),
        };

        public EncodingInfo(Encoding encoding, string name)
        {
            Encoding = encoding;
            Name = name;
        }

        /// <summary>
        /// 字符集
        /// </summary>
        public Encoding Encoding { get; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 所有字符集选项，第一项为默认
        /// </summary>
        public static EncodingInfo[] GetEncodingInfos()
        {
            return _encodingInfos.ToArray();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
