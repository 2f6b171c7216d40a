using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ChordAnalizer;
using System.Net;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Constructor Form 1.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
          
        }

        /// <summary>
        /// Saat user mengklik tombol btnSearch() :
        /// cari semua lagu di ultimate-guitar berdasarkan judul, atau artis bila kategori Artist dipilih.
        /// Semua lagu akan dimasukkan ke dalam List (array dinamik).
        /// Kemudian dilakukan iterasi sebanyak jumlah elemen List, dimasukkan ke listBox.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            listBoxSearch.Items.Clear();

            ChordAnalizerComponent CA = new ChordAnalizerComponent();

            List<String> urlSearchResultList;

            if (cmbCategory.Text == "Artist")
                urlSearchResultList = CA.getURLbyArtist(txtInput.Text);
            else
                urlSearchResultList = CA.getURLbyTitle(txtInput.Text);

            for (int i = 0; i < urlSearchResultList.Count; i++)
            {
                // Items are added as strings, which the selection handler's "as String" cast
                // relies on.
                listBoxSearch.Items.Add(urlSearchResultList[i]);
            }
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ketika user mengklik salah satu Item di listBox:
        /// Buka url dari item tersebut di ultimate-guitar, parse lirik dan chordnya.
        /// Simpan dalam variabel List of Tuple (string lirik, bool apakah substring adalah chord?).
        /// Lakukan iterasi terhadap list tersebut.
        /// Bagian Lirik (ditandai dengan bool = false) akan ditampilkan di rtbLyric.
        /// Bagian Chord (ditandai dengan bool = true) juga ditampilkan di richTextBox1.
        /// </summary>
        public void listBoxSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tampilkan lirik dan chord sesuai lagu yg dipilih di listBox
            rtbLyric.Text = "";

            var selected = listBoxSearch.SelectedItem as String;
            // Null when nothing is selected, which also happens while a new search clears the
            // list.
            if (selected == null)
                return;

            ChordAnalizerComponent CA = new ChordAnalizerComponent();

            String[] separatingStrings = { "~" };
            // Items are split on "~" and the third field is passed on; an item with fewer than
            // two "~", such as a search's failure message, has no song to show.
            String[] parsedString = selected.Split(separatingStrings, System.StringSplitOptions.None);
            if (parsedString.Length < 3)
                return;
            CA.getLyricAndChord(parsedString[2]);

            // getLyricAndChord fills the static listStringHasil, so the list is read only after
            // that call.
            int count = ChordAnalizerComponent.listStringHasil.Count;
            richTextBox1.Text = string.Empty;
            for (int i = 0; i < count; i++)
            {
                // Every piece, lyric or chord, goes into rtbLyric HTML-decoded; chords are also
                // listed undecoded in richTextBox1, one per line.
                rtbLyric.AppendText(WebUtility.HtmlDecode(ChordAnalizerComponent.listStringHasil[i].Item1));
                if (ChordAnalizerComponent.listStringHasil[i].Item2)
                    richTextBox1.AppendText(ChordAnalizerComponent.listStringHasil[i].Item1 + "\n");
            }
        }

        /// <summary>
        /// Cetak lirik dan chord di rtbLyric.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();
            System.Windows.Forms.PrintDialog printDialog1 = new PrintDialog();
            System.Windows.Forms.PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();

            printPreviewDialog1.Document = printDocument1;
            printDialog1.Document = printDocument1;
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(doc_PrintPage);

            DialogResult result = printPreviewDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The print dialog opens only if the preview returns OK.
                result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            printDocument1.Dispose();
            printDialog1.Dispose();
            printPreviewDialog1.Dispose();
        }

        /// <summary>
        /// Where the next page starts in rtbLyric's text; back to 0 once the last page is drawn.
        /// </summary>
        private int printPosition = 0;

        private void doc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int xPosition = 10;
            int yPosition = 0;

            for (int count = printPosition; count < rtbLyric.Text.Length; )
            {
                if (rtbLyric.Text[count] == '\n')
                {
                    count++;
                    yPosition += 20;
                    xPosition = 10;
                    // A line that would pass the page's bottom starts the next page.
                    if (yPosition + 20 > e.PageBounds.Height)
                    {
                        printPosition = count;
                        e.HasMorePages = true;
                        return;
                    }
                }
                else if (rtbLyric.Text[count] == '\r')
                {
                    // '\r' is skipped so a "\r\n" break moves down only one 20 px line.
                    count++;
                    continue;
                }
                else
                {
                    // Each character is selected to read its own font and colour, so printing
                    // keeps rtbLyric's formatting; this also moves the box's selection.
                    rtbLyric.Select(count, 1);
                    using (SolidBrush brush = new SolidBrush(rtbLyric.SelectionColor))
                        e.Graphics.DrawString(rtbLyric.SelectedText, rtbLyric.SelectionFont,
                        brush, new PointF(xPosition, yPosition));
                    // Characters advance a fixed 8 px whatever the font width.
                    xPosition += 8;
                    count++;
                }
            }
            printPosition = 0;
        }

        /// <summary>
        /// Mencari gambar dari input chord, munculkan di pictureBox.
        /// </summary>
        private void btnSearchChord_Click(object sender, EventArgs e)
        {
            ChordAnalizerComponent CA = new ChordAnalizerComponent();

            pictureBoxChord.ImageLocation = CA.getChordOnly(txtChord.Text);
            this.pictureBoxChord.Show();
        }

        /// <summary>
        /// Tranpose chord untuk chord tertentu dengan berbagai half step.
        /// transpose chord per 1 half step, diulang sebanyak jumlah half step yang diminta.
        /// </summary>
        private void btnTranspose_Click(object sender, EventArgs e)
        {
            ChordAnalizerComponent CA = new ChordAnalizerComponent();

            String requestedChordName = txtBoxChordTranspose.Text;

            // Non-numeric input leaves the result as it was. Zero or a negative value runs no
            // steps and shows the chord unchanged; for 3, transpose runs three times.
            int halfStep;
            if (!int.TryParse(txtBoxTmp.Text, out halfStep))
                return;
            for (int i = 0; i < halfStep; i++)
            {
                requestedChordName = CA.transpose(requestedChordName);
            }

            lblResult.Text = requestedChordName;
        }

        
    }
}
