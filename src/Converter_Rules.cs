using System;
using System.Text;
using System.Windows.Forms;

namespace NimpCP
{
    // Конвертер правил mod_rewrite (.htaccess) Apache в правила Nginx
    public class Converter_Rules : Form
    {
        private Label lblApacheRules = new Label();
        private TextBox tbApacheRules = new TextBox();
        private Button btConvert = new Button();
        private Label lblNginxRules = new Label();
        private TextBox tbNginxRules = new TextBox();

        public Converter_Rules()
        {
            lblApacheRules.Text = "Правила Apache (.htaccess):";
            lblApacheRules.SetBounds(12, 10, 300, 18);
            tbApacheRules.Multiline = true;
            tbApacheRules.ScrollBars = ScrollBars.Both;
            tbApacheRules.SetBounds(12, 30, 536, 160);
            btConvert.Text = "Преобразовать";
            btConvert.SetBounds(12, 198, 140, 28);
            btConvert.Click += new EventHandler(btConvert_Click);
            lblNginxRules.Text = "Правила Nginx:";
            lblNginxRules.SetBounds(12, 236, 300, 18);
            tbNginxRules.Multiline = true;
            tbNginxRules.ReadOnly = true;
            tbNginxRules.ScrollBars = ScrollBars.Both;
            tbNginxRules.SetBounds(12, 256, 536, 160);
            Controls.AddRange(new Control[] { lblApacheRules, tbApacheRules, btConvert, lblNginxRules, tbNginxRules });
            Text = "Конвертер правил .htaccess в Nginx";
            ClientSize = new System.Drawing.Size(560, 428);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btConvert_Click(object sender, EventArgs e)
        {
            tbNginxRules.Text = ConvertRules(tbApacheRules.Text);
        }

        // Построчное преобразование
        private static string ConvertRules(string apacheRules)
        {
            StringBuilder nginx = new StringBuilder();
            string rwBase = "/";
            bool notExists = false;
            foreach (string rawLine in apacheRules.Replace("\r", "").Split('\n'))
            {
                string line = rawLine.Trim();
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (line.Length == 0 || line.StartsWith("#"))
                    nginx.AppendLine(line);
                else if (parts[0] == "RewriteEngine")
                    continue;
                else if (parts[0] == "RewriteBase" && parts.Length == 2)
                    rwBase = parts[1].EndsWith("/") ? parts[1] : parts[1] + "/";
                else if (parts[0] == "RewriteCond" && parts.Length == 3 && parts[1] == "%{REQUEST_FILENAME}" && (parts[2] == "!-f" || parts[2] == "!-d"))
                    notExists = true;
                else if (parts[0] == "RewriteRule" && (parts.Length == 3 || (parts.Length == 4 && parts[3].StartsWith("["))))
                {
                    if (notExists) nginx.AppendLine("if (!-e $request_filename) {").AppendLine("    " + ConvertRule(parts, rwBase)).AppendLine("}");
                    else nginx.AppendLine(ConvertRule(parts, rwBase));
                    notExists = false;
                }
                else
                    nginx.AppendLine("# не преобразовано: " + line);
            }
            return nginx.ToString();
        }

        private static string ConvertRule(string[] parts, string rwBase)
        {
            string pattern = parts[1].StartsWith("^") && !parts[1].StartsWith("^/") ? "^/" + parts[1].Substring(1) : parts[1];
            string target = parts[2].StartsWith("/") || parts[2].Contains("://") ? parts[2] : rwBase + parts[2];
            string flag = "";
            if (parts.Length == 4)
            {
                foreach (string f in parts[3].Trim('[', ']').Split(','))
                {
                    string fl = f.Trim().ToUpper();
                    if (fl == "NC") pattern = "(?i)" + pattern;
                    else if (fl == "R=301") flag = " permanent";
                    else if (fl == "R" || fl == "R=302") flag = " redirect";
                    else if (fl == "L" && flag.Length == 0) flag = " last";
                }
            }
            return "rewrite " + pattern + " " + target + flag + ";";
        }
    }
}
