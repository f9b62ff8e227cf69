// Stand-in of the business server that the client talks to (login, catalogue, images, uploads); not the real server.
static class Program
{
	static void Main(string[] args)
	{
		string root = StubServer.FindRoot();
		string dataDir = Path.Combine(root, "stubs", "Server", "data");
		string uploadDir = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(Path.GetTempPath(), "Unity_Pro_Server", "uploads");
		Directory.CreateDirectory(uploadDir);
		int port = StubServer.ReadPort(root);

		using var server = new StubServer(dataDir, uploadDir, port);
		server.Start();
		Console.WriteLine($"Server stand-in on http://127.0.0.1:{port} (data {dataDir}, uploads {uploadDir})");

		// Runs until Ctrl+C or the process is asked to end; a closed or absent stdin does not stop it.
		var done = new ManualResetEvent(false);
		Console.CancelKeyPress += (_, e) => { e.Cancel = true; done.Set(); };
		AppDomain.CurrentDomain.ProcessExit += (_, _) => done.Set();
		done.WaitOne();
	}
}
