/*
 * Runs Form1 and ChordAnalizerComponent against the ChordSite HTTP server started inside the test
 * process, so searches and sheet pages come from songs.txt. The Site fixture starts it once for
 * the class and makes it the default proxy; the server picks its answer by path and writes the
 * requested host into its search links, which is why expected values carry the site's own
 * addresses.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ChordAnalizer;
using WindowsFormsApplication1;
using Xunit;
using static FormTests;

/// <summary>
/// Starts the chord-sheet stand-in in this process and makes it every request's proxy.
/// </summary>
public class Site
{
    public Site()
    {
        // Port 0 lets the system choose a free port, which is released at once so HttpListener can
        // take it.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        // The * host in the prefix accepts any host name, which proxied requests keep.
        ChordSite.Program.Start("http://*:" + port + "/");
        // Requests that use the default proxy now go to this server while keeping the site
        // addresses they ask for.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");
    }
}

public class SiteTests : IClassFixture<Site>
{
    const string PaperBoats = "http://www.ultimate-guitar.com/n/nara_sunday/paper_boats_crd.htm";

    [Fact]
    public void CariLaguListsOnlyTheSongsWhoseTitleHoldsTheWord()
    {
        using (var form = new Form1())
        {
            form.Show();
            // Items read artist~title~address, lowercase, with underscores for spaces as in the
            // server's paths.
            Find<TextBox>(form, "txtInput").Text = "lantern";
            Find<Button>(form, "btnSearch").PerformClick();
            Assert.Equal(new[] { "the_lantern_club~paper_lanterns~http://www.ultimate-guitar.com/t/the_lantern_club/paper_lanterns_crd.htm" },
                Find<ListBox>(form, "listBoxSearch").Items.Cast<string>());
        }
    }

    [Fact]
    public void CariLaguWithArtistChosenListsThatArtistsSongs()
    {
        using (var form = new Form1())
        {
            form.Show();
            // Three songs at two results per search page means the second page has to be fetched
            // too; the address after the last ~ is cut off before comparing.
            Find<ComboBox>(form, "cmbCategory").SelectedItem = "Artist";
            Find<TextBox>(form, "txtInput").Text = "nara sunday";
            Find<Button>(form, "btnSearch").PerformClick();
            Assert.Equal(new[] { "nara_sunday~paper_boats", "nara_sunday~rain_on_tin", "nara_sunday~late_train_home" },
                Find<ListBox>(form, "listBoxSearch").Items.Cast<string>().Select(item => item.Substring(0, item.LastIndexOf('~'))));
        }
    }

    [Fact]
    public void SelectingASongShowsItsWordsAndChords()
    {
        using (var form = new Form1())
        {
            form.Show();
            var list = Find<ListBox>(form, "listBoxSearch");
            // Selecting an item runs the form's selection handler, which loads that address into
            // the lyric and chord boxes.
            list.Items.Add("nara_sunday~paper_boats~" + PaperBoats);
            list.SelectedIndex = 0;
            Assert.Contains("Fold the morning into paper", Find<RichTextBox>(form, "rtbLyric").Text);
            // The server HTML-encodes the sheet, so this ampersand arrives as an entity and must
            // be decoded.
            Assert.Contains("Every boat & every sailor", Find<RichTextBox>(form, "rtbLyric").Text);
            // Chords appear in sheet order, one per line, repeats included, unlike the distinct
            // list in the page header.
            Assert.Equal("G\nD/F#\nEmin\nC\nAmin\nD7\nG\nG/B\nC\n", Find<RichTextBox>(form, "richTextBox1").Text);

            // An item with no ~ parts must leave the lyric box empty.
            list.Items.Add("Unable to connect to the remote server");
            list.SelectedIndex = 1;
            Assert.Equal("", Find<RichTextBox>(form, "rtbLyric").Text);
        }
    }

    [Fact]
    public void SearchCollectsEveryPageOnceAndNothingForAnUnknownWord()
    {
        var chords = new ChordAnalizerComponent();
        var found = new[] { "nara_sunday~paper_boats~" + PaperBoats,
            "the_lantern_club~paper_lanterns~http://www.ultimate-guitar.com/t/the_lantern_club/paper_lanterns_crd.htm" };
        Assert.Equal(found, chords.getURLbyTitle("paper"));
        // Upper- and lowercase queries give the same list.
        Assert.Equal(found, chords.getURLbyTitle("Paper"));
        // Each song across both pages is counted once.
        Assert.Equal(3, chords.getURLbyArtist("Nara Sunday").Count);
        // An unmatched word gets a page with no links, so the list is empty.
        Assert.Empty(chords.getURLbyTitle("no such song"));
    }

    [Fact]
    public void SheetWalkKeepsTheSecondPreFromItsFirstChord()
    {
        new ChordAnalizerComponent().getLyricAndChord(PaperBoats);
        // The page has two pre blocks, the header holding Chords: and then the sheet; the walk
        // begins at the sheet's first chord span, so header text and the footer after the sheet
        // are left out.
        Assert.Equal(Tuple.Create("G", true), ChordAnalizerComponent.listStringHasil[0]);
        Assert.DoesNotContain(ChordAnalizerComponent.listStringHasil, piece => piece.Item1.Contains("Intro") || piece.Item1.Contains("Chords"));
        Assert.Contains(ChordAnalizerComponent.listStringHasil, piece => piece.Item1.Contains("clean"));
        Assert.DoesNotContain(ChordAnalizerComponent.listStringHasil, piece => piece.Item1.Contains("Rate"));

        // The server answers 404 for an unknown path, and the static list is left empty rather
        // than keeping the previous song's pieces.
        new ChordAnalizerComponent().getLyricAndChord("http://www.ultimate-guitar.com/n/nara_sunday/no_such_song_crd.htm");
        Assert.Empty(ChordAnalizerComponent.listStringHasil);
    }
}
