/*
 * Holds an assessment template, which is a named, ordered list of match templates, and stores each
 * one as TemplateName.xml in a fixed folder under the application base directory through
 * SerializerManipulator. GetAllTemplates deserializes every .xml file in that folder in sorted
 * path order and casts each result to AssessTemplate. CheckAndSave checks names, expression syntax
 * and indicator-name uniqueness, and calls Save only when every check passes; Save itself writes
 * without checking. ClipboardObject is one static slot shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BAS.Antlr4ExprEval;
using PMUtils.AssessItems.AssessItems;
using PMUtils.Serialization;

namespace PMUtils.Templates.AssessTemplates
{
    /// <summary>
    /// 评定模板，保存在 Config\PMUtils\AssessTemplates\&lt;TemplateName&gt;.xml
    /// </summary>
    public class AssessTemplate
    {
        /// <summary>
        /// Computed once and used for both loading and saving, so reads and writes always target
        /// the same folder.
        /// </summary>
        protected static readonly string ASSESS_TEMPLATE_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\AssessTemplates";

        /// <summary>
        /// 剪贴板对象：复制的匹配模板或评定项（引用，粘贴时才复制）
        /// </summary>
        public static object ClipboardObject { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 匹配模板，按顺序取第一个匹配的
        /// </summary>
        public List<AssessMatchTemplate> MatchTemplates { get; } = new List<AssessMatchTemplate>();

        /// <summary>
        /// 读取所有评定模板
        /// </summary>
        public static List<AssessTemplate> GetAllTemplates()
        {
            if (!Directory.Exists(ASSESS_TEMPLATE_DIRECTORY))
            {
                return new List<AssessTemplate>();
            }
            // Sorting the paths makes the order repeatable, which decides what GetFirstTemplate
            // returns. Every file is fully deserialized, so a single unreadable file, or one
            // holding another type, makes the whole call throw.
            return Directory.GetFiles(ASSESS_TEMPLATE_DIRECTORY, "*.xml").OrderBy(t => t).Select(t => (AssessTemplate)SerializerManipulator.Instance.LoadFile(t)).ToList();
        }

        /// <summary>
        /// 第一个评定模板，没有时为 null
        /// </summary>
        public static AssessTemplate GetFirstTemplate()
        {
            // This loads every template only to take the first one by sorted file name. It also
            // returns null when the folder does not exist.
            return GetAllTemplates().FirstOrDefault();
        }

        /// <summary>
        /// 不做检查直接保存
        /// </summary>
        public void Save()
        {
            // TemplateName becomes the file name, so saving a template under an existing name
            // replaces that file.
            SerializerManipulator.Instance.SaveFile(this, ASSESS_TEMPLATE_DIRECTORY, TemplateName);
        }

        /// <summary>
        /// 检查后保存：名称为空、表达式语法错误或同一匹配模板中指标重名时抛出异常
        /// </summary>
        public void CheckAndSave()
        {
            if (string.IsNullOrWhiteSpace(TemplateName))
            {
                throw new Exception("评定模板名称不能为空!");
            }
            foreach (var matchTemplate in MatchTemplates)
            {
                if (string.IsNullOrWhiteSpace(matchTemplate.Name))
                {
                    throw new Exception("评定模板[" + TemplateName + "]中有匹配模板名称为空!");
                }
                CheckExprSyntax(matchTemplate.MatchExpr, "匹配模板[" + matchTemplate.Name + "]的匹配条件");
                // Indicator names need to be unique only within one match template, and the
                // comparison ignores case. For example, "IRI" and "iri" in the same match template
                // collide, but one name may appear in two different match templates.
                var indicatorNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var assessItem in matchTemplate.AssessItems)
                {
                    if (string.IsNullOrWhiteSpace(assessItem.ItemName))
                    {
                        throw new Exception("匹配模板[" + matchTemplate.Name + "]中有评定项名称为空!");
                    }
                    var formulaAssessItem = assessItem as FormulaAssessItem;
                    if (formulaAssessItem != null)
                    {
                        // Only formula items must have an expression. A null match condition or a
                        // null jump condition passes, because CheckExprSyntax returns early on
                        // null.
                        if (formulaAssessItem.Expr == null)
                        {
                            throw new Exception("匹配模板[" + matchTemplate.Name + "]中评定项[" + assessItem.ItemName + "]的公式不能为空!");
                        }
                        CheckExprSyntax(formulaAssessItem.Expr, "匹配模板[" + matchTemplate.Name + "]中评定项[" + assessItem.ItemName + "]的公式");
                    }
                    var pbAssessItem = assessItem as PBAssessItem;
                    if (pbAssessItem != null)
                    {
                        CheckExprSyntax(pbAssessItem.PB1ConditionExpr, "匹配模板[" + matchTemplate.Name + "]中评定项[" + assessItem.ItemName + "]的轻度跳车条件");
                        CheckExprSyntax(pbAssessItem.PB2ConditionExpr, "匹配模板[" + matchTemplate.Name + "]中评定项[" + assessItem.ItemName + "]的中度跳车条件");
                        CheckExprSyntax(pbAssessItem.PB3ConditionExpr, "匹配模板[" + matchTemplate.Name + "]中评定项[" + assessItem.ItemName + "]的重度跳车条件");
                    }
                    foreach (var indicatorDefinition in assessItem.GetIndicatorDefinitions())
                    {
                        // HashSet.Add returns false for a name it already holds, so the check
                        // stops at the first duplicate.
                        if (!indicatorNames.Add(indicatorDefinition.Name))
                        {
                            throw new Exception("匹配模板[" + matchTemplate.Name + "]中指标名称[" + indicatorDefinition.Name + "]重复!");
                        }
                    }
                }
            }
            // This is reached only when no check above has thrown.
            Save();
        }

        /// <summary>
        /// 表达式语法检查，null 不检查；有错时抛出带位置说明的异常
        /// </summary>
        private static void CheckExprSyntax(ExprTree expr, string description)
        {
            if (expr == null)
            {
                return;
            }
            try
            {
                expr.CheckSyntax();
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException. The message puts the
                // description and the expression text in brackets before the parser's own message.
                throw new Exception(description + "[" + expr.Expression + "]语法错误:" + ex.Message, ex);
            }
        }

        public override string ToString()
        {
            return TemplateName;
        }
    }
}
