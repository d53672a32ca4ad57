/*
 * Wraps ObjectXmlSerializer behind one shared instance, so callers can turn an object graph into
 * an XmlDocument and back, or save and load it as an .xml file. Save and Load each build a fresh
 * serializer, and LoadFile and SaveFile route through them, so the instance keeps no state between
 * calls.
 */
using System.IO;
using System.Xml;
using PMUtils.Xml.ObjectSerialization;

namespace PMUtils.Serialization
{
    /// <summary>
    /// 对象序列化操作器：对象与XML文档互转，保留运行时类型（格式见 ObjectXmlSerializer）
    /// </summary>
    public class SerializerManipulator
    {
        /// <summary>
        /// The private constructor below makes this the only instance.
        /// </summary>
        public static readonly SerializerManipulator Instance = new SerializerManipulator();

        private SerializerManipulator()
        {
        }

        /// <summary>
        /// 对象保存为XML文档
        /// </summary>
        public XmlDocument Save(object obj)
        {
            // 每次新建序列化器：它在写出时记录正在写的对象，不能在线程间共用
            return new ObjectXmlSerializer().Serialize(obj);
        }

        /// <summary>
        /// 由XML文档还原对象（深拷贝，运行时类型不变）
        /// </summary>
        public object Load(XmlDocument doc)
        {
            return new ObjectXmlSerializer().Deserialize(doc);
        }

        /// <summary>
        /// 由XML文件还原对象
        /// </summary>
        public object LoadFile(string path)
        {
            // A missing file or malformed XML throws from XmlDocument.Load before any object is
            // built.
            var doc = new XmlDocument();
            doc.Load(path);
            return Load(doc);
        }

        /// <summary>
        /// 对象保存为文件夹中的 &lt;name&gt;.xml，文件夹不存在时创建
        /// </summary>
        public void SaveFile(object obj, string directory, string name)
        {
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            // The file is directory plus name plus .xml, and an existing file of that name is
            // overwritten; for example, name "A" gives A.xml inside directory.
            Save(obj).Save(Path.Combine(directory, name + ".xml"));
        }
    }
}
