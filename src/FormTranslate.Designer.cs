using System;
using System.Windows.Forms;

namespace ToolTranslated {
    partial class FormTranslate {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTranslate));
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbLanguageNeedTranslation = new System.Windows.Forms.ComboBox();
            this.cbbLanguageCurren = new System.Windows.Forms.ComboBox();
            this.btnTranslate = new System.Windows.Forms.Button();
            this.btnRemoveEx = new System.Windows.Forms.Button();
            this.btnAddEx = new System.Windows.Forms.Button();
            this.cbbException = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbType = new System.Windows.Forms.ComboBox();
            this.btnInputFile = new System.Windows.Forms.Button();
            this.txtLocalText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCondition = new System.Windows.Forms.TextBox();
            this.pnlType1 = new System.Windows.Forms.Panel();
            this.pnlText = new System.Windows.Forms.Panel();
            this.lbTextTranslate = new System.Windows.Forms.Label();
            this.lbLineCurrent = new System.Windows.Forms.Label();
            this.txtTranslateText = new System.Windows.Forms.TextBox();
            this.txtOriginalText = new System.Windows.Forms.TextBox();
            this.pnlType2 = new System.Windows.Forms.Panel();
            this.btnExportEditFile = new System.Windows.Forms.Button();
            this.cbbRowTranslate = new System.Windows.Forms.ComboBox();
            this.btnReadme = new System.Windows.Forms.Button();
            this.pnlMenu.SuspendLayout();
            this.pnlType1.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.pnlType2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.btnReadme);
            this.pnlMenu.Controls.Add(this.btnExport);
            this.pnlMenu.Controls.Add(this.label3);
            this.pnlMenu.Controls.Add(this.cbbLanguageNeedTranslation);
            this.pnlMenu.Controls.Add(this.cbbLanguageCurren);
            this.pnlMenu.Controls.Add(this.btnTranslate);
            this.pnlMenu.Controls.Add(this.btnRemoveEx);
            this.pnlMenu.Controls.Add(this.btnAddEx);
            this.pnlMenu.Controls.Add(this.cbbException);
            this.pnlMenu.Controls.Add(this.label2);
            this.pnlMenu.Controls.Add(this.cbbType);
            this.pnlMenu.Controls.Add(this.btnInputFile);
            this.pnlMenu.Controls.Add(this.txtLocalText);
            this.pnlMenu.Location = new System.Drawing.Point(13, 12);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1240, 50);
            this.pnlMenu.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1133, 1);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(104, 46);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(946, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "->";
            // 
            // cbbLanguageNeedTranslation
            // 
            this.cbbLanguageNeedTranslation.FormattingEnabled = true;
            this.cbbLanguageNeedTranslation.Location = new System.Drawing.Point(968, 26);
            this.cbbLanguageNeedTranslation.Name = "cbbLanguageNeedTranslation";
            this.cbbLanguageNeedTranslation.Size = new System.Drawing.Size(75, 21);
            this.cbbLanguageNeedTranslation.TabIndex = 6;
            // 
            // cbbLanguageCurren
            // 
            this.cbbLanguageCurren.FormattingEnabled = true;
            this.cbbLanguageCurren.Location = new System.Drawing.Point(865, 26);
            this.cbbLanguageCurren.Name = "cbbLanguageCurren";
            this.cbbLanguageCurren.Size = new System.Drawing.Size(75, 21);
            this.cbbLanguageCurren.TabIndex = 5;
            // 
            // btnTranslate
            // 
            this.btnTranslate.Location = new System.Drawing.Point(864, 1);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(178, 23);
            this.btnTranslate.TabIndex = 11;
            this.btnTranslate.Text = "Translate";
            this.btnTranslate.UseVisualStyleBackColor = true;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
            // 
            // btnRemoveEx
            // 
            this.btnRemoveEx.Location = new System.Drawing.Point(783, 1);
            this.btnRemoveEx.Name = "btnRemoveEx";
            this.btnRemoveEx.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveEx.TabIndex = 10;
            this.btnRemoveEx.Text = "Xoá";
            this.btnRemoveEx.UseVisualStyleBackColor = true;
            this.btnRemoveEx.Click += new System.EventHandler(this.btnRemoveEx_Click);
            // 
            // btnAddEx
            // 
            this.btnAddEx.Location = new System.Drawing.Point(703, 1);
            this.btnAddEx.Name = "btnAddEx";
            this.btnAddEx.Size = new System.Drawing.Size(75, 23);
            this.btnAddEx.TabIndex = 9;
            this.btnAddEx.Text = "Thêm";
            this.btnAddEx.UseVisualStyleBackColor = true;
            this.btnAddEx.Click += new System.EventHandler(this.btnAddEx_Click);
            // 
            // cbbException
            // 
            this.cbbException.FormattingEnabled = true;
            this.cbbException.Location = new System.Drawing.Point(703, 26);
            this.cbbException.Name = "cbbException";
            this.cbbException.Size = new System.Drawing.Size(156, 21);
            this.cbbException.TabIndex = 4;
            this.cbbException.Text = "Ngoại Lệ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(617, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Loại Text Dịch";
            // 
            // cbbType
            // 
            this.cbbType.FormattingEnabled = true;
            this.cbbType.Location = new System.Drawing.Point(620, 26);
            this.cbbType.Name = "cbbType";
            this.cbbType.Size = new System.Drawing.Size(77, 21);
            this.cbbType.TabIndex = 3;
            this.cbbType.SelectedIndexChanged += new System.EventHandler(this.cbbType_SelectedIndexChanged);
            // 
            // btnInputFile
            // 
            this.btnInputFile.Location = new System.Drawing.Point(3, 1);
            this.btnInputFile.Name = "btnInputFile";
            this.btnInputFile.Size = new System.Drawing.Size(75, 23);
            this.btnInputFile.TabIndex = 6;
            this.btnInputFile.Text = "Input Text";
            this.btnInputFile.UseVisualStyleBackColor = true;
            this.btnInputFile.Click += new System.EventHandler(this.btnInputFile_Click);
            // 
            // txtLocalText
            // 
            this.txtLocalText.Location = new System.Drawing.Point(3, 27);
            this.txtLocalText.Name = "txtLocalText";
            this.txtLocalText.Size = new System.Drawing.Size(372, 20);
            this.txtLocalText.TabIndex = 1;
            this.txtLocalText.Text = "Địa chỉ lưu file text cần dịch";
            this.txtLocalText.Click += new System.EventHandler(this.txtLocalText_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Điều Kiện";
            // 
            // txtCondition
            // 
            this.txtCondition.Location = new System.Drawing.Point(0, 27);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(233, 20);
            this.txtCondition.TabIndex = 2;
            // 
            // pnlType1
            // 
            this.pnlType1.Controls.Add(this.label1);
            this.pnlType1.Controls.Add(this.txtCondition);
            this.pnlType1.Location = new System.Drawing.Point(394, 12);
            this.pnlType1.Name = "pnlType1";
            this.pnlType1.Size = new System.Drawing.Size(233, 50);
            this.pnlType1.TabIndex = 17;
            // 
            // pnlText
            // 
            this.pnlText.Controls.Add(this.lbTextTranslate);
            this.pnlText.Controls.Add(this.lbLineCurrent);
            this.pnlText.Controls.Add(this.txtTranslateText);
            this.pnlText.Controls.Add(this.txtOriginalText);
            this.pnlText.Location = new System.Drawing.Point(12, 69);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(1240, 600);
            this.pnlText.TabIndex = 18;
            // 
            // lbTextTranslate
            // 
            this.lbTextTranslate.AutoSize = true;
            this.lbTextTranslate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lbTextTranslate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTextTranslate.Location = new System.Drawing.Point(628, 587);
            this.lbTextTranslate.Name = "lbTextTranslate";
            this.lbTextTranslate.Size = new System.Drawing.Size(13, 13);
            this.lbTextTranslate.TabIndex = 7;
            this.lbTextTranslate.Text = "0";
            // 
            // lbLineCurrent
            // 
            this.lbLineCurrent.AutoSize = true;
            this.lbLineCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lbLineCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLineCurrent.Location = new System.Drawing.Point(3, 587);
            this.lbLineCurrent.Name = "lbLineCurrent";
            this.lbLineCurrent.Size = new System.Drawing.Size(13, 13);
            this.lbLineCurrent.TabIndex = 6;
            this.lbLineCurrent.Text = "0";
            // 
            // txtTranslateText
            // 
            this.txtTranslateText.Location = new System.Drawing.Point(625, 0);
            this.txtTranslateText.Multiline = true;
            this.txtTranslateText.Name = "txtTranslateText";
            this.txtTranslateText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTranslateText.Size = new System.Drawing.Size(615, 584);
            this.txtTranslateText.TabIndex = 5;
            this.txtTranslateText.TextChanged += new System.EventHandler(this.txtTranslateText_TextChanged);
            // 
            // txtOriginalText
            // 
            this.txtOriginalText.Location = new System.Drawing.Point(0, 0);
            this.txtOriginalText.Multiline = true;
            this.txtOriginalText.Name = "txtOriginalText";
            this.txtOriginalText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOriginalText.Size = new System.Drawing.Size(615, 584);
            this.txtOriginalText.TabIndex = 4;
            this.txtOriginalText.TextChanged += new System.EventHandler(this.txtOriginalText_TextChanged);
            // 
            // pnlType2
            // 
            this.pnlType2.Controls.Add(this.btnExportEditFile);
            this.pnlType2.Controls.Add(this.cbbRowTranslate);
            this.pnlType2.Location = new System.Drawing.Point(3, 72);
            this.pnlType2.Name = "pnlType2";
            this.pnlType2.Size = new System.Drawing.Size(233, 50);
            this.pnlType2.TabIndex = 6;
            // 
            // btnExportEditFile
            // 
            this.btnExportEditFile.Location = new System.Drawing.Point(3, 1);
            this.btnExportEditFile.Name = "btnExportEditFile";
            this.btnExportEditFile.Size = new System.Drawing.Size(227, 23);
            this.btnExportEditFile.TabIndex = 16;
            this.btnExportEditFile.Text = "Export File";
            this.btnExportEditFile.UseVisualStyleBackColor = true;
            this.btnExportEditFile.Click += new System.EventHandler(this.btnExportEditFile_Click);
            // 
            // cbbRowTranslate
            // 
            this.cbbRowTranslate.FormattingEnabled = true;
            this.cbbRowTranslate.Location = new System.Drawing.Point(0, 26);
            this.cbbRowTranslate.Name = "cbbRowTranslate";
            this.cbbRowTranslate.Size = new System.Drawing.Size(233, 21);
            this.cbbRowTranslate.TabIndex = 2;
            this.cbbRowTranslate.Text = "Cột Cần Dịch/Lưu";
            // 
            // btnReadme
            // 
            this.btnReadme.Location = new System.Drawing.Point(1046, 0);
            this.btnReadme.Name = "btnReadme";
            this.btnReadme.Size = new System.Drawing.Size(81, 47);
            this.btnReadme.TabIndex = 16;
            this.btnReadme.Text = "Hướng Dãn";
            this.btnReadme.UseVisualStyleBackColor = true;
            this.btnReadme.Click += new System.EventHandler(this.btnReadme_Click);
            // 
            // FormTranslate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.pnlType2);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.pnlType1);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1280, 720);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1280, 720);
            this.Name = "FormTranslate";
            this.Text = "Translate";
            this.Load += new System.EventHandler(this.FormTranslate_Load);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlType1.ResumeLayout(false);
            this.pnlType1.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            this.pnlType2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
