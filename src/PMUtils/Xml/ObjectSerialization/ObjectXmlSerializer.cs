using System;
using System.Xml;

namespace PMUtils.Xml.ObjectSerialization
{
    /// <summary>
    /// 对象XML序列化：按反射遍历公共属性
    /// </summary>
    public class ObjectXmlSerializer
    {
        public XmlDocument Serialize(object obj)
        {
            throw new NotImplementedException("对象序列化");
        }

        public object Deserialize(XmlDocument doc)
        {
            throw new NotImplementedException("对象反序列化");
        }
    }
}
