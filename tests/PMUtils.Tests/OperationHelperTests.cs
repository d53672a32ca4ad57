/*
 * Tests that OperationHelper creates a default parameter table file when none exists and reloads
 * it from disk on each call, and that ParameterTableEditForm saves edits back to that file. Each
 * test gets a fresh instance whose fields record, before the test runs, the first Config folder
 * that is missing. Dispose then removes the table file and only the folders the test created.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using PMUtils.Parameters;
using PMUtils.UI.Forms;
using PMUtils.UI.Utils;
using Xunit;

namespace PMUtils.Tests
{
    public class OperationHelperTests : IDisposable
    {
        /// <summary>
        /// The folder as ParameterTable builds it (in the test host BaseDirectory has no trailing separator).
        /// </summary>
        private static readonly string TableDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ParameterTables";

        /// <summary>
        /// The outermost folder of the table path that the test creates, deleted afterwards
        /// </summary>
        private readonly string _createdDirectory = new[] { @"Config", @"Config\PMUtils", @"Config\PMUtils\ParameterTables" }
            .Select(t => AppDomain.CurrentDomain.BaseDirectory + t).FirstOrDefault(t => !Directory.Exists(t));

        private readonly string _tableFile = Path.Combine(TableDirectory, "默认参数表.xml");

        public void Dispose()
        {
            File.Delete(_tableFile);
            // A null _createdDirectory means all three folders already existed, so only the file
            // is removed; File.Delete does not throw when the file is missing.
            if (_createdDirectory != null && Directory.Exists(_createdDirectory))
            {
                Directory.Delete(_createdDirectory, true);
            }
        }

        [Fact]
        public void SpecifyParameterTableCreatesTheDefaultThenLoadsTheOnlyFile()
        {
            // Relies on Dispose and serial test runs to leave no table files behind.
            Assert.Empty(ParameterTable.GetAllParameterTableFileNames());
            var helper = new OperationHelper();

            Assert.Equal("默认参数表", helper.SpecifyParameterTable().Name);
            Assert.True(File.Exists(_tableFile));

            var doc = new XmlDocument();
            doc.Load(_tableFile);
            doc.SelectSingleNode("//Item[Name='LaneWidth']/Value").InnerText = "4.5";
            doc.Save(_tableFile);
            // The second call reads the file again, so the value edited on disk, 4.5, comes back.
            Assert.Equal(4.5m, helper.SpecifyParameterTable().GetValue("LaneWidth"));
        }

        [Fact]
        public void ValueEditedInTheEditorIsSavedToTheTableFile()
        {
            var table = new OperationHelper().SpecifyParameterTable();
            // Saving shows a message box, which ModalDialogs closes and records.
            using (var dialogs = new ModalDialogs())
            using (var form = new ParameterTableEditForm() { ParameterTable = table })
            {
                // The grid writes cell edits straight into the bound items.
                table.Items.First(t => t.Name == "LaneWidth").Value = 4.5m;
                typeof(ParameterTableEditForm).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "参数表已保存!" }, dialogs.Messages);
            }
            // Loads a new table from disk to show the save reached the file.
            Assert.Equal(4.5m, ParameterTable.Load(_tableFile).GetValue("LaneWidth"));
        }
    }
}
