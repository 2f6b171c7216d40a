using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    internal static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void TransposeShowsTheChordRaisedByTheHalfSteps()
    {
        using (var form = new Form1())
        {
            form.Show();
            Find<TextBox>(form, "txtBoxChordTranspose").Text = "Am7";
            Find<TextBox>(form, "txtBoxTmp").Text = "3";
            Find<Button>(form, "btnTranspose").PerformClick();
            Assert.Equal("Cm7", Find<Label>(form, "lblResult").Text);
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

            Find<TextBox>(form, "txtChord").Text = "H7";
            Find<Button>(form, "btnSearchChord").PerformClick();
            Assert.True(string.IsNullOrEmpty(picture.ImageLocation));
        }
    }
}
