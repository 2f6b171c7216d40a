/*
 * Scrapes a chord website for songs and chords. getURLbyArtist and getURLbyTitle load up to five
 * search result pages, keep song links whose href contains "crd" and whose artist or title path
 * segment contains the keyword, and return "artist~title~href" strings with duplicates removed.
 * getLyricAndChord loads one such page, walks its second pre element with traverse, and fills the
 * static listStringHasil with each text piece plus a flag saying whether it sat directly inside a
 * span. getChordOnly maps a chord name to a picture URL, and transpose raises a chord name by one
 * semitone. listStringHasil and okAdd are static, so every instance shares them, and
 * getLyricAndChord resets both before each walk.
 */
using System;
using System.Collections.Generic;
using System.Net;
using HtmlAgilityPack;

namespace ChordAnalizer
{
    public class ChordAnalizerComponent
    {
        /// <summary>
        /// Both search methods use these fields, and htmldoc is replaced on every page load;
        /// getLyricAndChord uses its own locals instead.
        /// </summary>
        private HtmlWeb htmlweb = new HtmlWeb();
        private HtmlDocument htmldoc = new HtmlDocument();
        /// <summary>
        /// Matches a root A-G, an optional b or #, an optional quality (m, maj, M, aug, dim, sus)
        /// with an optional 2-7, 9 or 13, and an optional slash bass note. For example "Am7",
        /// "F#sus4" and "D/F#" match, while "Cm11" fails because 11 is not an allowed number.
        /// </summary>
        public static String patternChord = "^[A-G](b|#)?((m(aj)?|M|aug|dim|sus)([2-7]|9|13)?)?(\\/[A-G](b|#)?)?$";
        /// <summary>
        /// Result of getLyricAndChord: Item1 is a text node's text and Item2 is true when that
        /// text's parent is a span. Callers read it after the call returns.
        /// </summary>
        public static List<Tuple<String, bool>> listStringHasil = new List<Tuple<String, bool>>();
        /// <summary>
        /// Becomes true at the first node whose parent is a span and stays true for the rest of the
        /// walk, so text before that point is skipped.
        /// </summary>
        private static bool okAdd = false;

        /// <summary>
        /// Keeps the first occurrence of each string in the original order, e.g. ["a","b","a"]
        /// gives ["a","b"].
        /// </summary>
        private List<String> removeDuplicate(List<String> check)
        {
            List<String> ret = new List<String>();
            foreach (String url in check){
                if (!ret.Contains(url)) ret.Add(url);
            }
            return ret;
        }

        /// <summary>
        /// Depth-first walk: the node, then its whole child subtree, then its next sibling. Started
        /// on a pre's first child, it therefore covers all of that pre's content in document order.
        /// </summary>
        private static void traverse(HtmlNode cur)
        {
            if (cur == null) return;
            // Needs a parent; the pre node's first child passed in always has one, and each node
            // reached from it does too.
            if (cur.ParentNode.OriginalName == "span")
            {
                okAdd = true;
            }

            // For "<span>Am</span> hello" inside the pre this adds ("Am", true) and then ("
            // hello", false): the sibling text follows a span, so okAdd is already set, but its
            // parent is the pre.
            if (cur.OriginalName == "#text" && okAdd)
            {
                if (cur.ParentNode.OriginalName == "span")
                   listStringHasil.Add(new Tuple<string,bool>(cur.InnerText,true));
                else listStringHasil.Add(new Tuple<string, bool>(cur.InnerText, false));
            }            

            // Children must be visited before siblings to keep the text in reading order.
            traverse(cur.FirstChild);
            traverse(cur.NextSibling);
        }

