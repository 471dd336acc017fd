using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NimpCP.Tests
{
    public class SslTests
    {
        const string Ssl = @"component\nginx\conf\ssl\";

        [Fact]
        public void CreateWritesTheOpensslCommandThatMakesTheCertificate()
        {
            using (Panel p = new Panel())
            {
                string[] values = { "tbCerName=site", "tbCerLife=365", "tbCerCountry=RU", "tbCerRegion=Moscow", "tbCerCity=Moscow", "tbCerOrganization=R&D <Lab>",
                    "tbCerOrgUnit=Web", "tbCerComonName=site.local", "tbCerEmail=admin@site.local" };
                foreach (string v in values) p.Get<TextBox>(v.Split('=')[0]).Text = v.Split('=')[1];
                p.Get<ComboBox>("cmbCerEncryption").Text = "2048";
                // Mono cannot start a freshly written .cmd file (see DESIGN.md): the command is run here as cmd would.
                Assert.ThrowsAny<Exception>(() => p.Click("btCerCreate_Click"));
                string command = File.ReadAllText(Ssl + "site.local.cmd");
                Assert.EndsWith(@"\component\openssl\openssl.exe req -config " + Directory.GetCurrentDirectory() + @"\component\openssl\openssl.cnf -new -newkey rsa:2048 -nodes -keyout site.key -x509 -days 365 " +
                    "-subj /C=RU/ST=Moscow/L=Moscow/O=RD Lab/OU=Web/CN=site.local/emailAddress=admin@site.local -out site.crt", command);
                Process cmd = Process.Start(new ProcessStartInfo("/bin/bash", "-c \"" + command.Replace('\\', '/').Replace("O=RD Lab", "O=RD' 'Lab") + "\"") { UseShellExecute = false });
                cmd.WaitForExit();
                Assert.Contains("BEGIN CERTIFICATE", File.ReadAllText("site.crt"));
                Assert.Contains("PRIVATE KEY", File.ReadAllText("site.key"));
                File.Delete("site.crt");
                File.Delete("site.key");
                File.Delete(Ssl + "site.local.cmd");
            }
        }

        [Fact]
        public void DeleteRemovesTheCertificateAndItsKey()
        {
            File.WriteAllText(Ssl + @"certs\gone.crt", "");
            File.WriteAllText(Ssl + @"private\gone.key", "");
            using (Panel p = new Panel())
            {
                TreeView view = p.Get<TreeView>("tvCerView");
                view.SelectedNode = view.Nodes.Cast<TreeNode>().Single(n => n.Text == "gone.crt");
                p.Click("cmSslDelCer_Click");
                Assert.False(File.Exists(Ssl + @"certs\gone.crt") || File.Exists(Ssl + @"private\gone.key"));
                Assert.DoesNotContain("gone.crt", view.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void FieldsShowHintsCheckTheirValuesAndClear()
        {
            using (Panel p = new Panel())
            {
                TextBox name = p.Get<TextBox>("tbCerName"), email = p.Get<TextBox>("tbCerEmail");
                ErrorProvider errors = p.Get<ErrorProvider>("errorProvider1");
                Assert.Equal("Имя файла", name.Text);
                p.Call("tbCerName_Validating", name, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Поле не заполнено", errors.GetError(name));
                p.Click("tbCerName_TextChanged");
                Assert.Equal("", name.Text);
                name.Text = "site";
                p.Call("tbCerName_Validating", name, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("", errors.GetError(name));
                email.Text = "admin";
                p.Call("tbCerEmail_Validating", email, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Неправильный адрес E-Mail", errors.GetError(email));
                p.Click("imbCerClearForm_Click");
                Assert.Equal("", name.Text + email.Text);
                p.Click("tbCerName_TextChanged_1");
                Assert.Equal("Имя файла", name.Text);
            }
        }
    }
}
