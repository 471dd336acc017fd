/*
 * Exercises the virtual host tab: adding a host writes an Apache and an nginx config plus an index
 * page, and enabling, disabling and deleting move both configs and edit the hosts file line. Small
 * helpers type a host name and click add, select a node in a tree by its text, and delete a
 * disabled host after confirming. Panel.Answer sets the reply given to the panel's questions, and
 * Panel.Messages collects what it showed. Each test removes the hosts it added, so names stay free
 * for the next run.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NimpCP.Tests
{
    public class VhostTests
    {
        const string ApOff = @"component\apache\conf\vhosts-disabled\", ApOn = @"component\apache\conf\vhosts-enabled\";
        const string NgOff = @"component\nginx\conf\vhosts-disabled\", NgOn = @"component\nginx\conf\vhosts-enabled\";
        const string Hosts = @"windows\system32\drivers\etc\hosts";

        static void Add(Panel p, string name)
        {
            p.Get<TextBox>("tbAddVhost").Text = name;
            p.Click("imbAddVHost_Click");
        }

        static TreeNode Node(Panel p, string tree, string name)
        {
            TreeView view = p.Get<TreeView>(tree);
            // Assigns the found node as the tree's selection and returns it. Single throws if the
            // name is missing or appears twice.
            return view.SelectedNode = view.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
        }

        static void Delete(Panel p, string name)
        {
            // Delete only looks in the tree of disabled hosts, so an enabled host must be disabled
            // first.
            Node(p, "tvDisableVH", name);
            p.Answer = DialogResult.Yes;
            p.Click("DeleteToolStripMenuItem_Click_1");
        }

        [Fact]
        public void AddWritesBothServersFilesFromTheTemplatesAndItsIndexPage()
        {
            using (Panel p = new Panel())
            {
                // No declines the question about adding the host to the hosts file.
                p.Answer = DialogResult.No;
                // The first host makes the servers' folders of disabled hosts.
                Directory.Delete(ApOff, true);
                Directory.Delete(NgOff, true);
                Add(p, "plain.local");
                Assert.Contains("ServerName plain.local", File.ReadAllText(ApOff + "plain.local.conf"));
                Assert.Contains("server_name plain.local;", File.ReadAllText(NgOff + "plain.local.conf"));
                string index = File.ReadAllText(@"htdocs\plain.local\index.html");
                Assert.Contains("<title>plain.local</title>", index);
                // The index page contains the path of the host's own folder under htdocs.
                Assert.Contains(@"htdocs\plain.local\", index);
                // The Apache folder was just recreated, so it holds exactly this one config.
                Assert.Equal(new[] { ApOff + "plain.local.conf" }, Directory.GetFiles(ApOff, "*").Select(f => ApOff + Path.GetFileName(f)));
                Assert.Equal("", p.Get<TextBox>("tbAddVhost").Text);
                Delete(p, "plain.local.conf");
            }
        }

        [Fact]
        public void AddRefusesAnEmptyNameATakenNameAndSslWithoutCertificate()
        {
            using (Panel p = new Panel())
            {
                p.Answer = DialogResult.No;
                Add(p, "");
                Add(p, "taken.local");
                Add(p, "taken.local");
                p.Get<CheckBox>("ckbVHostSsl").Checked = true;
                Add(p, "ssl.local");
                // Only the first add of taken.local succeeds and asks the hosts file question. The
                // second add, the empty name and the SSL host with no certificate each show one
                // refusal. Both sides are sorted because the order is not checked.
                Assert.Equal(new[] { "Добавить имя виртуального хоста в hosts файл? \n \n 127.0.0.1 taken.local", "Имя хоста не введено!",
                    "Виртуальный хост с таким именем уже существует!", "Необходимо выбрать сертификат." }.OrderBy(m => m), p.Messages.OrderBy(m => m));
                // A refused SSL add must not write an Apache config.
                Assert.False(File.Exists(ApOff + "ssl.local.conf"));
                // Only taken.local was created, so it is the only host to remove.
                Delete(p, "taken.local.conf");
            }
        }

        [Fact]
        public void SslAddNamesTheChosenCertificateAndItsKey()
        {
            using (Panel p = new Panel())
            {
                p.Answer = DialogResult.No;
                p.Get<CheckBox>("ckbVHostSsl").Checked = true;
                // Ticking SSL enables the certificate list.
                Assert.True(p.Get<ComboBox>("cmbCerSelect").Enabled);
                p.Get<ComboBox>("cmbCerSelect").Text = "site.crt";
                Add(p, "secure.local");
                string conf = File.ReadAllText(NgOff + "secure.local.conf");
                Assert.Contains("ssl_certificate ssl/certs/site.crt;", conf);
                // The key path comes from the chosen certificate: site.crt under ssl/certs gives
                // site.key under ssl/private.
                Assert.Contains("ssl_certificate_key ssl/private/site.key;", conf);
                Delete(p, "secure.local.conf");
            }
        }

        [Fact]
        public void EnableDisableAndDeleteMoveBothServersFilesAndTheHostsLine()
        {
            using (Panel p = new Panel())
            {
                // No Answer is set here, and a newly added disabled host gets a commented-out
                // hosts line.
                Add(p, "move.local");
                // Panel.Until retries the check with a limit of 10 instead of reading the hosts
                // file once.
                Assert.True(Panel.Until(() => File.ReadAllText(Hosts).Contains("#127.0.0.1 move.local\n"), 10));
                Node(p, "tvDisableVH", "move.local.conf");
                p.Click("imbEnableVH_Click");
                Assert.True(File.Exists(ApOn + "move.local.conf") && File.Exists(NgOn + "move.local.conf"));
                Assert.False(File.Exists(ApOff + "move.local.conf") || File.Exists(NgOff + "move.local.conf"));
                // Enabling removes the leading hash, so the line now follows a newline directly.
                Assert.True(Panel.Until(() => File.ReadAllText(Hosts).Contains("\n127.0.0.1 move.local\n"), 10));
                Node(p, "tvEnableVH", "move.local.conf");
                p.Click("imbDisableVH_Click");
                Assert.True(File.Exists(ApOff + "move.local.conf") && File.Exists(NgOff + "move.local.conf"));
                Assert.DoesNotContain("move.local.conf", p.Get<TreeView>("tvEnableVH").Nodes.Cast<TreeNode>().Select(n => n.Text));
                Node(p, "tvDisableVH", "move.local.conf");
                p.Click("imbDelVHost_Click");
                Assert.False(File.Exists(ApOff + "move.local.conf") || File.Exists(NgOff + "move.local.conf"));
                // Deleting removes every hosts entry containing the host name.
                Assert.True(Panel.Until(() => !File.ReadAllText(Hosts).Contains("move.local"), 10));
            }
        }

        [Fact]
        public void MenusOpenTheFilesTheFolderAndTheSite()
        {
            using (Panel p = new Panel())
            {
                p.Answer = DialogResult.No;
                Add(p, "menu.local");
                Node(p, "tvDisableVH", "menu.local.conf");
                // Edit opens both servers' configs, and the folder item opens the host's htdocs
                // folder. The checks below look for lines written to Panel.StubsLog.
                p.Click("EditToolStripMenuItem_Click");
                p.Click("tsmiOpenDPanelVhDir_Click");
                Assert.True(Panel.Until(() => Panel.StubsLog.Contains("Explorer " + Directory.GetCurrentDirectory() + "/htdocs/menu.local\n"), 10));
                Assert.True(Panel.Until(() => Panel.StubsLog.Contains("notepad component/apache/conf/vhosts-disabled/menu.local.conf\n"), 10));
                Assert.True(Panel.Until(() => Panel.StubsLog.Contains("notepad component/nginx/conf/vhosts-disabled/menu.local.conf\n"), 10));
                // The selected node is still menu.local.conf, so this enables it.
                p.Click("imbEnableVH_Click");
                Node(p, "tvEnableVH", "menu.local.conf");
                p.Click("tsmiOpenBrauser_Click");
                Assert.True(Panel.Until(() => Panel.StubsLog.Contains("browser menu.local\n"), 10));
                // The host is disabled again because the Delete helper only searches the disabled
                // tree.
                p.Click("imbDisableVH_Click");
                Delete(p, "menu.local.conf");
            }
        }
    }
}
