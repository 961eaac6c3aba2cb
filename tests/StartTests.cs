/*
 * Checks what the window sets up on start and what the path box and Input Text do. Open writes its
 * terms to Data/Exception.txt, which fills the protected-term list. A click on the path box opens
 * a file dialog whose chosen file becomes the box text. Input Text reads the named file into the
 * source box and sets the mode index and column list from the file's first line.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ToolTranslated.Tests {
    public class StartTests {
        [Fact]
        public void Start_FillsModesLanguagesAndProtectedTerms() {
            using (FormTranslate form = Ui.Open("Hello")) {
                ComboBox type = Ui.Find<ComboBox>(form, "cbbType");
                // The mode list holds these three names in this order and starts at index 0.
                Assert.Equal(new object[] { "TypeBasic", "Type1", "Type2" }, type.Items.Cast<object>());
                Assert.Equal(0, type.SelectedIndex);
                // The language lists start at en as the source and es as the target.
                Assert.Equal("en", Ui.Find<ComboBox>(form, "cbbLanguageCurren").SelectedItem);
                Assert.Equal("es", Ui.Find<ComboBox>(form, "cbbLanguageNeedTranslation").SelectedItem);
                Assert.Contains("vi", Ui.Find<ComboBox>(form, "cbbLanguageNeedTranslation").Items.Cast<object>());
                // Only the term passed to Open appears, read back from Data/Exception.txt.
                Assert.Equal(new object[] { "Hello" }, Ui.Find<ComboBox>(form, "cbbException").Items.Cast<object>());
            }
        }

        [Fact]
        public void PathBox_PutsTheChosenFilesFullPath() {
            string path = Ui.TempFile("chosen.txt", "Hello");
            using (FormTranslate form = Ui.Open()) {
                TextBox box = Ui.Find<TextBox>(form, "txtLocalText");
                // OnClick is protected on Control, and TextBox has no PerformClick, so reflection
                // raises the path box's Click as a user click would.
                MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Ui.Modal(() => onClick.Invoke(box, new object[] { EventArgs.Empty }), dialog => Ui.ChooseFile(dialog, path));
                Assert.Equal(Path.GetFullPath(path), box.Text);
            }
        }

        /// <summary>
        /// Example: "id;text;note" gives three fields just as the comma line does, so both lead to
        /// mode 2 with three columns. A line with no delimiter, or an empty file, leads to mode 1
        /// with one column.
        /// </summary>
        [Theory]
        [InlineData("id,text,note\nHello,world,x\n", 2, 3)]
        [InlineData("id;text;note\nHello;world;x\n", 2, 3)]
        [InlineData("Hello world\n#Good morning\n", 1, 1)]
        [InlineData("", 1, 1)]
        public void InputText_LoadsTheFileAndPicksTheModeByItsColumns(string text, int mode, int columns) {
            using (FormTranslate form = Ui.Open()) {
                Ui.Input(form, Ui.TempFile("input.csv", text));
                Assert.Equal(mode, Ui.Find<ComboBox>(form, "cbbType").SelectedIndex);
                Assert.Equal(columns, Ui.Find<ComboBox>(form, "cbbRowTranslate").Items.Count);
                // Only the first line is compared, with semicolons turned into commas, so a
                // semicolon file shows up comma-separated in the source box.
                Assert.StartsWith(text.Split('\n')[0].Replace(';', ','), Ui.Find<TextBox>(form, "txtOriginalText").Text);
            }
        }

        [Fact]
        public void InputText_WithoutAFile_ShowsItsMessage() {
            using (FormTranslate form = Ui.Open()) {
                // Clicking Input Text while the path box is empty shows a message box instead of
                // loading.
                string message = Ui.Modal(() => Ui.Find<Button>(form, "btnInputFile").PerformClick());
                Assert.Equal("Chọn địa chỉ của File đi Bro!", message);
                Assert.Equal("", Ui.Find<TextBox>(form, "txtOriginalText").Text);
            }
        }

        [Fact]
        public void Guide_ShowsTheReadmeInTheSourceBox() {
            using (FormTranslate form = Ui.Open()) {
                Ui.Find<Button>(form, "btnReadme").PerformClick();
                // The guide button fills the source box with Data/README.txt exactly as read, and
                // opens no modal window.
                Assert.Equal(File.ReadAllText(Path.Combine(Ui.Data, "README.txt")), Ui.Find<TextBox>(form, "txtOriginalText").Text);
            }
        }
    }
}
