// Stand-in for GCI.VSP.Framework.Settings.CustomSettings: shows the appSettings of a settings file
// (key/value rows) in a grid and saves them back to the file.
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GCI.VSP.Framework.Settings
{
    public enum ShowMode
    {
        Normal,
        TwinkleMix
    }

    public class CustomSettings
    {
        private readonly string fileName;

        public CustomSettings(string fileName)
        {
            this.fileName = fileName;
        }

        public void ShowContent(ShowMode mode)
        {
            DataTable table = new DataTable("add");
            table.Columns.Add("key");
            table.Columns.Add("value");
            XmlDocument doc = new XmlDocument();
            if (File.Exists(fileName))
            {
                doc.Load(fileName);
            }
            else
            {
                doc.LoadXml("<configuration><appSettings/></configuration>");
            }
            XmlNode settings = doc.SelectSingleNode("//appSettings");
            foreach (XmlNode node in settings.SelectNodes("add"))
            {
                table.Rows.Add(node.Attributes["key"].Value, node.Attributes["value"].Value);
            }

            using (Form form = new Form())
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = table };
                Button save = new Button { Text = "保存", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Text = Path.GetFileName(fileName);
                form.Size = new System.Drawing.Size(500, 360);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(grid);
                form.Controls.Add(save);
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            settings.RemoveAll();
            foreach (DataRow row in table.Rows)
            {
                XmlElement add = doc.CreateElement("add");
                add.SetAttribute("key", row["key"].ToString());
                add.SetAttribute("value", row["value"].ToString());
                settings.AppendChild(add);
            }
            doc.Save(fileName);
        }
    }
}
