using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Runs the example (the program as the Unity host starts it) on typed commands, with its own
/// data folder, and reads what it printed; starts the server stand-in on this machine.
/// </summary>
static class App
{
	public static readonly string Root = StubServer.FindRoot ();

	public static string NewDir ()
	{
		return Directory.CreateTempSubdirectory ("unity_pro_").FullName;
	}

	public static string Run (string commands, string dataDir = null)
	{
		ProcessStartInfo start = new ProcessStartInfo ("dotnet") {
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			StandardOutputEncoding = Encoding.UTF8,
			WorkingDirectory = Root
		};
		start.ArgumentList.Add (Path.Combine (AppContext.BaseDirectory, "example.dll"));
		start.ArgumentList.Add (dataDir ?? NewDir ());
		using Process p = Process.Start (start);
		p.StandardInput.Write (commands.Replace ("; ", "\n") + "\n");
		p.StandardInput.Close ();
		string output = p.StandardOutput.ReadToEnd ();
		Assert.True (p.WaitForExit (60000));
		return output;
	}

	/// <summary>
	/// What each run of the command printed, from its echo to the next command.
	/// </summary>
	public static string[] Each (string output, string command)
	{
		string[] parts = output.Split ("\n> ");
		string[] found = parts.Where (p => p.StartsWith (command + "\n") || p.StartsWith ("> " + command + "\n")).ToArray ();
		Assert.True (found.Length > 0, "no command " + command + " in\n" + output);
		return found;
	}

	/// <summary>
	/// What the last run of the command printed.
	/// </summary>
	public static string After (string output, string command)
	{
		return Each (output, command).Last ();
	}

	/// <summary>
	/// The line that shows the named object.
	/// </summary>
	public static string Line (string shown, string name)
	{
		Match m = Regex.Match (shown, @"^ *" + Regex.Escape (name) + @" .*$", RegexOptions.Multiline);
		Assert.True (m.Success, "no line " + name + " in\n" + shown);
		return m.Value;
	}

	/// <summary>
	/// The shown lines from the named object on.
	/// </summary>
	public static string Below (string shown, string name)
	{
		return shown.Substring (shown.IndexOf (Line (shown, name)));
	}

	public static StubServer Server (string dataDir = null, string uploadDir = null)
	{
		StubServer server = new StubServer (dataDir ?? Path.Combine (Root, "stubs", "Server", "data"), uploadDir ?? NewDir (), StubServer.ReadPort (Root));
		server.Start ();
		return server;
	}
}
