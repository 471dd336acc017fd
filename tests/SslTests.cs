/*
 * Drives the certificate tab of the panel through its click and validation handlers and checks the
 * files they leave under the nginx SSL folder. Tests set text boxes by control name, call a
 * handler by name, and then read the certificate back with X509Certificate2 or compare the
 * collected messages. Each test cleans up its own certificate files, in a finally block or by
 * calling the delete handler, so a later run does not find the name already taken.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace NimpCP.Tests
{
    public class SslTests
    {
        const string Ssl = @"component\nginx\conf\ssl\";

        [Fact]
        public void CreateMakesTheCertificateThroughItsBatchFileAndListsIt()
        {
            using (Panel p = new Panel())
            {
                // Each entry is a control name and its value, split at the first equals sign. The
                // organization contains ampersand and angle brackets on purpose.
                string[] values = { "tbCerName=site", "tbCerLife=365", "tbCerCountry=RU", "tbCerRegion=Moscow", "tbCerCity=Moscow", "tbCerOrganization=R&D <Lab>",
                    "tbCerOrgUnit=Web", "tbCerComonName=site.local", "tbCerEmail=admin@site.local" };
                foreach (string v in values) p.Get<TextBox>(v.Split('=')[0]).Text = v.Split('=')[1];
                p.Get<ComboBox>("cmbCerEncryption").Text = "2048";
                try
                {
                    p.Click("btCerCreate_Click");
                    string subject = new X509Certificate2(Ssl + @"certs\site.crt").Subject;
                    // The organization typed as "R&D <Lab>" is expected as "O=RD Lab", so the
                    // create handler must strip those characters before they reach the certificate
                    // subject.
                    foreach (string part in new[] { "C=RU", "S=Moscow", "L=Moscow", "O=RD Lab", "OU=Web", "CN=site.local", "E=admin@site.local" })
                        Assert.Contains(part, subject);
                    Assert.True(File.Exists(Ssl + @"private\site.key"));
                    // No batch file named after the common name may be left behind once creation
                    // finishes.
                    Assert.False(File.Exists(Ssl + "site.local.cmd"));
                    Assert.Contains("site.crt", p.Get<TreeView>("tvCerView").Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Contains("site.crt", p.Get<ComboBox>("cmbCerSelect").Items.Cast<string>());

                    // A name in use, or a value that openssl refuses, makes no certificate.
                    p.Click("btCerCreate_Click");
                    // A country of more than two letters is not a valid country code, so openssl
                    // refuses to build the certificate.
                    p.Get<TextBox>("tbCerName").Text = "refused";
                    p.Get<TextBox>("tbCerCountry").Text = "Russia";
                    p.Click("btCerCreate_Click");
                    // There are exactly two messages, in this order: the name-in-use one from the
                    // repeated click, then the check-the-fields one.
                    Assert.Equal(new[] { "Сертификат с таким именем уже существует!", "Сертификат не создан. Проверьте значения полей" }, p.Messages);
                    Assert.False(File.Exists(Ssl + @"certs\refused.crt") || File.Exists("refused.key"));
                }
                finally
                {
                    // Removing the pair here, even after a failed assertion, keeps the next run
                    // from hitting the name-in-use path on its first click.
                    File.Delete(Ssl + @"certs\site.crt");
                    File.Delete(Ssl + @"private\site.key");
                }
            }
        }

        [Fact]
        public void DeleteRemovesTheCertificateAndItsKey()
        {
            // Empty files are enough because only the names matter. They exist before the panel
            // opens, so the list shows them.
            File.WriteAllText(Ssl + @"certs\gone.crt", "");
            File.WriteAllText(Ssl + @"private\gone.key", "");
            using (Panel p = new Panel())
            {
                TreeView view = p.Get<TreeView>("tvCerView");
                // Single throws unless exactly one node carries this text, so a stale copy from an
                // earlier run fails the test here.
                view.SelectedNode = view.Nodes.Cast<TreeNode>().Single(n => n.Text == "gone.crt");
                p.Click("cmSslDelCer_Click");
                // Deleting the certificate must also remove the key that shares its base name in
                // the private folder.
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
                // The name box starts with a hint text, and validation treats that hint as an
                // empty field.
                Assert.Equal("Имя файла", name.Text);
                p.Call("tbCerName_Validating", name, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Поле не заполнено", errors.GetError(name));
                p.Click("tbCerName_Enter");
                // Entering the box removes the hint. Leaving it while it is empty puts the hint
                // back, as the end of the test shows.
                Assert.Equal("", name.Text);
                name.Text = "site";
                p.Call("tbCerName_Validating", name, new System.ComponentModel.CancelEventArgs());
                // A valid value sets the error text back to an empty string.
                Assert.Equal("", errors.GetError(name));
                email.Text = "admin";
                p.Call("tbCerEmail_Validating", email, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Неправильный адрес E-Mail", errors.GetError(email));
                p.Click("imbCerClearForm_Click");
                Assert.Equal("", name.Text + email.Text);
                p.Click("tbCerName_Leave");
                Assert.Equal("Имя файла", name.Text);
            }
        }
    }
}
