using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using BAS.Antlr4ExprEval;

namespace PMUtils.Xml.ObjectSerialization
{
    /// <summary>
    /// 对象XML序列化：按反射遍历公共属性，每个属性一个元素。
    /// 格式：根元素以运行时类型短名命名；对象元素（根、属性、列表项）带 Type 特性（运行时类型全名）；
    /// 简单值（字符串、数值、布尔、枚举名、DateTime 往返格式、Encoding 的 WebName、ExprTree 文本）为元素文本；
    /// 列表的每项为一个 Item 元素；null 为 Null="true"；含控制字符或全为空白的字符串写成转义文本并带 Escaped="true"。
    /// 模板和参数表文件都用此格式保存，改动须保持兼容。
    /// </summary>
    public class ObjectXmlSerializer
    {
        #region 常量

        /// <summary>
        /// These attribute and element names are part of the saved file format. Renaming one makes
        /// existing files read differently.
        /// </summary>
        private const string TYPE_ATTRIBUTE = "Type";
        private const string NULL_ATTRIBUTE = "Null";
        private const string ESCAPED_ATTRIBUTE = "Escaped";
        private const string ITEM_ELEMENT = "Item";

        /// <summary>
        /// 转义的字符及其转义码：\\ \t \r \n，空格仅在全为空白的字符串中写成 \s；其他控制字符写成 \uXXXX
        /// </summary>
        private const string ESCAPED_CHARS = "\\\t\r\n ";
        /// <summary>
        /// Pairs by position with ESCAPED_CHARS: backslash to \\, tab to \t, CR to \r, LF to \n and
        /// space to \s. Both strings must keep the same order and length, and WriteText depends on
        /// the backslash staying at index 0.
        /// </summary>
        private const string ESCAPE_CODES = "\\trns";

        #endregion

        /// <summary>
        /// 正在写出的对象，用于发现循环引用
        /// </summary>
        private readonly List<object> _writing = new List<object>();

