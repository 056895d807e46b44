using System;
using System.Text;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;

namespace MELNEMEX.CodeGenerator.UI.Utility
{
    /// <summary>
    /// 代码窗口的格式：按语言设置编辑器的高亮名称，“格式化”即按所选语言重新缩进代码。
    /// </summary>
    public static class FormatCodeHelper
    {
        public const string CSHARP = "C#";
        public const string TSQL = "TSQL";
        public const string VBNET = "VBNET";
        public const string XML = "XML";
        public const string HTML = "HTML";
        public const string JAVASCRIPT = "JavaScript";

        /// <summary>
        /// 代码窗口右键“格式”菜单列出的格式。
        /// </summary>
        public static readonly string[] CodeFormatType = { CSHARP, TSQL, VBNET, XML, HTML, JAVASCRIPT };

        /// <summary>
        /// 把代码放进编辑器，并按格式设置高亮。
        /// </summary>
        public static void SetEditorText(TextEditorControl editor, string format, string code)
        {
            editor.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy(format);
            editor.Text = code;
        }

        /// <summary>
        /// 按格式重新缩进代码（花括号语言按 { } 的层次，每层四个空格），放回编辑器。
        /// </summary>
        public static void FormatText(TextEditorControl editor, string format, string code)
        {
            string result = code ?? string.Empty;
            if (format == CSHARP || format == JAVASCRIPT)
            {
                result = IndentByBraces(result);
            }
            SetEditorText(editor, format, result);
        }

        private static string IndentByBraces(string code)
        {
            StringBuilder sb = new StringBuilder();
            int level = 0;
            foreach (string raw in code.Replace("\r\n", "\n").Split('\n'))
            {
                string line = raw.Trim();
                int opens = 0, closes = 0;
                foreach (char c in line)
                {
                    if (c == '{') opens++;
                    else if (c == '}') closes++;
                }
                bool leadingClose = line.StartsWith("}");
                if (leadingClose)
                {
                    level = Math.Max(0, level - 1);
                    closes--;
                }
                sb.Append(new string(' ', 4 * (line.Length == 0 ? 0 : level))).Append(line).Append("\r\n");
                level = Math.Max(0, level + opens - closes);
            }
            return sb.ToString().TrimEnd() + "\r\n";
        }
    }
}
