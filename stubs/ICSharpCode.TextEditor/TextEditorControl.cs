// Stand-in for ICSharpCode.TextEditor (replaces the ICSharpCode syntax-highlighting editor): a monospaced,
// multi-line text box with the members the code generator calls. Highlighting is named but not drawn.
using System.IO;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private readonly DefaultDocument document = new DefaultDocument();

        public TextEditorControl()
        {
            textBox.Multiline = true;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.WordWrap = false;
            textBox.AcceptsTab = true;
            textBox.AcceptsReturn = true;
            textBox.Dock = DockStyle.Fill;
            textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f);
            Controls.Add(textBox);
            Encoding = Encoding.UTF8;
        }

        public override string Text
        {
            get { return textBox.Text; }
            set
            {
                textBox.Text = (value ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n");
                textBox.Select(0, 0);
            }
        }

        public Encoding Encoding { get; set; }
        public bool ShowInvalidLines { get; set; }
        public bool ShowSpaces { get; set; }
        public bool ShowTabs { get; set; }
        public bool ShowEOLMarkers { get; set; }
        public bool ShowVRuler { get; set; }
        public bool ShowLineNumbers { get; set; }
        public bool IsReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }

        public IDocument Document { get { return document; } }

        public void SetHighlighting(string name)
        {
            document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy(name);
        }

        public void SaveFile(string fileName)
        {
            File.WriteAllText(fileName, Text, Encoding ?? Encoding.UTF8);
        }

        public void LoadFile(string fileName)
        {
            Text = File.ReadAllText(fileName, Encoding ?? Encoding.UTF8);
        }

        public new void Refresh()
        {
            base.Refresh();
        }
    }
}

namespace ICSharpCode.TextEditor.Document
{
    public interface IHighlightingStrategy
    {
        string Name { get; }
    }

    public interface IDocument
    {
        IHighlightingStrategy HighlightingStrategy { get; set; }
    }

    public class DefaultDocument : IDocument
    {
        public IHighlightingStrategy HighlightingStrategy { get; set; }
    }

    public class DefaultHighlightingStrategy : IHighlightingStrategy
    {
        public DefaultHighlightingStrategy(string name) { Name = name; }

        public string Name { get; private set; }
    }

    public static class HighlightingStrategyFactory
    {
        public static IHighlightingStrategy CreateHighlightingStrategy(string name)
        {
            return new DefaultHighlightingStrategy(name);
        }

        public static IHighlightingStrategy CreateHighlightingStrategy()
        {
            return new DefaultHighlightingStrategy("Default");
        }
    }
}