        /// <summary>
        /// Returns true when a stream to the site's home page opens, and false on any exception.
        /// The using blocks close the stream and the client right away.
        /// </summary>
        private static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (var stream = client.OpenRead("http://www.ultimate-guitar.com/"))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        
        //Return URL by Artist
        public List<string> getURLbyArtist(String keywords)
        {
            // Holds "artist~title~href" entries, plus the message of any WebException hit on a
            // page.
            List<String> finalURLS = new List<String>();
            String entry = null;

            //fetching 5 pages
            for (int pg = 1; pg < 6; ++pg)
            {
                // Site links join words with underscores, so the keyword is changed to match, e.g.
                // "Green Day" becomes "green_day".
                string linkKeyword = keywords.Replace(" ", "_").ToLowerInvariant();
                // Only WebException is caught. Its message is added as an entry and the loop goes
                // on to the next page, while other exceptions leave the method.
                try
                {
                    // The keyword goes into the query string escaped, not in the underscore form.
                    string url = "http://www.ultimate-guitar.com/search.php?title=" + Uri.EscapeDataString(keywords) + "&page=" + pg + "&tab_type_group=text&app_name=ugt&order=myweight";
                    htmldoc = htmlweb.Load(url);
                    // XPath for anchors whose class attribute is exactly "song".
                    HtmlNodeCollection DocNodes = htmldoc.DocumentNode.SelectNodes("//a[@class='song']");
                    // A page with no song links ends the loop, so later pages are not requested.
                    if (DocNodes != null)
                    {
                        foreach (HtmlNode node in DocNodes)
                        {
                            //if valid url
                            if (node.Attributes["href"].Value.Contains("crd"))
                            {
                                string[] array = node.Attributes["href"].Value.Split('/');
                                //test ArtistName match Keywords, in any case
                                if (array[4].ToLowerInvariant().Contains(linkKeyword))
                                {
                                    // Removes the last eight characters of the title segment
                                    // before it is stored.
                                    array[5] = array[5].Substring(0, array[5].Length - 8);
                                    entry = array[4];
                                    entry = entry + '~' + array[5];
                                    // Parts are joined with '~' in the order artist, title, full
                                    // href.
                                    entry = entry + '~' + node.Attributes["href"].Value;
                                    finalURLS.Add(entry);
                                }
                            }
                        }
                    }
                    else break;
                }
                catch (WebException e)
                {
                    finalURLS.Add(e.Message);
                }
            }

            //remove duplicates
            return removeDuplicate(finalURLS);
        }


        //Return URL by Title
        public List<String> getURLbyTitle(String keywords)
        {
            //artist + ~ + title + ~ + url
            List<String> finalURLS = new List<String>();
            String entry = null;

            //fetching 5 pages
            for (int pg = 1; pg < 6; ++pg)
            {
                // Works the same as getURLbyArtist, except that the keyword is matched against the
                // title segment (index 5) rather than the artist segment.
                string linkKeyword = keywords.Replace(" ", "_").ToLowerInvariant();
                try
                {
                    string url = "http://www.ultimate-guitar.com/search.php?title=" + Uri.EscapeDataString(keywords) + "&page=" + pg + "&tab_type_group=text&app_name=ugt&order=myweight";
                    htmldoc = htmlweb.Load(url);
                    HtmlNodeCollection DocNodes = htmldoc.DocumentNode.SelectNodes("//a[@class='song']");
                    if (DocNodes != null)
                    {
                        foreach (HtmlNode node in DocNodes)
                        {
                            //if valid url
                            if (node.Attributes["href"].Value.Contains("crd"))
                            {
                                string[] array = node.Attributes["href"].Value.Split('/');
                                //test Title match Keywords, in any case
                                if (array[5].ToLowerInvariant().Contains(linkKeyword))
                                {
                                    array[5] = array[5].Substring(0, array[5].Length - 8);
                                    entry = array[4];
                                    entry = entry + '~' + array[5];
                                    entry = entry + '~' + node.Attributes["href"].Value;
                                    finalURLS.Add(entry);
                                }
                            }
                        }
                    }
                    else break;
                }
                catch (WebException e)
                {
                    finalURLS.Add(e.Message);
                }
            }

            //remove dupicates
            return removeDuplicate(finalURLS);
        }

