/*
 * A named list of decimal coefficients that assessment formulas look up by name, plus static
 * helpers. The helpers build the default table, list the table files in the config directory, load
 * one file and save one. Lookups ignore case and take the first item with a matching name, so an
 * item listed later under the same name is never returned. Load and Save go through
 * SerializerManipulator, and Save uses Name to choose the file it writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PMUtils.Serialization;

namespace PMUtils.Parameters
{
    /// <summary>
    /// 参数表：评定公式用到的系数，保存在 Config\PMUtils\ParameterTables\&lt;Name&gt;.xml
    /// </summary>
    public class ParameterTable
    {
        /// <summary>
        /// BaseDirectory ends with a directory separator, as in the UI's own config paths.
        /// </summary>
        protected static readonly string PARAMETER_TABLE_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ParameterTables";

        /// <summary>
        /// 参数表名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 参数项
        /// </summary>
        public List<ParameterItem> Items { get; } = new List<ParameterItem>();

        /// <summary>
        /// 取参数值，没有该参数时抛出异常
        /// </summary>
        public decimal GetValue(string name)
        {
            // The lookup is case-insensitive and the first match wins. For example,
            // GetValue("unitlength") returns the value of the UnitLength item.
            var item = Items.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            if (item == null)
            {
                // Throws instead of returning zero, so a missing coefficient stops the caller with
                // both the table name and the parameter name in the message.
                throw new Exception("参数表[" + Name + "]中没有参数：" + name);
            }
            return item.Value;
        }

        /// <summary>
        /// 取参数值，没有该参数时返回默认值
        /// </summary>
        public decimal GetValue(string name, decimal defaultValue)
        {
            // Same lookup rule as GetValue(name). The default is returned only when no item
            // matches, never for an item whose value is zero.
            var item = Items.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            return item == null ? defaultValue : item.Value;
        }

        /// <summary>
        /// 所有参数表文件的完整路径
        /// </summary>
        public static string[] GetAllParameterTableFileNames()
        {
            // A missing directory yields an empty array rather than an exception from
            // Directory.GetFiles.
            if (!Directory.Exists(PARAMETER_TABLE_DIRECTORY))
            {
                return new string[0];
            }
            // Only .xml files directly in the directory are listed, sorted by full path with the
            // default string comparer.
            return Directory.GetFiles(PARAMETER_TABLE_DIRECTORY, "*.xml").OrderBy(t => t).ToArray();
        }

        /// <summary>
        /// 默认参数表
        /// </summary>
        public static ParameterTable GetInitParameterTable()
        {
            // Built in code rather than read from a file. UnitLength here is 100, which passes the
            // check in AssessProjects that the length is greater than zero.
            var table = new ParameterTable() { Name = "默认参数表" };
            table.Items.Add(new ParameterItem("UnitLength", 100m, "评定单元长度（米）"));
            table.Items.Add(new ParameterItem("LaneWidth", 3.75m, "车道宽度（米）"));
            table.Items.Add(new ParameterItem("RQI_a0", 0.026m, "RQI系数a0"));
            table.Items.Add(new ParameterItem("RQI_a1", 0.65m, "RQI系数a1"));
            table.Items.Add(new ParameterItem("PCI_a0", 15m, "PCI系数a0"));
            table.Items.Add(new ParameterItem("PCI_a1", 0.412m, "PCI系数a1"));
            table.Items.Add(new ParameterItem("RDI_a0", 1.0m, "RDI系数a0"));
            table.Items.Add(new ParameterItem("RDI_a1", 3.0m, "RDI系数a1"));
            table.Items.Add(new ParameterItem("RDI_RDa", 10m, "车辙深度限值RDa（毫米）"));
            table.Items.Add(new ParameterItem("RDI_RDb", 40m, "车辙深度限值RDb（毫米）"));
            // Bump deductions rise from light to moderate to heavy: 25, 50 and 100.
            table.Items.Add(new ParameterItem("PBI_a1", 25m, "轻度跳车扣分"));
            table.Items.Add(new ParameterItem("PBI_a2", 50m, "中度跳车扣分"));
            table.Items.Add(new ParameterItem("PBI_a3", 100m, "重度跳车扣分"));
            table.Items.Add(new ParameterItem("PWI_a0", 1.696m, "PWI系数a0"));
            table.Items.Add(new ParameterItem("PWI_a1", 0.785m, "PWI系数a1"));
            table.Items.Add(new ParameterItem("PWI_MPDC", 0.8m, "构造深度标准值MPDC（毫米）"));
            // The disease weights all share the DR_W_ prefix followed by a disease type name.
            table.Items.Add(new ParameterItem("DR_W_龟裂", 0.8m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_块状裂缝", 0.6m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_纵向裂缝", 0.6m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_横向裂缝", 0.6m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_坑槽", 1.0m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_松散", 1.0m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_沉陷", 1.0m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_车辙", 1.0m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_波浪拥包", 1.0m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_泛油", 0.2m, "病害权重"));
            table.Items.Add(new ParameterItem("DR_W_修补", 0.1m, "病害权重"));
            return table;
        }

        /// <summary>
        /// 从文件加载参数表
        /// </summary>
        public static ParameterTable Load(string path)
        {
            // The loaded object is cast to ParameterTable, so a file holding another serialized
            // type throws InvalidCastException.
            return (ParameterTable)SerializerManipulator.Instance.LoadFile(path);
        }

        /// <summary>
        /// 保存到 Config\PMUtils\ParameterTables\&lt;Name&gt;.xml
        /// </summary>
        public void Save()
        {
            // Writes into the same directory that GetAllParameterTableFileNames lists.
            SerializerManipulator.Instance.SaveFile(this, PARAMETER_TABLE_DIRECTORY, Name);
        }
    }
}
