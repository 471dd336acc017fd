/*
 * Checks that a newly opened panel window shows its tabs in a fixed order and fills the host trees
 * and certificate lists from files already on disk. The test writes one disabled host, one enabled
 * host and one certificate before the window is created, because the lists are read when it opens.
 * The finally block deletes those files even when an assertion fails.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NimpCP.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowOpensWithItsTabsAndListsFilledFromTheirFolders()
        {
            File.WriteAllText(@"component\apache\conf\vhosts-disabled\off.local.conf", "");
            File.WriteAllText(@"component\apache\conf\vhosts-enabled\on.local.conf", "");
            File.WriteAllText(@"component\nginx\conf\ssl\certs\listed.crt", "");
            try
            {
                using (Panel p = new Panel())
                {
                    // The tab captions must match exactly and in this order.
                    Assert.Equal(new[] { "Процессы", "Виртуальные хосты", "Сервисы", "Настройки", "SSL", "О программе" },
                        p.Get<TabControl>("tbNimpCp").TabPages.Cast<TabPage>().Select(t => t.Text));
                    Assert.Contains("off.local.conf", p.Get<TreeView>("tvDisableVH").Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Contains("on.local.conf", p.Get<TreeView>("tvEnableVH").Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Contains("listed.crt", p.Get<TreeView>("tvCerView").Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // The same certificate appears both in the certificate tree and in the list
                    // used to choose a certificate for an SSL host.
                    Assert.Contains("listed.crt", p.Get<ComboBox>("cmbCerSelect").Items.Cast<string>());
                }
            }
            finally
            {
                File.Delete(@"component\apache\conf\vhosts-disabled\off.local.conf");
                File.Delete(@"component\apache\conf\vhosts-enabled\on.local.conf");
                File.Delete(@"component\nginx\conf\ssl\certs\listed.crt");
            }
        }
    }
}