        /// <param name="url">string dari url</param>
        public void getLyricAndChord(String url) 
        {
            // These locals hide the fields of the same name, so the shared htmldoc used by the
            // searches is left alone.
            HtmlWeb htmlweb = new HtmlWeb();
            HtmlDocument htmldoc = htmlweb.Load(url);

            int preCount = 0;

            // SelectNodes returns null when the page has no pre element, which leaves the result
            // list empty.
            HtmlNodeCollection DocNodes = htmldoc.DocumentNode.SelectNodes("//pre");
            okAdd = false;
            // The reset happens before the early return, so a page without a pre gives an empty
            // list instead of the previous results. Replacing the list means a reference kept from
            // an earlier call still holds the old contents.
            listStringHasil = new List<Tuple<String, bool>>();
            if (DocNodes == null) return;
            foreach (var doc in DocNodes)
            {
                preCount++;
                // Only the second pre block's content is walked; a page with fewer than two leaves
                // the result list empty.
                if (preCount == 2)
                {                    
                    traverse(doc.FirstChild);
                }
            }
        }
        //return only url gambar chordnya
        public String getChordOnly(String cmpChord)
        {
            // Compares the whole name exactly and with case, so "Amin" is found but "Am" and "F#"
            // return null.
            String url = null;

            if (cmpChord == "D" || cmpChord == "A" || cmpChord == "E" || cmpChord == "G" || cmpChord == "C" || 
                cmpChord == "Amin" || cmpChord == "Dmin" || cmpChord == "Emin" || cmpChord == "G7" || cmpChord == "C7" || 
                cmpChord == "B7" || cmpChord == "A7" || cmpChord == "D7" || cmpChord == "E7" || cmpChord == "Asus2" || 
                cmpChord == "Dsus2" || cmpChord == "Esus2" || cmpChord == "Asus4" || cmpChord == "Dsus4" || cmpChord == "Esus4")
	        {
		        // For the common open chords the name is inserted into a fixed image path, e.g.
		        // "G7" gives ".../Chord-O-G7.gif".
		        url = "http://justinguitar.com/images/CH_images/Chord-O-"+cmpChord+".gif";
                return url;		
	        }
	        else if (cmpChord == "F")
	        {
		        url = "http://justinguitar.com/images/BCv2_images/161-F-chord-no6.gif";
                return url;		
            }
	        else if (cmpChord == "D/F#")
	        {
		        url = "http://justinguitar.com/images/BCv2_images/191-D_Fsharp-chord.gif";
                return url;		
            }
            else if (cmpChord == "G/B") 
	        {
		        url = "http://justinguitar.com/images/BCv2_images/191-G_B-chord-v1.gif";
                return url;		
            }
            else if (cmpChord == "C/G")
	        {
		        url = "http://justinguitar.com/images/BCv2_images/191-C_G-chord-v2.gif";
                return url;		
            }
            else if (cmpChord == "G5")
	        {
		        url = "http://justinguitar.com/images/BCv2_images/172-G5-chord.gif";
                return url;		
            }
            else if (cmpChord == "C5")
	        {
		        url = "http://justinguitar.com/images/BCv2_images/186-C5-chord.gif";
                return url;		
            }
	        else if (cmpChord == "CE7") 
	        {
	        	url = "http://justinguitar.com/images/CH_images/Chord-CE-7.gif";
                return url;		
            }
	        else if (cmpChord == "CEmaj") 
	        {
		        url = "http://justinguitar.com/images/CH_images/Chord-CE-Maj.gif";
                return url;		
            }
	        else if (cmpChord == "CEmaj7") 
	        {
		        url = "http://justinguitar.com/images/CH_images/Chord-CE-Maj7.gif";
                return url;		
            }
	        else if (cmpChord == "CEmin") 
	        {
		        url = "http://justinguitar.com/images/CH_images/Chord-CE-min.gif";
                return url;		
            }
            else if (cmpChord == "CEmin7") 
            {
            	url = "http://justinguitar.com/images/CH_images/Chord-CE-min7.gif";
                return url;		
            }
            else if (cmpChord == "CAmaj") 
            {
            	url = "http://justinguitar.com/images/CH_images/Chord-CA-Maj.gif";
                return url;		
            }
            else if (cmpChord == "CAmaj7") 
            {
            	url = "http://justinguitar.com/images/CH_images/Chord-CA-Maj7.gif";
                return url;		
            }
            else if (cmpChord == "CA7") 
            {
            	url = "http://justinguitar.com/images/CH_images/Chord-CA-7.gif";
                return url;		
            }
            else if (cmpChord == "CEdim7") 
            {
            	url = "http://justinguitar.com/images/CH_images/Chord-CE-Dim7.gif";
                return url;		
            }
            else if (cmpChord == "CAdim7") 
            {
            	url = "http://justinguitar.com/images/CH_images/Chord-CA-Dim7.gif";
                return url;		
            }      
            // Any name not listed above, including null, ends here.
            return null;
        }