        /// <summary>
        /// 对象保存为XML文档
        /// </summary>
        public XmlDocument Serialize(object obj)
        {
            // The root element is named after the runtime type, so a null root cannot be written.
            // Nested nulls are written with the Null attribute instead.
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj), "不能序列化空对象");
            }
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            // Characters that are not allowed in XML names are encoded. The root's name is never
            // read back, because Deserialize relies on the root's Type attribute.
            var root = doc.CreateElement(XmlConvert.EncodeLocalName(obj.GetType().Name));
            doc.AppendChild(root);
            // Cleared first so that entries left by an earlier Serialize that threw midway cannot
            // be mistaken for a cycle.
            _writing.Clear();
            // Declaring the root as object makes WriteValue record a Type attribute on every root
            // except an Encoding, including simple roots such as a string or an int.
            WriteValue(root, typeof(object), obj);
            return doc;
        }

        /// <summary>
        /// 由XML文档还原对象：新建的对象图，运行时类型与保存时相同
        /// </summary>
        public object Deserialize(XmlDocument doc)
        {
            if (doc == null || doc.DocumentElement == null)
            {
                throw new ArgumentException("XML文档为空，无法还原对象");
            }
            // With object as the declared type, the root's Type attribute decides what is built.
            return ReadValue(doc.DocumentElement, typeof(object), null);
        }

        #region 写出

        /// <summary>
        /// 把值写入元素：简单值为文本，列表为 Item 子元素，对象为属性子元素
        /// </summary>
        private void WriteValue(XmlElement element, Type declaredType, object value)
        {
            if (value == null)
            {
                // Null is marked only by this attribute, with no Type, so ReadValue returns null
                // whatever the declared type is.
                element.SetAttribute(NULL_ATTRIBUTE, "true");
                return;
            }
            var type = value.GetType();
            if (IsSimple(type))
            {
                // 声明为 object 等非简单类型时记下运行时类型，Encoding 的具体类不必记
                if (!IsSimple(declaredType) && !(value is Encoding))
                {
                    // For example, an int in an object-typed property gets Type="System.Int32", so
                    // it reads back as an int; an int in an int property gets no Type.
                    element.SetAttribute(TYPE_ATTRIBUTE, type.FullName);
                }
                WriteText(element, FormatSimple(value));
                return;
            }
            // 对象总是记下运行时类型，列表只在与声明类型不同时记
            if (type != declaredType || !IsList(type))
            {
                element.SetAttribute(TYPE_ATTRIBUTE, type.FullName);
            }
            // Only the objects still open on the path from the root are checked, because each one
            // is removed when it finishes. An object reached twice through separate branches is
            // therefore written twice and read back as two separate copies.
            if (_writing.Any(t => ReferenceEquals(t, value)))
            {
                throw new InvalidOperationException("对象存在循环引用，无法序列化：" + type.FullName);
            }
            _writing.Add(value);
            if (IsList(type))
            {
                var itemType = GetListItemType(type);
                foreach (var item in (IList)value)
                {
                    // Items use the list's element type as their declared type, so simple items of
                    // exactly that type carry no Type attribute.
                    WriteValue(AppendChild(element, ITEM_ELEMENT), itemType, item);
                }
            }
            else
            {
                foreach (var property in GetProperties(type))
                {
                    // The order from GetProperties sets the element order, with base-class
                    // properties first.
                    WriteValue(AppendChild(element, property.Name), property.PropertyType, property.GetValue(value, null));
                }
            }
            // Removed after the children are written, so _writing holds only the current path from
            // the root. If a child throws, the entry stays until the Clear in Serialize.
            _writing.RemoveAt(_writing.Count - 1);
        }

        /// <summary>
        /// 写字符串文本；含控制字符（如 \t \r\n，读入时会被规范化）或全为空白（读入时会被丢掉）时转义，
        /// 保证经文件往返后不变；空串写成空元素
        /// </summary>
        private static void WriteText(XmlElement element, string text)
        {
            if (text.Length == 0)
            {
                // An empty string leaves the element empty with no Null attribute, so it reads
                // back as "", which is different from null.
                return;
            }
            // Requiring IndexOf > 0 leaves out index 0, the backslash. allSpace is therefore true
            // only for text made entirely of tabs, CRs, LFs and spaces; for example, two spaces
            // become \s\s.
            bool allSpace = text.All(c => ESCAPED_CHARS.IndexOf(c) > 0);
            // Text with no control character and at least one other character is written as it is,
            // including any backslashes. Without Escaped, ReadText also leaves it as it is.
            if (!allSpace && !text.Any(c => c < ' '))
            {
                element.InnerText = text;
                return;
            }
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                // Spaces are escaped only when the whole string is whitespace. A backslash is
                // doubled only when the string is being escaped, so a real tab in x-tab-y gives
                // x\ty, and a backslash next to it would become \\.
                int index = c == ' ' && !allSpace ? -1 : ESCAPED_CHARS.IndexOf(c);
                if (index >= 0)
                {
                    sb.Append('\\').Append(ESCAPE_CODES[index]);
                }
                else
                {
                    sb.Append(c < ' ' ? @"\u" + ((int)c).ToString("X4") : c.ToString());
                }
            }
            // This attribute tells ReadText to undo the escaping.
            element.SetAttribute(ESCAPED_ATTRIBUTE, "true");
            element.InnerText = sb.ToString();
        }

        /// <summary>
        /// 简单值的文本形式（固定区域格式）
        /// </summary>
        private static string FormatSimple(object value)
        {
            // DateTime uses the round-trip "o" format, and double and float use "R", so the values
            // parse back exactly. bool is written in lowercase. Everything else goes through
            // invariant Convert.ToString, so 1.5m is "1.5" in any culture and an enum writes its
            // member name.
            var invariant = CultureInfo.InvariantCulture;
            return value is Encoding ? ((Encoding)value).WebName
                : value is ExprTree ? ((ExprTree)value).Expression
                : value is DateTime ? ((DateTime)value).ToString("o", invariant)
                : value is double ? ((double)value).ToString("R", invariant)
                : value is float ? ((float)value).ToString("R", invariant)
                : value is bool ? ((bool)value ? "true" : "false")
                : Convert.ToString(value, invariant);
        }

        private static XmlElement AppendChild(XmlElement parent, string name)
        {
            var child = parent.OwnerDocument.CreateElement(name);
            parent.AppendChild(child);
            return child;
        }

        #endregion

        #region 读取

        /// <summary>
        /// 由元素读出值；列表属性传入已有列表（只读列表属性）时就地填充
        /// </summary>
        private object ReadValue(XmlElement element, Type declaredType, object existing)
        {
            // Checked before any type is resolved, so a null entry needs no Type and no valid
            // declared type.
            if (element.GetAttribute(NULL_ATTRIBUTE) == "true")
            {
                return null;
            }
            var typeName = element.GetAttribute(TYPE_ATTRIBUTE);
            // With a Type attribute, the declared type is ignored. Without one, the declared type
            // is used with Nullable unwrapped, so an int? property with no Type parses as int.
            var type = typeName.Length > 0 ? ResolveType(typeName) : Nullable.GetUnderlyingType(declaredType) ?? declaredType;
            if (IsSimple(type))
            {
                return ParseSimple(ReadText(element), type);
            }
            if (IsList(type))
            {
                // An existing list from a get-only property is cleared and refilled in place;
                // otherwise a new list of the resolved type is built. Clear also removes anything
                // the constructor put in the list, so the file's items replace it.
                var list = existing as IList ?? (IList)CreateInstance(type);
                list.Clear();
                var itemType = GetListItemType(type);
                foreach (var itemElement in element.ChildNodes.OfType<XmlElement>())
                {
                    // Every child element is taken as an item, whatever its name, and is read with
                    // the list's element type as its declared type.
                    list.Add(ReadValue(itemElement, itemType, null));
                }
                return list;
            }
            // The parameterless constructor runs, so properties with no element in the XML keep
            // their constructor or initializer values.
            var obj = CreateInstance(type);
            // GetProperties returns one property per name, so ToDictionary never meets a duplicate
            // key.
            var properties = GetProperties(type).ToDictionary(t => t.Name);
            foreach (var child in element.ChildNodes.OfType<XmlElement>())
            {
                PropertyInfo property;
                // 没有对应属性的元素（旧版本留下的）忽略
                if (!properties.TryGetValue(child.Name, out property))
                {
                    continue;
                }
                try
                {
                    // For list properties, the current list is passed down so a get-only list can
                    // be filled in place. For other properties existing is null, and a new value
                    // is built.
                    var current = IsList(property.PropertyType) ? property.GetValue(obj, null) : null;
                    var value = ReadValue(child, property.PropertyType, current);
                    // Get-only list properties skip SetValue, because their list has already been
                    // filled in place.
                    if (property.CanWrite)
                    {
                        property.SetValue(obj, value, null);
                    }
                }
                catch (Exception ex)
                {
                    // Each nesting level adds its own Type.Property prefix, so a failure deep in
                    // the graph reports the whole path from outer to inner. The original exception
                    // is kept as InnerException.
                    throw new Exception("读取属性" + type.Name + "." + property.Name + "失败：" + ex.Message, ex);
                }
            }
            return obj;
        }

        /// <summary>
        /// 读字符串文本，还原转义
        /// </summary>
        private static string ReadText(XmlElement element)
        {
            var text = element.InnerText;
            if (element.GetAttribute(ESCAPED_ATTRIBUTE) != "true")
            {
                return text;
            }
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // A backslash at the very end of the text is kept as it is.
                if (text[i] != '\\' || i + 1 >= text.Length)
                {
                    sb.Append(text[i]);
                    continue;
                }
                int index = ESCAPE_CODES.IndexOf(text[++i]);
                if (text[i] == 'u' && i + 4 < text.Length)
                {
                    sb.Append((char)int.Parse(text.Substring(i + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                    i += 4;
                }
                else
                {
                    sb.Append(index >= 0 ? ESCAPED_CHARS[index] : text[i]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 由文本解析简单值（固定区域格式）
        /// </summary>
        private static object ParseSimple(string text, Type type)
        {
            int codePage;
            // IsAssignableFrom also matches Encoding subclasses used as the declared type. The
            // stored text is normally the WebName written by FormatSimple.
            if (typeof(Encoding).IsAssignableFrom(type))
            {
                // GetEncoding 返回缓存的实例，与 EncodingInfo 中的是同一个对象；也接受代码页数字
                return int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out codePage) ? Encoding.GetEncoding(codePage) : Encoding.GetEncoding(text);
            }
            // Convert.ChangeType with the invariant culture handles the numeric types, decimal,
            // char and bool, so "1.5" parses to 1.5 on any machine. Enum.Parse is case-sensitive
            // and accepts comma-joined flag names.
            return type == typeof(string) ? text
                : type == typeof(ExprTree) ? new ExprTree(text)
                : type.IsEnum ? Enum.Parse(type, text)
                : type == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 按全名在已加载的程序集中查找类型
        /// </summary>
        private static Type ResolveType(string fullName)
        {
            // For a name without an assembly, Type.GetType searches only the calling assembly and
            // mscorlib. Other loaded assemblies are then searched in load order, so an assembly
            // that is not yet loaded cannot supply the type.
            var type = Type.GetType(fullName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(t => t.GetType(fullName)).FirstOrDefault(t => t != null);
            if (type == null)
            {
                throw new Exception("找不到类型：" + fullName);
            }
            return type;
        }

        private static object CreateInstance(Type type)
        {
            // Value types can always be created. Reference types need a public parameterless
            // constructor, and this check replaces the reflection failure with a message that
            // names the type. Interfaces count as abstract here.
            if (type.IsAbstract || (!type.IsValueType && type.GetConstructor(Type.EmptyTypes) == null))
            {
                throw new Exception("类型" + type.FullName + "不能创建实例（抽象类或没有公共无参构造函数）");
            }
            return Activator.CreateInstance(type);
        }

        #endregion

        #region 类型判断

        /// <summary>
        /// 写成元素文本的类型：字符串、基元数值、decimal、布尔、枚举、DateTime、Encoding、ExprTree
        /// </summary>
        private static bool IsSimple(Type type)
        {
            // Nullable<T> is simple when T is, so int? and DateTime? are written as text.
            // IsPrimitive covers bool, char, and the integer and floating-point types, but not
            // decimal or DateTime, so those are tested separately.
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || typeof(Encoding).IsAssignableFrom(type) || type == typeof(ExprTree);
        }

        /// <summary>
        /// 泛型列表（实现 IList 与 IList&lt;T&gt;）
        /// </summary>
        private static bool IsList(Type type)
        {
            // A type counts as a list only when it implements the non-generic IList, used for
            // Clear, Add and enumeration, and also IList<T>, which gives the item type. List<T>
            // qualifies; HashSet<T> does not and is handled as an object with properties.
            return typeof(IList).IsAssignableFrom(type) && GetListItemType(type) != null;
        }

        private static Type GetListItemType(Type type)
        {
            // The type itself is included so that a declared type of IList<T> is recognized. The
            // first IList<> found wins.
            var listInterface = type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>));
            return listInterface == null ? null : listInterface.GetGenericArguments()[0];
        }

        /// <summary>
        /// 参与序列化的属性：公共实例属性，可读写或为只读列表，无索引参数，未标记 XmlIgnore；
        /// 基类的在前，派生类隐藏的同名属性只取派生类的
        /// </summary>
        private static IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            // When a derived class hides a base property with new, both can be returned; grouping
            // by name keeps the one declared deeper. The last sort puts properties declared in
            // base classes first, and OrderBy keeps the reflection order within each depth.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(t => t.GetGetMethod() != null && t.GetIndexParameters().Length == 0 && !t.IsDefined(typeof(XmlIgnoreAttribute), true))
                .Where(t => t.GetSetMethod() != null || IsList(t.PropertyType))
                .GroupBy(t => t.Name)
                .Select(g => g.OrderByDescending(t => Depth(t.DeclaringType)).First())
                .OrderBy(t => Depth(t.DeclaringType))
                .ToList();
        }

        /// <summary>
        /// 类型的继承深度，object 为 0
        /// </summary>
        private static int Depth(Type type)
        {
            // Counts base types up to object; for example, object is 0 and a class deriving
            // directly from object is 1.
            return type.BaseType == null ? 0 : 1 + Depth(type.BaseType);
        }

        #endregion
    }
}
