// Stands in for the remote sign-in service the program's sign-in form posts to. It answers on the
// address it is started with (the program finds it through its SignInServerUrl setting) from a
// list of accounts in a file on this machine; it knows no account of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace SignInService
{
    /// <summary>
    /// POST {prefix}login, {prefix}logout, {prefix}admin/login, {prefix}admin/logout with the form fields
    /// id and password. A known account answers 200 with a new session cookie (Set-Cookie) and the
    /// account's answer fields; anything else answers 403. Accounts file: one account a line,
    /// "id TAB password TAB answer fields" (for example bizId=B1&amp;bizAccountType=1).
    /// </summary>
    public sealed class SignInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _accountsFile;

        public SignInServer(string prefix, string accountsFile)
        {
            _accountsFile = accountsFile;
            _listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception) { context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (context.Request.HttpMethod != "POST" || !(path.EndsWith("/login") || path.EndsWith("/logout")))
            {
                Write(context.Response, 404, "not found");
                return;
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            var form = body.Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => WebUtility.UrlDecode(p[0]), p => WebUtility.UrlDecode(p[1]));
            form.TryGetValue("id", out var id);
            form.TryGetValue("password", out var password);
            string answer = File.ReadAllLines(_accountsFile)
                .Select(l => l.Split('\t'))
                .Where(f => f.Length == 3 && f[0] == id && f[1] == password)
                .Select(f => f[2]).FirstOrDefault();
            if (answer == null)
            {
                Write(context.Response, 403, "ID or password is wrong.");
                return;
            }
            var token = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(token);
            }
            context.Response.AppendHeader("Set-Cookie", "B=" + string.Concat(token.Select(b => b.ToString("x2"))) + "; path=/");
            Write(context.Response, 200, answer);
        }

        private static void Write(HttpListenerResponse response, int status, string text)
        {
            response.StatusCode = status;
            var bytes = Encoding.UTF8.GetBytes(text);
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose() => _listener.Close();
    }

    internal static class Program
    {
        /// <summary>SignInService.exe PREFIX ACCOUNTS_FILE (for example http://localhost:8123/ accounts.tsv)</summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SignInService.exe PREFIX ACCOUNTS_FILE");
                return 1;
            }
            using (new SignInServer(args[0], args[1]))
            {
                Console.WriteLine("Listening on " + args[0] + " (Enter to stop)");
                // Without a console (started in the background) the input is closed: run until killed.
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