        /// <summary>
        /// Raises a chord by one semitone and keeps the suffix, e.g. "Am7" becomes "A#m7" and "C#"
        /// becomes "D". E and B become F and C, and a flat loses its flat: "Bb" becomes "B". An
        /// empty or null name, or one not starting with A-G, returns null.
        /// </summary>
        public String transpose(String key)
        {
            String transposed=null;
            if (String.IsNullOrEmpty(key)) return null;
            // The range check only guards this flat branch. Any other first letter, such as
            // lowercase "a" or "H", misses every branch below and returns null.
            if (key.Length > 1 && key[1].Equals('b') && key[0] >= 'A' && key[0] <= 'G')
            {
                transposed = key.Substring(0, 1) + key.Substring(2, key.Length - 2);
            }
            else if (key[0].Equals('C'))
            {
                if (key.Length > 1 && key[1].Equals('#'))
                {
                    // "C#m" gives "D" + "m" = "Dm".
                    transposed = "D"+key.Substring(2,key.Length-2);
                }
                else transposed = "C#" + key.Substring(1, key.Length - 1);
            }
            else if (key[0].Equals('D'))
            {
                if (key.Length > 1 && key[1].Equals('#'))
                {
                    transposed = "E" + key.Substring(2, key.Length - 2);
                }
                else transposed = "D#" + key.Substring(1, key.Length - 1);
            }
            else if (key[0].Equals('E'))
            {
                // E has no sharp branch, so "Em" gives "Fm".
                transposed = "F" + key.Substring(1, key.Length - 1);
            }
            else if (key[0].Equals('F'))
            {
                if (key.Length > 1 && key[1].Equals('#'))
                {
                    transposed = "G" + key.Substring(2, key.Length - 2);
                }
                else transposed = "F#" + key.Substring(1, key.Length - 1);
            }
            else if (key[0].Equals('G'))
            {
                if (key.Length > 1 && key[1].Equals('#'))
                {
                    transposed = "A" + key.Substring(2, key.Length - 2);
                }
                else transposed = "G#" + key.Substring(1, key.Length - 1);
            }
            else if (key[0].Equals('A'))
            {
                if (key.Length > 1 && key[1].Equals('#'))
                {
                    // "A#" gives "B".
                    transposed = "B" + key.Substring(2, key.Length - 2);
                }
                else transposed = "A#" + key.Substring(1, key.Length - 1);
            }
            else if (key[0].Equals('B'))
            {
                // "B7" gives "C7"; the suffix after the root is kept unchanged.
                transposed = "C" + key.Substring(1, key.Length - 1); 
            }
            return transposed;
        }
    }
}
