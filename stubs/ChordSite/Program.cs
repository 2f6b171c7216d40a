// Stand-in for the chord-sheet site and the chord-picture site, which this machine can't reach.
// The program reaches it as its HTTP proxy (the http_proxy setting), so every request comes in
// with the site's own address. It answers search pages and song pages from songs.txt, and a
// blank placeholder picture for every .gif address.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ChordSite
{
    public static class Program
    {
        /// <summary>
        /// Results on one search page.
        /// </summary>
        const int PageSize = 2;

        static void Main(string[] args)
        {
            Start("http://*:" + (args.Length > 0 ? args[0] : "8642") + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Serves the sites on the prefix, e.g. "http://*:8642/", from a background thread.
        /// </summary>
        public static void Start(string prefix)
        {
            List<Song> songs = Song.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "songs.txt"));
            byte[] picture = Placeholder();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    Answer(context, songs, picture);
                }
            }) { IsBackground = true }.Start();
        }

        static void Answer(HttpListenerContext context, List<Song> songs, byte[] picture)
        {
            Uri url = context.Request.Url;
            HttpListenerResponse response = context.Response;
            byte[] body;
            if (url.AbsolutePath == "/search.php")
            {
                body = Encoding.UTF8.GetBytes(SearchPage(url.Host, context.Request.QueryString, songs));
                response.ContentType = "text/html; charset=utf-8";
            }
            else if (url.AbsolutePath.EndsWith(".gif"))
            {
                body = picture;
                response.ContentType = "image/gif";
            }
            else
            {
                Song song = songs.Find(s => s.Path == url.AbsolutePath);
                if (song == null)
                    response.StatusCode = 404;
                body = Encoding.UTF8.GetBytes(song == null ? "Not found" : song.Page());
                response.ContentType = "text/html; charset=utf-8";
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        /// <summary>
        /// The site's one query box: the words are matched against each song's title and artist,
        /// and the results come a page at a time.
        /// </summary>
        static string SearchPage(string host, NameValueCollection query, List<Song> songs)
        {
            string words = (query["title"] ?? "").Replace('_', ' ').Trim().ToLowerInvariant();
            int page;
            if (!int.TryParse(query["page"], out page) || page < 1)
                page = 1;
            StringBuilder html = new StringBuilder("<html><body>\n");
            foreach (Song song in songs.Where(s => s.Title.Contains(words) || s.Artist.Contains(words))
                                       .Skip((page - 1) * PageSize).Take(PageSize))
            {
                html.AppendFormat("<a class=\"song\" href=\"http://{0}{1}\">{2}</a>\n",
                    host, song.Path, WebUtility.HtmlEncode(song.Title));
            }
            return html.Append("</body></html>").ToString();
        }

        static byte[] Placeholder()
        {
            using (Bitmap bitmap = new Bitmap(120, 150))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (MemoryStream gif = new MemoryStream())
            {
                graphics.Clear(Color.White);
                bitmap.Save(gif, ImageFormat.Gif);
                return gif.ToArray();
            }
        }
    }

    class Song
    {
        public string Artist, Title, Sheet;

        /// <summary>
        /// The song's address on the site: /LETTER/artist_name/song_title_crd.htm.
        /// </summary>
        public string Path
        {
            get { return "/" + Artist[0] + "/" + Artist.Replace(' ', '_') + "/" + Title.Replace(' ', '_') + "_crd.htm"; }
        }

        /// <summary>
        /// A block of the file is "artist | title" and the sheet's lines, chords in brackets;
        /// blocks are parted by a blank line, and one starting with '#' is a comment.
        /// </summary>
        public static List<Song> Load(string file)
        {
            List<Song> songs = new List<Song>();
            foreach (string block in Regex.Split(File.ReadAllText(file).Replace("\r", "").Trim(), "\n\n+"))
            {
                if (block.StartsWith("#"))
                    continue;
                string[] lines = block.Split(new[] { '\n' }, 2);
                string[] names = lines[0].Split('|');
                songs.Add(new Song
                {
                    Artist = names[0].Trim().ToLowerInvariant(),
                    Title = names[1].Trim().ToLowerInvariant(),
                    Sheet = lines.Length > 1 ? lines[1] : ""
                });
            }
            return songs;
        }

        /// <summary>
        /// A header block, then the sheet block with each chord in its own span and the words
        /// HTML-encoded, then a footer.
        /// </summary>
        public string Page()
        {
            Regex chord = new Regex(@"\[([^\]]+)\]");
            string chords = string.Join(" ", chord.Matches(Sheet).Cast<Match>().Select(m => "<span>" + m.Groups[1].Value + "</span>").Distinct());
            return "<html><body><pre>" + WebUtility.HtmlEncode(Artist + " - " + Title) + "\nChords: " + chords + "</pre>" +
                "<pre>" + chord.Replace(WebUtility.HtmlEncode(Sheet), "<span>$1</span>") + "</pre><p>Rate this sheet</p></body></html>";
        }
    }
}
