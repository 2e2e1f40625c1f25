// Stand-in for the game's online score server (a game's server is not rebuilt): a small program that listens on
// loopback, keeps in memory the scores sent to it, per difficulty with when they came, and answers the lists.
//   dotnet run --project stubs/ScoreServer -- PORT
//   GET /ping                                          ok
//   GET /submit?difficulty=D&name=N&time=T             ok
//   GET /scores?difficulty=D&list=weekly|alltime       rank|name|time| for each score, best first (weekly: the last 7 days)
//   GET /scores?difficulty=D&list=...&name=N           the same for N's best row alone, or nothing
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

public class Score
{
    public int difficulty;
    public string name;
    public float time;
    public DateTime when;
}

public class ScoreServer
{
    public List<Score> scores = new List<Score>();
    HttpListener listener = new HttpListener();

    public static void Main(string[] args)
    {
        new ScoreServer().Start(int.Parse(args[0]));
        Console.WriteLine("score server listening on http://localhost:" + args[0] + "/");
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start(int port)
    {
        listener.Prefixes.Add("http://localhost:" + port + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Close();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (HttpListenerException)
            {
                return;
            }
            string answer;
            lock (scores) answer = Answer(context.Request.Url.AbsolutePath, context.Request.QueryString);
            byte[] body = Encoding.UTF8.GetBytes(answer ?? "");
            context.Response.StatusCode = answer == null ? 404 : 200;
            context.Response.OutputStream.Write(body);
            context.Response.Close();
        }
    }

    string Answer(string path, NameValueCollection query)
    {
        switch (path)
        {
            case "/ping":
                return "ok";
            case "/submit":
                Score score = new Score();
                score.difficulty = int.Parse(query["difficulty"]);
                score.name = query["name"];
                score.time = float.Parse(query["time"], CultureInfo.InvariantCulture);
                score.when = DateTime.UtcNow;
                scores.Add(score);
                return "ok";
            case "/scores":
                int difficulty = int.Parse(query["difficulty"]);
                DateTime since = query["list"] == "weekly" ? DateTime.UtcNow.AddDays(-7) : DateTime.MinValue;
                List<Score> list = scores.Where(s => s.difficulty == difficulty && s.when >= since).OrderByDescending(s => s.time).ToList();
                StringBuilder rows = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    if (query["name"] != null && list[i].name != query["name"]) continue;
                    rows.Append((i + 1) + "|" + list[i].name + "|" + list[i].time.ToString("F2", CultureInfo.InvariantCulture) + "|");
                    if (query["name"] != null) break;
                }
                return rows.ToString();
        }
        return null;
    }
}
