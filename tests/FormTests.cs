/*
 * Drives Form1 through its named controls in the test process: each test shows the form, sets
 * text, clicks buttons with PerformClick and asserts on what the form then displays. Tests run one
 * at a time because the print test finds its preview among Application.OpenForms, which every form
 * in the process shares.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    /// <summary>
    /// Searches the whole control tree and takes the first match; a missing name gives an empty
    /// array, so indexing it throws IndexOutOfRangeException.
    /// </summary>
    internal static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void TransposeShowsTheChordRaisedByTheHalfSteps()
    {
        using (var form = new Form1())
        {
            // PerformClick raises Click only when the button can be selected, which needs a
            // visible form, so each test shows the form first.
            form.Show();
            Find<TextBox>(form, "txtBoxChordTranspose").Text = "Am7";
            // Three half steps from A: A to A#, to B, to C, so Am7 becomes Cm7 with the m7 kept.
            Find<TextBox>(form, "txtBoxTmp").Text = "3";
            Find<Button>(form, "btnTranspose").PerformClick();
            Assert.Equal("Cm7", Find<Label>(form, "lblResult").Text);

            // With no step count the label still reads Cm7, so that click changes nothing shown.
            Find<TextBox>(form, "txtBoxTmp").Text = "";
            Find<Button>(form, "btnTranspose").PerformClick();
            Assert.Equal("Cm7", Find<Label>(form, "lblResult").Text);

            // A lowercase root is not recognized, and the label ends up empty.
            Find<TextBox>(form, "txtBoxChordTranspose").Text = "am";
            Find<TextBox>(form, "txtBoxTmp").Text = "2";
            Find<Button>(form, "btnTranspose").PerformClick();
            Assert.Equal("", Find<Label>(form, "lblResult").Text);
        }
    }

    [Fact]
    public void CariChordPointsThePictureAtTheChordsAddress()
    {
        using (var form = new Form1())
        {
            form.Show();
            var picture = Find<PictureBox>(form, "pictureBoxChord");
            Find<TextBox>(form, "txtChord").Text = "Amin";
            Find<Button>(form, "btnSearchChord").PerformClick();
            Assert.Equal("http://justinguitar.com/images/CH_images/Chord-O-Amin.gif", picture.ImageLocation);

            // H is not a root the component knows, so no picture address is set.
            Find<TextBox>(form, "txtChord").Text = "H7";
            Find<Button>(form, "btnSearchChord").PerformClick();
            Assert.True(string.IsNullOrEmpty(picture.ImageLocation));
        }
    }

    [Fact]
    public void CetakPreviewsThePageWithTheWordsInked()
    {
        using (var form = new Form1())
        {
            form.Show();
            // Seventy repeated lines are meant to spill onto a second page; the test asserts
            // exactly two.
            Find<RichTextBox>(form, "rtbLyric").Text = string.Join("\n", Enumerable.Repeat("Fold the morning into paper", 70));
            bool inked = false;
            int pages = 0;
            Exception failure = null;
            // The print button opens a modal PrintPreviewDialog, so PerformClick blocks until it
            // closes; this WinForms timer ticks inside the dialog's message loop, inspects the
            // dialog and closes it, letting PerformClick return.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                if (preview == null)
                    return;
                // Stopped before the work so the check runs only once.
                timer.Stop();
                try
                {
                    // Prints the dialog's document again into a PreviewPrintController, which
                    // renders each page to an in-memory image instead of a printer.
                    var controller = new PreviewPrintController();
                    preview.Document.PrintController = controller;
                    preview.Document.Print();
                    var pageInfo = controller.GetPreviewPageInfo();
                    pages = pageInfo.Length;
                    // Scans the last page until some pixel is darker than brightness 0.5, showing
                    // text was drawn rather than a blank page.
                    var page = (Bitmap)pageInfo[pages - 1].Image;
                    for (int x = 0; x < page.Width && !inked; x++)
                        for (int y = 0; y < page.Height && !inked; y++)
                            inked = page.GetPixel(x, y).GetBrightness() < 0.5;
                }
                catch (Exception ex)
                {
                    // Kept and asserted after PerformClick returns, so a failure inside the tick
                    // is reported by the test.
                    failure = ex;
                }
                preview.Close();
            };
            timer.Start();
            Find<Button>(form, "btnPrint").PerformClick();
            Assert.Null(failure);
            Assert.True(inked);
            Assert.Equal(2, pages);
        }
    }
}
