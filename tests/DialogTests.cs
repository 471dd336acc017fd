using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NimpCP.Tests
{
    public class DialogTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Both helpers reach private members by reflection. Handlers get the form itself as
        /// sender, with empty event data.
        /// </summary>
        static T Field<T>(Form form, string name) { return (T)form.GetType().GetField(name, Any).GetValue(form); }

        static void Click(Form form, string handler) { form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty }); }

        [Fact]
        public void PasswordGeneratorMakesNewPasswordsOfTheChosenLengthFromLettersAndDigits()
        {
            using (NimpCp.PassGen dialog = new NimpCp.PassGen())
            {
                Field<NumericUpDown>(dialog, "nudPassLen").Value = 20;
                Click(dialog, "btPassGen_Click");
                string first = Field<TextBox>(dialog, "tbPass").Text;
                Click(dialog, "btPassGen_Click");
                string second = Field<TextBox>(dialog, "tbPass").Text;
                Assert.All(new[] { first, second }, p => Assert.Matches("^[A-Za-z0-9]{20}$", p));
                // With 62 symbols and 20 places, two equal draws are practically impossible, so
                // equal passwords would mean the generator repeats itself.
                Assert.NotEqual(first, second);
            }
        }

        static string Convert(string apache)
        {
            using (Converter_Rules dialog = new Converter_Rules())
            {
                Field<TextBox>(dialog, "tbApacheRules").Text = apache;
                Click(dialog, "btConvert_Click");
                // Line endings become \n so the expectations hold whatever the text box uses.
                return Field<TextBox>(dialog, "tbNginxRules").Text.Replace("\r\n", "\n");
            }
        }

        [Fact]
        public void ConverterPutsAFrontControllerInsideTheMissingFileCheck()
        {
            // RewriteBase /blog goes in front of the target, and the !-f and !-d conditions become
            // one !-e block.
            Assert.Equal("# CMS\nif (!-e $request_filename) {\n    rewrite ^/(.*)$ /blog/index.php?q=$1 last;\n}\n\n",
                Convert("# CMS\nRewriteEngine On\nRewriteBase /blog\nRewriteCond %{REQUEST_FILENAME} !-f\nRewriteCond %{REQUEST_FILENAME} !-d\nRewriteRule ^(.*)$ index.php?q=$1 [L,QSA]\n"));
        }

        [Fact]
        public void ConverterMapsRedirectsCaseAndLeavesUnknownLinesAsComments()
        {
            // R=301 becomes permanent, a bare R becomes redirect, and NC becomes a (?i) prefix.
            // Anchored patterns and relative targets gain a leading slash, while absolute targets
            // stay as they are.
            Assert.Equal(new[] { "rewrite ^/old$ /new permanent;", "rewrite (?i)^/a$ /b redirect;", "rewrite /x http://example.org/;",
                    "# не преобразовано: Options +FollowSymLinks", "# не преобразовано: RewriteCond %{HTTP_HOST} ^www" },
                Convert("RewriteRule ^old$ /new [R=301,L]\nRewriteRule ^a$ b [NC,R]\nRewriteRule /x http://example.org/\nOptions +FollowSymLinks\nRewriteCond %{HTTP_HOST} ^www")
                    .Split('\n').Where(l => l.Length > 0));
        }
    }
}
