using System;
using System.Xml;

namespace PMUtils.Serialization
{
    /// <summary>
    /// 对象序列化操作器：对象与XML文档互转，保留运行时类型
    /// </summary>
    public class SerializerManipulator
    {
        public static readonly SerializerManipulator Instance = new SerializerManipulator();

        private SerializerManipulator()
        {
        }

        /// <summary>
        /// 对象保存为XML文档
        /// </summary>
        public XmlDocument Save(object obj)
        {
            throw new NotImplementedException("对象序列化");
        }

        /// <summary>
        /// 由XML文档还原对象（深拷贝，运行时类型不变）
        /// </summary>
        public object Load(XmlDocument doc)
        {
            throw new NotImplementedException("对象反序列化");
        }
    }
}
