/*
 * An xUnit class fixture that runs the site as a child process for the page tests. It gives them
 * Get and Post helpers that parse each reply as XML.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

/// <summary>
/// Starts the site with the README's start command, waits until it answers, and stops it with
/// SIGTERM as Ctrl-C would.
/// </summary>
public sealed class Site : IDisposable
{
    /// <summary>
    /// start.sh must serve on this loopback address and port, or no page test can reach the site.
    /// </summary>
    const string Root = "http://127.0.0.1:8080/";
    readonly Process process;
    readonly StringBuilder log = new StringBuilder();

    public Site()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the test output directory to the first directory holding start.sh. The
        // script is then run from that directory.
        while (!File.Exists(Path.Combine(dir, "start.sh")))
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        var start = new ProcessStartInfo("bash", "start.sh")
        {
            WorkingDirectory = dir,
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        // An answer before anything has been started means another server already holds the port.
        // Only a WebException, meaning no answer, lets start-up go ahead.
        try
        {
            Get("CS_XAPI.aspx");
            throw new InvalidOperationException("Something already serves " + Root + "; stop it first.");
        }
        catch (WebException)
        {
        }
        process = Process.Start(start);
        // Both handlers can fire on separate threads, hence the lock. The log is shown only if
        // start-up fails.
        process.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
        process.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();

        // Polls every 500 ms for up to three minutes while the process is alive. Once the process
        // exits or the time runs out, the second catch stops it and reports its output.
        var deadline = DateTime.UtcNow.AddMinutes(3);
        while (true)
        {
            try
            {
                Get("CS_XAPI.aspx");
                return;
            }
            catch (WebException) when (!process.HasExited && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(500);
            }
            catch (WebException e)
            {
                Dispose();
                throw new Exception("The site did not start:\n" + log, e);
            }
        }
    }

    public XElement Get(string page)
    {
        using (var client = new WebClient { Encoding = Encoding.UTF8 })
            return XElement.Parse(client.DownloadString(Root + page), LoadOptions.PreserveWhitespace);
    }

    public XElement Post(string page, string body)
    {
        using (var client = new WebClient { Encoding = Encoding.UTF8 })
        {
            client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
            return XElement.Parse(client.UploadString(Root + page, body), LoadOptions.PreserveWhitespace);
        }
    }

    public void Dispose()
    {
        if (!process.HasExited)
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
        // Waits at most 60 seconds and does not force the process to end after that.
        process.WaitForExit(60000);
    }
}
