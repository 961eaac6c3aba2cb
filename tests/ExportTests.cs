/*
 * Checks the two export buttons through Ui. The edit-file export writes the source box back over
 * the file that Input Text loaded. The plain export writes the translation box to the path chosen
 * in a save dialog. Any message box or dialog a click opens goes through Ui.Modal, which closes it
 * or answers it.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ToolTranslated.Tests {
    public class ExportTests {
        [Fact]
        public void ExportFile_WritesTheEditedSourceOverTheLoadedFile() {
            using (FormTranslate form = Ui.Open()) {
                Button exportFile = Ui.Find<Button>(form, "btnExportEditFile");
                Ui.Find<ComboBox>(form, "cbbType").SelectedIndex = 2;
                // With mode 2 chosen but no file loaded yet, the click only shows a message box
                // and writes nothing.
                Assert.Equal("Kiểm tra lại đi Bro!", Ui.Modal(() => exportFile.PerformClick()));

                string path = Ui.TempFile("edit.csv", "id,text\n1,Hello\n");
                Ui.Input(form, path);
                // The box text replaces the file as it stands, CRLF line ends included, as the
                // exact ReadAllText check below shows.
                Ui.Find<TextBox>(form, "txtOriginalText").Text = "id,text\r\n1,Hola\r\n";
                Assert.Equal("Export Thành Công !", Ui.Modal(() => exportFile.PerformClick()));
                Assert.Equal("id,text\r\n1,Hola\r\n", File.ReadAllText(path));
            }
        }

        [Fact]
        public void Export_WritesTheTranslationToTheChosenFile() {
            string path = Path.Combine(Path.GetTempPath(), "export.txt");
            File.Delete(path);
            using (FormTranslate form = Ui.Open()) {
                Ui.Find<TextBox>(form, "txtTranslateText").Text = "Hola Mundo";
                // The answer fills the save dialog's focused path box with path and presses its
                // accept button.
                Ui.Modal(() => Ui.Find<Button>(form, "btnExport").PerformClick(), dialog => Ui.ChooseFile(dialog, path));
                Assert.Equal("Hola Mundo", File.ReadAllText(path));
                // Cancelling the dialog writes nothing.
                File.Delete(path);
                // With no answer given, Modal just closes the dialog, which counts as a cancel.
                Ui.Modal(() => Ui.Find<Button>(form, "btnExport").PerformClick());
                Assert.False(File.Exists(path));
            }
        }
    }
}
