/*
 * Runs each translate mode through Ui and checks how the protected-term list changes the result.
 * Ui.Translate clicks Translate and pumps messages until pnlMenu is enabled again, because the
 * work finishes on a worker thread. Checks that stop a click before any translating go through
 * Ui.Modal. The mode follows the loaded file: a plain text file gives line mode with a line-start
 * condition, and a CSV gives column mode.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ToolTranslated.Tests {
    // Translations come from stubs/translate_server.py, which TRANSLATE_URL points at.
    public class TranslateTests {
        [Fact]
        public void BasicMode_TranslatesEachSentenceKeepingItsMark() {
            using (FormTranslate form = Ui.Open()) {
                Ui.Find<TextBox>(form, "txtOriginalText").Text = "Hello world! Where is the cat?";
                Ui.Translate(form);
                // Each sentence keeps its own end mark, so "Hello world!" comes back as "Hola
                // Mundo!" and the question keeps its "?".
                Assert.Equal("Hola Mundo! Dónde es el gato?", Ui.Find<TextBox>(form, "txtTranslateText").Text);
                // A sentence over 240 characters goes in comma chunks.
                Ui.Find<TextBox>(form, "txtOriginalText").Text = string.Join(",", Enumerable.Repeat("Hello world", 22)) + "?";
                Ui.Translate(form);
                // Example: 22 copies of "Hello world" (11 characters each) plus 21 commas and a
                // "?" come to 264 characters, which is past 240. The translated chunks are joined
                // with commas again, so the output keeps the input's shape.
                Assert.Equal(string.Join(",", Enumerable.Repeat("Hola Mundo", 22)) + "?", Ui.Find<TextBox>(form, "txtTranslateText").Text);
                // '&' goes to the endpoint as text, not as the start of another query parameter.
                Ui.Find<TextBox>(form, "txtOriginalText").Text = "Hello & goodbye";
                Ui.Translate(form);
                Assert.Equal("Hola & adiós", Ui.Find<TextBox>(form, "txtTranslateText").Text);
                // A pair that the endpoint refuses shows the message and unlocks the form.
                Ui.Find<ComboBox>(form, "cbbLanguageNeedTranslation").SelectedItem = "vi";
                // Modal closes the message box, and Ui.Translate then waits for the panel, so the
                // test ends only once the form is unlocked again.
                Assert.Equal("Kiểm tra lại các dòng xem có bị sai hay không", Ui.Modal(() => Ui.Translate(form)));
            }
        }

        [Fact]
        public void LineMode_TranslatesTheLinesWithTheCondition() {
            using (FormTranslate form = Ui.Open()) {
                Ui.Input(form, Ui.TempFile("lines.txt", "#Hello world\nGood morning"));
                TextBox condition = Ui.Find<TextBox>(form, "txtCondition");
                // Line mode needs a condition, so with txtCondition empty the click shows a
                // message and leaves the result box empty.
                Assert.Equal("Thiếu điều kiện rồi bro !", Ui.Modal(() => Ui.Find<Button>(form, "btnTranslate").PerformClick()));
                Assert.Equal("", Ui.Find<TextBox>(form, "txtTranslateText").Text);
                condition.Text = "#";
                Ui.Translate(form);
                // Only a line that starts with the condition is translated, and the condition
                // itself is kept. Every output line ends in CRLF, the last one included.
                Assert.Equal("#Hola Mundo\r\nGood morning\r\n", Ui.Find<TextBox>(form, "txtTranslateText").Text);
            }
        }

        [Fact]
        public void CsvMode_TranslatesTheChosenColumnAndKeepsEveryColumn() {
            using (FormTranslate form = Ui.Open()) {
                Ui.Input(form, Ui.TempFile("rows.csv", "id,text,note\n1,Hello world,x\n"));
                // Column mode needs a column chosen in cbbRowTranslate before it translates
                // anything.
                Assert.Equal("Chọn cột để dịch và lưu đi Bro !", Ui.Modal(() => Ui.Find<Button>(form, "btnTranslate").PerformClick()));
                Ui.Find<ComboBox>(form, "cbbRowTranslate").SelectedIndex = 1;
                Ui.Translate(form);
                // Every field comes out quoted and every row ends in CRLF. The header cell of the
                // chosen column is translated too, so "text" becomes "Texto".
                Assert.Equal("\"id\",\"Texto\",\"note\"\r\n\"1\",\"Hola Mundo\",\"x\"\r\n", Ui.Find<TextBox>(form, "txtTranslateText").Text);
            }
        }

        [Fact]
        public void ProtectedTerm_AddedStaysUntranslatedAndRemovedIsGone() {
            using (FormTranslate form = Ui.Open()) {
                ComboBox terms = Ui.Find<ComboBox>(form, "cbbException");
                Button add = Ui.Find<Button>(form, "btnAddEx");
                terms.Text = "";
                // An empty term is ignored: nothing joins the list, but the file is still written,
                // and it is written empty.
                add.PerformClick();
                Assert.Empty(terms.Items);
                Assert.Equal("", File.ReadAllText(Ui.ExceptionFile));

                terms.Text = "world";
                add.PerformClick();
                // Adding a term saves the list straight to Data/Exception.txt, one term per line.
                Assert.Equal(new[] { "world" }, File.ReadAllLines(Ui.ExceptionFile));
                Ui.Find<TextBox>(form, "txtOriginalText").Text = "Hello world";
                Ui.Translate(form);
                // The protected word passes through untranslated while the rest of the sentence is
                // translated.
                Assert.Equal("Hola world", Ui.Find<TextBox>(form, "txtTranslateText").Text);

                terms.SelectedIndex = 0;
                Ui.Find<Button>(form, "btnRemoveEx").PerformClick();
                Assert.Empty(terms.Items);
                // Removing the selected term rewrites the file without it, so the word is
                // translated again below.
                Assert.Empty(File.ReadAllLines(Ui.ExceptionFile));
                Ui.Translate(form);
                Assert.Equal("Hola Mundo", Ui.Find<TextBox>(form, "txtTranslateText").Text);
            }
            // A blank line in the file is no term, and the terms after it are kept.
            using (FormTranslate form = Ui.Open("", "world")) {
                Ui.Find<TextBox>(form, "txtOriginalText").Text = "Hello world";
                Ui.Translate(form);
                Assert.Equal("Hola world", Ui.Find<TextBox>(form, "txtTranslateText").Text);
            }
        }
    }
}
