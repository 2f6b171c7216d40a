namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtInput = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.rtbLyric = new System.Windows.Forms.RichTextBox();
            this.listBoxSearch = new System.Windows.Forms.ListBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.lblKategori = new System.Windows.Forms.Label();
            this.lblSearchSongResult = new System.Windows.Forms.Label();
            this.lblLyricChord = new System.Windows.Forms.Label();
            this.lblChordText = new System.Windows.Forms.Label();
            this.pictureBoxChord = new System.Windows.Forms.PictureBox();
            this.lblInputChord = new System.Windows.Forms.Label();
            this.txtChord = new System.Windows.Forms.TextBox();
            this.btnSearchChord = new System.Windows.Forms.Button();
            this.lblChordSearchResults = new System.Windows.Forms.Label();
            this.lblHalfStep = new System.Windows.Forms.Label();
            this.txtBoxChordTranspose = new System.Windows.Forms.TextBox();
            this.btnTranspose = new System.Windows.Forms.Button();
            this.lblTransposeResult = new System.Windows.Forms.Label();
            this.txtBoxTmp = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChord)).BeginInit();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(106, 44);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(205, 20);
            this.txtInput.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(14, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Cari Lagu";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Items.AddRange(new object[] {
            "Title",
            "Artist"});
            this.cmbCategory.Location = new System.Drawing.Point(106, 17);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(168, 21);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.Text = "--- Pilih kategori (Title/Artist) ---";
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(14, 509);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Cetak";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // rtbLyric
            // 
            this.rtbLyric.Location = new System.Drawing.Point(390, 127);
            this.rtbLyric.Name = "rtbLyric";
            this.rtbLyric.Size = new System.Drawing.Size(310, 314);
            this.rtbLyric.TabIndex = 6;
            this.rtbLyric.Text = "";
            // 
            // listBoxSearch
            // 
            this.listBoxSearch.FormattingEnabled = true;
            this.listBoxSearch.Location = new System.Drawing.Point(14, 125);
            this.listBoxSearch.Name = "listBoxSearch";
            this.listBoxSearch.Size = new System.Drawing.Size(370, 316);
            this.listBoxSearch.TabIndex = 8;
            this.listBoxSearch.SelectedIndexChanged += new System.EventHandler(this.listBoxSearch_SelectedIndexChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(706, 127);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(133, 314);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // lblInput
            // 
            this.lblInput.AutoSize = true;
            this.lblInput.Location = new System.Drawing.Point(13, 47);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(83, 13);
            this.lblInput.TabIndex = 10;
            this.lblInput.Text = "Masukkan input";
            // 
            // lblKategori
            // 
            this.lblKategori.AutoSize = true;
            this.lblKategori.Location = new System.Drawing.Point(11, 20);
            this.lblKategori.Name = "lblKategori";
            this.lblKategori.Size = new System.Drawing.Size(67, 13);
            this.lblKategori.TabIndex = 11;
            this.lblKategori.Text = "Pilih kategori";
            // 
            // lblSearchSongResult
            // 
            this.lblSearchSongResult.AutoSize = true;
            this.lblSearchSongResult.Location = new System.Drawing.Point(14, 106);
            this.lblSearchSongResult.Name = "lblSearchSongResult";
            this.lblSearchSongResult.Size = new System.Drawing.Size(108, 13);
            this.lblSearchSongResult.TabIndex = 12;
            this.lblSearchSongResult.Text = "Hasil Pencarian Lagu";
            // 
            // lblLyricChord
            // 
            this.lblLyricChord.AutoSize = true;
            this.lblLyricChord.Location = new System.Drawing.Point(391, 106);
            this.lblLyricChord.Name = "lblLyricChord";
            this.lblLyricChord.Size = new System.Drawing.Size(222, 13);
            this.lblLyricChord.TabIndex = 13;
            this.lblLyricChord.Text = "Lirik dan Chord berdasarkan Lagu yang dipilih";
            // 
            // lblChordText
            // 
            this.lblChordText.AutoSize = true;
            this.lblChordText.Location = new System.Drawing.Point(706, 106);
            this.lblChordText.Name = "lblChordText";
            this.lblChordText.Size = new System.Drawing.Size(114, 13);
            this.lblChordText.TabIndex = 14;
            this.lblChordText.Text = "Chord yang digunakan";
            // 
            // pictureBoxChord
            // 
            this.pictureBoxChord.Location = new System.Drawing.Point(846, 127);
            this.pictureBoxChord.Name = "pictureBoxChord";
            this.pictureBoxChord.Size = new System.Drawing.Size(232, 314);
            this.pictureBoxChord.TabIndex = 15;
            this.pictureBoxChord.TabStop = false;
            // 
            // lblInputChord
            // 
            this.lblInputChord.AutoSize = true;
            this.lblInputChord.Location = new System.Drawing.Point(846, 20);
            this.lblInputChord.Name = "lblInputChord";
            this.lblInputChord.Size = new System.Drawing.Size(89, 13);
            this.lblInputChord.TabIndex = 16;
            this.lblInputChord.Text = "Chord yang dicari";
            // 
            // txtChord
            // 
            this.txtChord.Location = new System.Drawing.Point(942, 17);
            this.txtChord.Name = "txtChord";
            this.txtChord.Size = new System.Drawing.Size(136, 20);
            this.txtChord.TabIndex = 17;
            // 
            // btnSearchChord
            // 
            this.btnSearchChord.Location = new System.Drawing.Point(846, 44);
            this.btnSearchChord.Name = "btnSearchChord";
            this.btnSearchChord.Size = new System.Drawing.Size(75, 23);
            this.btnSearchChord.TabIndex = 18;
            this.btnSearchChord.Text = "Cari Chord";
            this.btnSearchChord.UseVisualStyleBackColor = true;
            this.btnSearchChord.Click += new System.EventHandler(this.btnSearchChord_Click);
            // 
            // lblChordSearchResults
            // 
            this.lblChordSearchResults.AutoSize = true;
            this.lblChordSearchResults.Location = new System.Drawing.Point(846, 106);
            this.lblChordSearchResults.Name = "lblChordSearchResults";
            this.lblChordSearchResults.Size = new System.Drawing.Size(112, 13);
            this.lblChordSearchResults.TabIndex = 19;
            this.lblChordSearchResults.Text = "Hasil Pencarian Chord";
            // 
            // lblHalfStep
            // 
            this.lblHalfStep.AutoSize = true;
            this.lblHalfStep.Location = new System.Drawing.Point(394, 453);
            this.lblHalfStep.Name = "lblHalfStep";
            this.lblHalfStep.Size = new System.Drawing.Size(51, 13);
            this.lblHalfStep.TabIndex = 20;
            this.lblHalfStep.Text = "Half Step";
            // 
            // txtBoxChordTranspose
            // 
            this.txtBoxChordTranspose.Location = new System.Drawing.Point(451, 451);
            this.txtBoxChordTranspose.Name = "txtBoxChordTranspose";
            this.txtBoxChordTranspose.Size = new System.Drawing.Size(100, 20);
            this.txtBoxChordTranspose.TabIndex = 21;
            // 
            // btnTranspose
            // 
            this.btnTranspose.Location = new System.Drawing.Point(625, 448);
            this.btnTranspose.Name = "btnTranspose";
            this.btnTranspose.Size = new System.Drawing.Size(75, 23);
            this.btnTranspose.TabIndex = 22;
            this.btnTranspose.Text = "Transpose";
            this.btnTranspose.UseVisualStyleBackColor = true;
            this.btnTranspose.Click += new System.EventHandler(this.btnTranspose_Click);
            // 
            // lblTransposeResult
            // 
            this.lblTransposeResult.AutoSize = true;
            this.lblTransposeResult.Location = new System.Drawing.Point(557, 454);
            this.lblTransposeResult.Name = "lblTransposeResult";
            this.lblTransposeResult.Size = new System.Drawing.Size(16, 13);
            this.lblTransposeResult.TabIndex = 23;
            this.lblTransposeResult.Text = "   ";
            // 
            // txtBoxTmp
            // 
            this.txtBoxTmp.Location = new System.Drawing.Point(451, 478);
            this.txtBoxTmp.Name = "txtBoxTmp";
            this.txtBoxTmp.Size = new System.Drawing.Size(100, 20);
            this.txtBoxTmp.TabIndex = 24;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(560, 484);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(77, 13);
            this.lblResult.TabIndex = 25;
            this.lblResult.Text = "hasil transpose";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 544);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtBoxTmp);
            this.Controls.Add(this.lblTransposeResult);
            this.Controls.Add(this.btnTranspose);
            this.Controls.Add(this.txtBoxChordTranspose);
            this.Controls.Add(this.lblHalfStep);
            this.Controls.Add(this.lblChordSearchResults);
            this.Controls.Add(this.btnSearchChord);
            this.Controls.Add(this.txtChord);
            this.Controls.Add(this.lblInputChord);
            this.Controls.Add(this.pictureBoxChord);
            this.Controls.Add(this.lblChordText);
            this.Controls.Add(this.lblLyricChord);
            this.Controls.Add(this.lblSearchSongResult);
            this.Controls.Add(this.lblKategori);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.listBoxSearch);
            this.Controls.Add(this.rtbLyric);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtInput);
            this.Name = "Form1";
            this.Text = "App untuk ChordAnalizer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChord)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.RichTextBox rtbLyric;
        private System.Windows.Forms.ListBox listBoxSearch;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblKategori;
        private System.Windows.Forms.Label lblSearchSongResult;
        private System.Windows.Forms.Label lblLyricChord;
        private System.Windows.Forms.Label lblChordText;
        private System.Windows.Forms.PictureBox pictureBoxChord;
        private System.Windows.Forms.Label lblInputChord;
        private System.Windows.Forms.TextBox txtChord;
        private System.Windows.Forms.Button btnSearchChord;
        private System.Windows.Forms.Label lblChordSearchResults;
        private System.Windows.Forms.Label lblHalfStep;
        private System.Windows.Forms.TextBox txtBoxChordTranspose;
        private System.Windows.Forms.Button btnTranspose;
        private System.Windows.Forms.Label lblTransposeResult;
        private System.Windows.Forms.TextBox txtBoxTmp;
        private System.Windows.Forms.Label lblResult;
    }
}
