/*
 * Calls ChordAnalizerComponent directly: transpose raises a chord's root one half step and keeps
 * whatever follows the root, and getChordOnly returns a picture address only for the names it
 * lists, and null for any other name.
 */
using ChordAnalizer;
using Xunit;

public class ChordRuleTests
{
    [Fact]
    public void TransposeRaisesOneHalfStepAndKeepsTheSuffix()
    {
        var chords = new ChordAnalizerComponent();
        Assert.Equal("F", chords.transpose("E"));
        Assert.Equal("C7", chords.transpose("B7"));
        Assert.Equal("D", chords.transpose("C#"));
        Assert.Equal("Gm", chords.transpose("F#m"));
        Assert.Equal("D#sus4", chords.transpose("Dsus4"));
        // Bb raised one half step is B, so flat spellings are read as well as sharps.
        Assert.Equal("Bm7", chords.transpose("Bbm7"));
        // H is not a root it accepts, so the result is null rather than an exception.
        Assert.Null(chords.transpose("H"));
    }

    [Fact]
    public void GetChordOnlyMapsListedNamesToTheirPictures()
    {
        var chords = new ChordAnalizerComponent();
        Assert.Equal("http://justinguitar.com/images/CH_images/Chord-O-G.gif", chords.getChordOnly("G"));
        Assert.Equal("http://justinguitar.com/images/BCv2_images/191-D_Fsharp-chord.gif", chords.getChordOnly("D/F#"));
        Assert.Equal("http://justinguitar.com/images/CH_images/Chord-CE-Maj7.gif", chords.getChordOnly("CEmaj7"));
        Assert.Null(chords.getChordOnly("Am"));
    }
}
