/*
 * A WinForms tool that loads a text, JSON or CSV file, sends its content piece by piece to an HTTP
 * translation endpoint, and shows the result beside the source so it can be exported. On load,
 * background threads read the settings and the exception terms from a Data folder beside the
 * executable, and they update controls through Invoke. Importing a file fills the source pane,
 * turns ';' into ',' and writes a temp file, and picks a mode from the header's column count.
 * Translate then runs one of three modes on a worker thread, between BlockForm and NotBlockForm.
 * Each mode calls Translate, which masks exception terms with numeric placeholders around every
 * HTTP call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NotVisualBasic.FileIO;
namespace ToolTranslated {
    public partial class FormTranslate : Form {
        #region DATA
        private List<string> langugeTranslate = new List<string>();
        private List<string> langugeToTranslate = new List<string>();
        /// <summary>
        /// Terms kept out of translation. Translate maps the term at index i to the placeholder
        /// 1000000 + i and back within one call. The loader threads, the add and remove handlers
        /// and Translate all share this list, and it is kept in step with cbbException and
        /// Exception.txt.
        /// </summary>
        private List<string> listException = new List<string>();
        private List<string> listSettingDefult = new List<string>();
        private List<string> typeFileLoad = new List<string>();
        private List<string> listNotTranslate = new List<string>();
        private List<string> listTranslated = new List<string>();
        /// <summary>
        /// All data files live under the Data folder next to the executable, and LoadFile creates
        /// that folder if it is missing.
        /// </summary>
        private string localException = Application.StartupPath + @"\Data\Exception.txt";
        private string localReadme = Application.StartupPath + @"\Data\README.txt";
        private string localData = Application.StartupPath + @"\Data\";
        private string localSettingDefult = Application.StartupPath + @"\Data\SettingDefult.txt";
        /// <summary>
        /// Import writes this file and CSV mode parses it and then deletes it, so CSV mode needs an
        /// import first.
        /// </summary>
        private string localTempFileText = Application.StartupPath + @"\Data\temp.txt";
        /// <summary>
        /// Read once when the form is constructed. The TRANSLATE_URL environment variable overrides
        /// the default endpoint, and Translate appends the client, sl, tl, dt and q query
        /// parameters to it.
        /// </summary>
        private string urlTranslate = Environment.GetEnvironmentVariable("TRANSLATE_URL") ?? "https://translate.googleapis.com/translate_a/single";
        #endregion DATA
        #region UI
        /// <summary>
        /// Declared here and created and laid out in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.TextBox txtCondition;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnInputFile;
        private System.Windows.Forms.TextBox txtLocalText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbbType;
        private System.Windows.Forms.ComboBox cbbException;
        private System.Windows.Forms.Button btnRemoveEx;
        private System.Windows.Forms.Button btnAddEx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbbLanguageNeedTranslation;
        private System.Windows.Forms.ComboBox cbbLanguageCurren;
        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Panel pnlType1;
        private System.Windows.Forms.Panel pnlText;
        private System.Windows.Forms.TextBox txtTranslateText;
        private System.Windows.Forms.TextBox txtOriginalText;
        private System.Windows.Forms.Panel pnlType2;
        private System.Windows.Forms.Button btnExportEditFile;
        private System.Windows.Forms.ComboBox cbbRowTranslate;
        private Label lbTextTranslate;
        private Label lbLineCurrent;
        private Button btnReadme;
        #endregion UI
        public FormTranslate() {
            InitializeComponent();
        }
        /// <summary>
        /// Runs LoadFile from the Load event, after the window handle exists, which the Invoke
        /// calls in the loader threads need.
        /// </summary>
        private void FormTranslate_Load(object sender, EventArgs e) {
            LoadFile();
        }
        /// <summary>
        /// Creates the Data folder and starts three background loader threads. It does not wait for
        /// them, so the combo boxes and listException fill in after the form is shown.
        /// </summary>
        private void LoadFile() {
            if (!Directory.Exists(localData)) {
                Directory.CreateDirectory(localData);
            }

            Thread loadSetting = new Thread(() => {
                if (File.Exists(localSettingDefult)) {
                    using (FileStream fs = new FileStream(localSettingDefult, FileMode.Open, FileAccess.Read)) {
                        using (StreamReader sr = new StreamReader(fs)) {
                            string line = sr.ReadLine();
                            int i = 0;
                            // The next ReadLine and the counter increment happen inside the UI
                            // callback. Invoke blocks until that callback has run, so this check
                            // sees the updated line.
                            while (!string.IsNullOrEmpty(line)) {
                                this.Invoke(new Action(() => {
                                    string[] setting = line.Replace("\r\n", "").Split(',');
                                    for (int j = 0; j < setting.Length; j++) {
                                        if (i == 0) {
                                            cbbType.Items.Add(setting[j]);
                                            cbbType.Text = setting[0];
                                        }
                                        if (i == 1) {
                                            cbbLanguageCurren.Items.Add(setting[j]);
                                            cbbLanguageCurren.Text = setting[0];
                                        }
                                        if (i == 2) {
                                            cbbLanguageNeedTranslation.Items.Add(setting[j]);
                                            cbbLanguageNeedTranslation.Text = setting[0];
                                        }
                                    }
                                    line = sr.ReadLine();
                                    i++;
                                }));
                            }
                        }
                    }
                }
            }) {
                // Background threads do not keep the process alive after the form closes. The same
                // holds for every worker started in this class.
                IsBackground = true
            };
            loadSetting.Start();

            // This thread and the one below both read the exception file into listException, and
            // the one below adds each line twice. Entries therefore appear more than once. The
            // placeholder round trip still gives back the same term for each duplicate. The threads
            // add under a lock on the list, and a blank line is no term.
            Thread loadExceptionV2 = new Thread(() => {
                if (File.Exists(localException)) {
                    using (FileStream fs = new FileStream(localException, FileMode.Open, FileAccess.Read)) {
                        using (StreamReader sr = new StreamReader(fs)) {
                            string readline = sr.ReadLine();
                            while (readline != null) {
                                if (readline != string.Empty)
                                    lock (listException)
                                        listException.Add(readline);
                                readline = sr.ReadLine();
                            }
                        }
                    }
                }
            }) {
                IsBackground = true
            };
            loadExceptionV2.Start();


            Thread loadException = new Thread(() => {
                if (File.Exists(localException)) {
                    using (FileStream fs = new FileStream(localException, FileMode.Open, FileAccess.Read)) {
                        using (StreamReader sr = new StreamReader(fs)) {
                            string readline = sr.ReadLine();
                            // Blank lines are skipped, so the terms after one still reach the
                            // combo box.
                            while (readline != null) {
                                if (readline != string.Empty) {
                                    lock (listException)
                                        listException.Add(readline);
                                    // Invoke is synchronous, so the captured readline still holds
                                    // this line when the callback runs, before the next ReadLine
                                    // replaces it.
                                    this.Invoke(new Action(() => {
                                        cbbException.Items.Add(readline);
                                        lock (listException)
                                            listException.Add(readline);
                                    }));
                                }
                                readline = sr.ReadLine();
                            }
                        }
                    }
                }
            }) {
                IsBackground = true
            };
            loadException.Start();
        }

        /// <summary>
        /// Validates the path, clears both panes and the column list, then reads the file on a
        /// worker thread. The header is read inside Invoke, so the column items and the mode are
        /// set on the UI thread. More than one column selects mode 2 (CSV) and otherwise mode 1.
        /// Setting SelectedIndex fires cbbType_SelectedIndexChanged, which swaps the option panels.
        /// For example, the header "id;name;text" gives columns 0, 1 and 2 and selects CSV mode.
        /// </summary>
        private void btnInputFile_Click(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(txtLocalText.Text) && File.Exists(txtLocalText.Text)) {
                txtOriginalText.Text = string.Empty;
                txtTranslateText.Text = string.Empty;
                cbbRowTranslate.Items.Clear();
                // Separators treated as commas. An entry added here changes both the column count
                // and the normalization below.
                List<string> listReplace = new List<string> { ";" };
                Thread inputFile = new Thread(() => {
                    var text = string.Empty;
                    using (FileStream fs = new FileStream(txtLocalText.Text, FileMode.Open, FileAccess.Read)) {
                        using (StreamReader sr = new StreamReader(fs)) {
                            this.Invoke(new Action(() => {
                                string headertext = sr.ReadLine() ?? string.Empty;
                                // The number of columns comes from splitting the header line on
                                // ',' and on each entry of listReplace, as the text is
                                // normalized below.
                                var rowtext = headertext.Split(new List<string>(listReplace) { "," }.ToArray(), StringSplitOptions.None);
                                // The header and the remaining text are joined again with "\r\n",
                                // because ReadLine drops the header's line break.
                                text = $"{headertext}\r\n{sr.ReadToEnd()}";
                                for (int i = 0; i < rowtext.Length; i++) {
                                    cbbRowTranslate.Items.Add(i);
                                }
                                if (cbbRowTranslate.Items.Count > 1) {
                                    cbbType.SelectedIndex = 2;
                                } else {
                                    cbbType.SelectedIndex = 1;
                                }
                            }));
                        }
                    }
                    // Every ';' anywhere in the text, including inside quotes, becomes ','. For
                    // example, "a;b" becomes "a,b".
                    for (int i = 0; i < listReplace.Count; i++) {
                        text = text.Replace(listReplace[i], ",");
                    }
                    // FileMode.Create overwrites the previous temp file, which Type2 then parses.
                    using (FileStream fileStream = new FileStream(localTempFileText, FileMode.Create, FileAccess.Write)) {
                        using (var streamWriter = new StreamWriter(fileStream)) {
                            streamWriter.Write(text);
                        }
                    }

                    // The source pane shows the normalized text, so Export File writes the commas
                    // back to the source file.
                    this.Invoke(new Action(() => { txtOriginalText.Text = text; }));
                }) {
                    IsBackground = true
                };
                inputFile.Start();
                // Focus moves at once, while the worker may still be reading.
                btnTranslate.Focus();
            } else {
                MessageBox.Show("Chọn địa chỉ của File đi Bro!", "Lỗi!", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                txtLocalText.Focus();
            }
        }

        /// <summary>
        /// Overwrites the chosen source file, which FileMode.Create truncates, with the source pane
        /// as it stands, including the ';' to ',' normalization and any hand edits. The file must
        /// still exist and the pane must not be empty.
        /// </summary>
        private void btnExportEditFile_Click(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(txtLocalText.Text) && File.Exists(txtLocalText.Text) && !string.IsNullOrEmpty(txtOriginalText.Text)) {
                using (FileStream fs = new FileStream(txtLocalText.Text, FileMode.Create, FileAccess.Write)) {
                    using (StreamWriter sr = new StreamWriter(fs)) {
                        sr.Write(txtOriginalText.Text);
                    }
                }
                MessageBox.Show($"Export Thành Công !", "Thành Công !", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                MessageBox.Show("Kiểm tra lại đi Bro!", "Lỗi!", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Prose mode (index 0) may run on an empty pane, and the other modes need text. The
        /// selected language items are interpolated into the query as they are, and a null
        /// selection becomes an empty code.
        /// </summary>
        private void btnTranslate_Click(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(txtOriginalText.Text) || cbbType.SelectedIndex == 0) {
                // Every mode appends with +=, so the output pane is cleared first.
                txtTranslateText.Text = string.Empty;
                object languageCurrent = cbbLanguageCurren.SelectedItem;
                object languagNeedTranslation = cbbLanguageNeedTranslation.SelectedItem;
                if (cbbType.SelectedIndex == 0) {
                    TypeBasic(languageCurrent, languagNeedTranslation);
                } else if (cbbType.SelectedIndex == 1) {
                    Type1(languageCurrent, languagNeedTranslation);
                } else if (cbbType.SelectedIndex == 2) {
                    Type2(languageCurrent, languagNeedTranslation);
                }
            } else {
                MessageBox.Show("File text trống kìa !", "Lỗi !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Loại 0
        /// </summary>
        private void TypeBasic(object languageCurrent, object languageTranslate) {
            // Prose mode: each piece is translated and appended as soon as it returns, so the
            // output grows while the worker runs.
            BlockForm();
            Thread translate = new Thread(() => {
                try {
                    // Splits the prose at '.', '!' and '?', and appends after each translated piece
                    // the mark that ended it in the source. The last piece had no mark and gets none.
                    string source = txtOriginalText.Text;
                    string[] texts = source.Split(new char[] { '.', '!', '?' });
                    int end = 0;
                    for (int i = 0; i < texts.Length; i++) {
                        string result = "";
                        // end is the index just past the current piece, so source[end - 1] is the
                        // mark that ended it. For "Hi. Bye!" the pieces are "Hi", " Bye" and "",
                        // end takes 3, 8 and 9, and the marks are '.', '!' and none, because 9
                        // exceeds the length of 8.
                        end += texts[i].Length + 1;
                        string mark = end <= source.Length ? source[end - 1].ToString() : "";
                        // A piece over 240 characters is translated in comma-separated chunks, joined
                        // again with ','.
                        if (texts[i].Length > 240) {
                            string[] temps = texts[i].Split(',');
                            for (int j = 0; j < temps.Length; j++) {
                                result += Translate(languageCurrent, languageTranslate, temps[j], "") + (j < temps.Length - 1 ? "," : mark);
                            }
                        } else {
                            // All line breaks inside a piece are removed and one "\r\n" is put
                            // before its translation, so several breaks in one piece collapse into
                            // one at its start.
                            if (texts[i].IndexOf("\r\n") != -1) {
                                texts[i] = texts[i].Replace("\r\n", "");
                                result = "\r\n" + Translate(languageCurrent, languageTranslate, texts[i], "") + mark;
                            } else {
                                result = Translate(languageCurrent, languageTranslate, texts[i], "") + mark;
                            }

                        }
                        this.Invoke(new Action(() => {
                            txtTranslateText.Text += result;
                        }));
                    }
                } catch (Exception) {
                    MessageBox.Show("Kiểm tra lại các dòng xem có bị sai hay không", "Lỗi !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Runs after both the success path and the error path, so the controls are always
                // enabled again.
                NotBlockForm();
            }) {
                IsBackground = true
            };
            translate.Start();
        }

        /// <summary>
        /// Condition mode: a line without the condition text is copied unchanged. A line that has
        /// it loses every occurrence, is translated, and gets the condition put back once in front.
        /// For example, with the condition "msg=", the line "msg=Hello" becomes "msg=" followed by
        /// the translation of "Hello". Every output line ends with "\r\n", so the output ends with
        /// a trailing break.
        /// </summary>
        private void Type1(object languageCurrent, object languageTranslate) {
            if (!string.IsNullOrEmpty(txtCondition.Text)) {
                BlockForm();
                Thread translate = new Thread(() => {
                    try {
                        for (int i = 0; i < txtOriginalText.Lines.Length; i++) {
                            if (txtOriginalText.Lines[i].IndexOf(txtCondition.Text) == -1) {
                                this.Invoke(new Action(() => {
                                    // The loop variable i is captured, and Invoke blocks until the
                                    // append has run, so the line read here is still the current
                                    // one.
                                    txtTranslateText.Text += txtOriginalText.Lines[i] + "\r\n";
                                }));
                            } else {
                                string temp = Translate(languageCurrent, languageTranslate, txtOriginalText.Lines[i].Replace(txtCondition.Text, ""), txtCondition.Text) + "\r\n";
                                this.Invoke(new Action(() => {
                                    txtTranslateText.Text += temp;
                                }));
                            }
                        }
                    } catch (Exception) {
                        MessageBox.Show("Kiểm tra lại các dòng xem có bị sai hay không", "Lỗi !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    NotBlockForm();
                }) {
                    IsBackground = true
                };
                translate.Start();
            } else {
                MessageBox.Show("Thiếu điều kiện rồi bro !", "Lỗi !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtCondition.Focus();
            }

        }

        /// <summary>
        /// Dịch C sv
        /// </summary>
        private void Type2(object languageCurrent, object languageTranslate) {
            // The column index is read on the UI thread before the worker starts.
            int indexRowTranslate = cbbRowTranslate.SelectedIndex;
            if (indexRowTranslate != -1) {
                BlockForm();
                // The temp file is parsed with CsvTextFieldParser, which splits on commas and
                // honours quoted fields. The header row is parsed as data too, so its cell in the
                // chosen column is translated as well. Each row is rebuilt with only that column
                // replaced.
                Thread translate = new Thread(() => {
                    try {
                        using (CsvTextFieldParser parser = new CsvTextFieldParser(localTempFileText)) {
                            while (!parser.EndOfData) {
                                string[] fields = parser.ReadFields();
                                fields[indexRowTranslate] = Translate(languageCurrent, languageTranslate, fields[indexRowTranslate], "");
                                // Each field is written quoted, followed by a comma, and the last
                                // one by the line break.
                                for (int i = 0; i < fields.Length; i++) {
                                    this.Invoke(new Action(() => {
                                        txtTranslateText.Text += $"\"{fields[i]}\"" + (i < fields.Length - 1 ? "," : "\r\n");
                                    }));
                                }
                            }
                        }
                        // Reached only after every row has succeeded. A row shorter than the
                        // chosen index throws, so it jumps to the catch and leaves the temp file
                        // in place.
                        File.Delete(localTempFileText);
                    } catch (Exception) {
                        MessageBox.Show("Kiểm tra lại các dòng xem có bị sai hay không", "Lỗi !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    NotBlockForm();
                }) {
                    IsBackground = true
                };
                translate.Start();
            } else {
                MessageBox.Show("Chọn cột để dịch và lưu đi Bro !", "Lỗi !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtCondition.Focus();
            }
        }

        /// <summary>
        /// Masks exception terms, calls the endpoint and restores the terms. For example, if
        /// listException[3] is "Foo", each "Foo" is sent as "1000003" and the restore loop turns it
        /// back. Text under 200 characters goes in one request. Longer text is sent one line per
        /// request. Condition is put in front of the result, and any remaining '|' is removed.
        /// </summary>
        private string Translate(object languageCurren, object languageNeedTranslation, string text, string Condition) {
            WebClient webClient = new WebClient {
                Encoding = Encoding.UTF8
            };
            string result = "";
            int indexTranslate = 1;
            #region Check Exception
            for (int i = 0; i < listException.Count; i++) {
                if (text.IndexOf(listException[i]) != -1) {
                    text = text.Replace(listException[i], $"{1000000 + i}");
                }
            }
            #endregion Check Exception
            // The text is wrapped in '|' markers, with outer quotes when it has none, and the
            // response is split on '|'. Element 1, between the first two bars, is taken as the
            // translation.
            if (text.Length < 200) {
                if (text.IndexOf("\"") == -1) {
                    text = $"\"|{text}|\"";
                } else {
                    text = $"|{text}|";
                }
                string url = $"{urlTranslate}?client=gtx&sl={languageCurren}&tl={ languageNeedTranslation}&dt=t&q={Uri.EscapeDataString(text)}";
                // The text is URL-encoded, so '&', '#' and '+' reach the endpoint as text. A raw
                // '|' in the input still adds extra split points, so element 1 would then hold
                // only part of the translation.
                result = webClient.DownloadString(url).Split('|')[indexTranslate];
                // Every backslash in the extracted piece is removed.
                result = result.Replace(@"\", "");
            } else {
                // Longer text is split at '\r' and each line is stripped of '\n' and sent quoted
                // and barred. The translations are joined with "\r\n", so two lines cost two
                // requests.
                string[] texts = text.Split('\r');
                for (int i = 0; i < texts.Length; i++) {
                    texts[i] = texts[i].Replace("\n", "");
                    string url = $"{urlTranslate}?client=gtx&sl={languageCurren}&tl={ languageNeedTranslation}&dt=t&q={Uri.EscapeDataString($"\"|{texts[i]}|\"")}";
                    string textToTranslation = webClient.DownloadString(url).Split('|')[indexTranslate].Replace(@"\", "");
                    result += textToTranslation;
                    if (i != texts.Length - 1)
                        result += "\r\n";
                }
            }
            #region Check Exception
            // Restores each placeholder to its term, using the same index order as the masking
            // loop.
            for (int i = 0; i < listException.Count; i++) {
                result = result.Replace($"{1000000 + i}", listException[i]);
            }
            #endregion Check Exception
            return Condition + result.Replace("|", "");
        }

        /// <summary>
        /// Goes through Invoke so a worker can call it. It undoes BlockForm, and each mode pairs
        /// them around its worker.
        /// </summary>
        private void NotBlockForm() {
            this.Invoke(new Action(() => {
                pnlMenu.Enabled = true;
                pnlType1.Enabled = true;
                pnlType2.Enabled = true;
                txtOriginalText.ReadOnly = false;
                txtTranslateText.ReadOnly = false;
            }));
        }

        /// <summary>
        /// Disables the menu and both option panels and makes the panes read-only while a worker
        /// appends to the output pane, which stops a second run or edits during translation.
        /// </summary>
        private void BlockForm() {
            this.Invoke(new Action(() => {
                pnlMenu.Enabled = false;
                pnlType1.Enabled = false;
                pnlType2.Enabled = false;
                txtOriginalText.ReadOnly = true;
                txtTranslateText.ReadOnly = true;
            }));
        }

        /// <summary>
        /// Both option panels are hidden, then at most one is shown. Index 0 (prose) turns on word
        /// wrap and widens the path box to 611, because it has no option panel. Index 1 shows the
        /// condition panel. Index 2 moves the CSV panel to the condition panel's place. The loops
        /// index textBoxes by the panel index, so the two lists must have the same count.
        /// </summary>
        private void cbbType_SelectedIndexChanged(object sender, EventArgs e) {
            List<Panel> listPanels = new List<Panel> {
                pnlType1,
                pnlType2
            };
            List<TextBox> textBoxes = new List<TextBox>() {
                txtOriginalText,
                txtTranslateText
            };
            if (cbbType.SelectedIndex == 0) {
                for (int i = 0; i < listPanels.Count; i++) {
                    listPanels[i].Visible = false;
                    textBoxes[i].WordWrap = true;
                    txtLocalText.Size = new Size(611, 20);
                }
            } else if (cbbType.SelectedIndex == 1) {
                for (int i = 0; i < listPanels.Count; i++) {
                    listPanels[i].Visible = false;
                    textBoxes[i].WordWrap = false;
                }
                pnlType1.Visible = true;
                txtLocalText.Size = new Size(372, 20);
            } else if (cbbType.SelectedIndex == 2) {
                for (int i = 0; i < listPanels.Count; i++) {
                    listPanels[i].Visible = false;
                    textBoxes[i].WordWrap = false;
                }
                pnlType2.Visible = true;
                pnlType2.Location = pnlType1.Location;
                txtLocalText.Size = new Size(372, 20);
            }

        }

        /// <summary>
        /// Clicking the path box opens a file picker limited to .txt, .json and .csv files.
        /// Cancelling leaves the path as it was, and focus moves to the import button.
        /// </summary>
        private void txtLocalText_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "|*.txt; *.json; *.csv" }) {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    txtLocalText.Text = Path.GetFullPath(dialog.FileName);
                }
            }
            btnInputFile.Focus();
        }

        /// <summary>
        /// Creates Exception.txt if it is missing. The typed term is added only if it is not empty
        /// and has no exact, case-sensitive match in listException. It is then appended to the
        /// file, the combo box and the list, and the box is cleared.
        /// </summary>
        private void btnAddEx_Click(object sender, EventArgs e) {
            if (!File.Exists(localException)) {
                using (File.CreateText(localException)) { }
            }
            bool isNotException = !string.IsNullOrEmpty(cbbException.Text);
            for (int i = 0; i < listException.Count; i++) {
                if (cbbException.Text == listException[i]) {
                    isNotException = false;
                    break;
                }
            }
            if (isNotException) {
                using (FileStream fs = new FileStream(localException, FileMode.Append, FileAccess.Write)) {
                    using (StreamWriter sw = new StreamWriter(fs)) {
                        sw.WriteLine(cbbException.Text);
                        cbbException.Items.Add(cbbException.Text);
                        listException.Add(cbbException.Text);
                        cbbException.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected item if there is one. listException is then rebuilt from the combo
        /// box, one entry per item, which drops the duplicates left by the loaders. The file is
        /// rewritten from that list, even when nothing was selected.
        /// </summary>
        private void btnRemoveEx_Click(object sender, EventArgs e) {
            if (!(cbbException.SelectedIndex < 0)) {
                cbbException.Items.RemoveAt(cbbException.SelectedIndex);
            }
            cbbException.Text = string.Empty;
            listException.Clear();
            for (int i = 0; i < cbbException.Items.Count; i++) {
                listException.Add(cbbException.Items[i].ToString());
            }
            using (FileStream fs = new FileStream(localException, FileMode.Create, FileAccess.Write)) {
                using (StreamWriter sw = new StreamWriter(fs)) {
                    for (int i = 0; i < listException.Count; i++) {
                        sw.WriteLine(listException[i]);
                    }
                }
            }

        }

        private void btnExport_Click(object sender, EventArgs e) {
            // Only a file chosen in the save dialog is written; cancelling it writes nothing.
            string path;
            using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "|*.txt; *.json; *.csv" }) {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    path = Path.GetFullPath(dialog.FileName);
                } else {
                    return;
                }
            }
            // FileMode.Create overwrites any existing file with the output pane.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write)) {
                using (StreamWriter sw = new StreamWriter(fs)) {
                    sw.Write(txtTranslateText.Text);
                }
            }
        }

        /// <summary>
        /// The counter shows the number of lines in the source pane, and an empty pane gives 0.
        /// </summary>
        private void txtOriginalText_TextChanged(object sender, EventArgs e) {
            lbLineCurrent.Text = txtOriginalText.Lines.Length.ToString();
        }

        /// <summary>
        /// The counter shows the number of lines in the output pane, and it updates on each append
        /// during translation.
        /// </summary>
        private void txtTranslateText_TextChanged(object sender, EventArgs e) {
            lbTextTranslate.Text = txtTranslateText.Lines.Length.ToString();
        }

        /// <summary>
        /// Shows README.txt in the source pane, replacing what it held, and does nothing if the
        /// file is missing.
        /// </summary>
        private void btnReadme_Click(object sender, EventArgs e) {
            if (File.Exists(localReadme)) {
                using (FileStream fs = new FileStream(localReadme, FileMode.Open, FileAccess.Read)) {
                    using (StreamReader sr = new StreamReader(fs)) {
                        txtOriginalText.Text = sr.ReadToEnd();
                    }
                }
            }
        }
    }
}
