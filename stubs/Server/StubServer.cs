// Stand-in of the business server that the client talks to (login, catalogue, images, uploads); not the real server.
using System.Net;
using System.Text;
using System.Xml.Linq;

public sealed class StubServer : IDisposable
{
	static readonly byte[] PngSig = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
	static readonly byte[] JpgSig = { 0xFF, 0xD8, 0xFF };

	readonly string dataDir, uploadDir;
	readonly HttpListener listener = new HttpListener();
	Thread loop;

	public StubServer(string dataDir, string uploadDir, int port)
	{
		this.dataDir = dataDir;
		this.uploadDir = uploadDir;
		listener.Prefixes.Add($"http://127.0.0.1:{port}/");
	}

	public void Start()
	{
		listener.Start();
		loop = new Thread(Serve) { IsBackground = true, Name = "StubServer" };
		loop.Start();
	}

	public void Stop()
	{
		if (listener.IsListening) listener.Stop();
		listener.Close();
	}

	public void Dispose() => Stop();

	public static string FindRoot()
	{
		foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
			for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
				if (File.Exists(Path.Combine(dir.FullName, "Assets", "Resources", "xml", "config.xml")))
					return dir.FullName;
		throw new DirectoryNotFoundException("no folder with Assets/Resources/xml/config.xml above the current or program folder");
	}

	public static int ReadPort(string root)
	{
		var list = XDocument.Load(Path.Combine(root, "Assets", "Resources", "xml", "config.xml")).Root;
		return new Uri((string)list.Elements().Last().Attribute("businessDomain")).Port;
	}

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext ctx;
			try { ctx = listener.GetContext(); }
			catch (Exception) { return; }
			try { Handle(ctx); }
			catch (Exception e) { Console.WriteLine($"{ctx.Request.HttpMethod} {ctx.Request.Url?.AbsolutePath} -> error {e.Message}"); }
			finally { try { ctx.Response.Close(); } catch (Exception) { } }
		}
	}

	void Handle(HttpListenerContext ctx)
	{
		var req = ctx.Request;
		string method = req.HttpMethod, path = req.Url.AbsolutePath;
		byte[] body;
		using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); body = ms.ToArray(); }

		string imgFile = path.StartsWith("/img/") ? Path.Combine(dataDir, "img", Path.GetFileName(Uri.UnescapeDataString(path.Substring(5)))) : null;
		string summary;
		if (method == "POST" && path == "/index.php/Home/User/login")
			summary = Send(ctx, Login(Encoding.UTF8.GetString(body)));
		else if (method == "GET" && path == "/index.php/Home/Material/index")
			summary = Send(ctx, File.ReadAllBytes(Path.Combine(dataDir, "catalogue.json")), "application/json; charset=utf-8");
		else if (method == "GET" && imgFile != null && File.Exists(imgFile))
			summary = Send(ctx, File.ReadAllBytes(imgFile), imgFile.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? "image/png" : "image/jpeg");
		else if (method == "POST" && path == "/Home/VisitModel/upfile")
			summary = Send(ctx, Upload(req.ContentType, body));
		else
		{
			ctx.Response.StatusCode = 404;
			Send(ctx, "not found");
			summary = "404";
		}
		Console.WriteLine($"{method} {path} -> {summary}");
	}

	static string Send(HttpListenerContext ctx, string text)
	{
		Send(ctx, Encoding.UTF8.GetBytes(text), "text/plain; charset=utf-8");
		return text;
	}

	static string Send(HttpListenerContext ctx, byte[] bytes, string type)
	{
		ctx.Response.ContentType = type;
		ctx.Response.ContentLength64 = bytes.Length;
		ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
		return $"{bytes.Length} bytes";
	}

	string Login(string form)
	{
		var f = new Dictionary<string, string>();
		foreach (var pair in form.Split('&').Select(p => p.Split('=', 2)))
			f[Decode(pair[0])] = pair.Length > 1 ? Decode(pair[1]) : "";
		string name = f.GetValueOrDefault("username", ""), password = f.GetValueOrDefault("password", ""), mac = f.GetValueOrDefault("mac", "");
		if (name == "" || password == "") return "-1";
		foreach (var line in File.ReadAllLines(Path.Combine(dataDir, "accounts.txt")))
		{
			var a = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (a.Length < 5 || a[0].StartsWith("#") || a[1] != name || a[2] != password) continue;
			if (a[4] == "cancelled") return "-3";
			if (a[3] != "*" && a[3] != mac) return "-2";
			return a[0];
		}
		return "-1";
	}

	static string Decode(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));

	string Upload(string contentType, byte[] body)
	{
		byte[] file = FilePart(contentType, body);
		if (file == null || file.Length == 0) return "-1";
		string ext = StartsWith(file, PngSig) ? ".png" : StartsWith(file, JpgSig) ? ".jpg" : null;
		if (ext == null) return "-2";
		string name = $"{DateTime.Now:yyyyMMddHHmmss}_{Guid.NewGuid().ToString("N").Substring(0, 8)}{ext}";
		Directory.CreateDirectory(uploadDir);
		File.WriteAllBytes(Path.Combine(uploadDir, name), file);
		return name;
	}

	// Returns the data of the part named "file" that has a filename, or null.
	static byte[] FilePart(string contentType, byte[] body)
	{
		if (contentType == null || !contentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase)) return null;
		int b = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
		if (b < 0) return null;
		var delim = Encoding.ASCII.GetBytes("--" + contentType.Substring(b + 9).Split(';')[0].Trim().Trim('"'));
		int pos = IndexOf(body, delim, 0);
		while (pos >= 0)
		{
			int start = pos + delim.Length, next = IndexOf(body, delim, start);
			if (next < 0) break;
			int headEnd = IndexOf(body, "\r\n\r\n"u8.ToArray(), start);
			if (headEnd >= 0 && headEnd < next)
			{
				string head = Encoding.UTF8.GetString(body, start, headEnd - start);
				int dataStart = headEnd + 4, dataEnd = next - 2;
				if (head.Contains("name=\"file\"") && head.Contains("filename=") && dataEnd >= dataStart)
					return body[dataStart..dataEnd];
			}
			pos = next;
		}
		return null;
	}

	static bool StartsWith(byte[] data, byte[] sig) => data.AsSpan().StartsWith(sig);

	static int IndexOf(byte[] data, byte[] what, int from)
	{
		int i = data.AsSpan(from).IndexOf(what);
		return i < 0 ? -1 : from + i;
	}
}
