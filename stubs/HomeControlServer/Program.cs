// Stand-in for the Home Control server on a PC. The real server drives desktop programs and a media
// player there; this one listens on 127.0.0.1, answers each command of the window as the client reads
// it, and prints on its console what the server would do.
// Start: dotnet run --project stubs/HomeControlServer -- <port> <password> <folder> [<folder> ...]
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = int.Parse(args[0]);
string password = args[1];
string[] folders = args[2..];
string filter = "";

// The files of the k-th folder, sorted, whose names hold the filter.
string[] List(string list)
{
	if (!int.TryParse(list.Replace("file", ""), out int k) || k < 1 || k > folders.Length)
	{
		return [];
	}
	return Directory.GetFiles(folders[k - 1]).Select(Path.GetFileName).OfType<string>()
		.Where(name => name.Contains(filter, StringComparison.OrdinalIgnoreCase))
		.Order(StringComparer.Ordinal).ToArray();
}

string Answer(string command)
{
	string[] parts = command.Split('|');
	if (command == "Pwd|" + password + "disc")
	{
		return "disconnected";
	}
	if (parts[0] == "Pwd")
	{
		return command == "Pwd|" + password ? "connected" : "wrong password";
	}
	if (parts[0] == "list" && parts.Length == 2)
	{
		// One item of the client's list for each 40 bytes.
		return string.Concat(List(parts[1]).Select(name => name.PadRight(40)[..40]));
	}
	if (parts[0] == "filter")
	{
		filter = command["filter|".Length..];
		Console.WriteLine("filter: '" + filter + "'");
		return "";
	}
	if (parts[0].StartsWith("Program") && parts.Length == 2)
	{
		Console.WriteLine("press button " + parts[1].Replace("BTN", "") + " of program " + parts[0].Replace("Program", ""));
		return "";
	}
	if (parts.Length == 3 && (parts[1] == "p" || parts[1] == "e"))
	{
		string[] files = List(parts[0]);
		string action = parts[1] == "p" ? "play" : "enqueue";
		if (int.TryParse(parts[2], out int n) && n >= 0 && n < files.Length)
		{
			Console.WriteLine(action + " " + files[n]);
		}
		else
		{
			Console.WriteLine(action + ": no file " + parts[2] + " in " + parts[0]);
		}
		return "";
	}
	Console.WriteLine("unknown command");
	return "";
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("Home Control server stand-in on 127.0.0.1:" + port);
while (true)
{
	using TcpClient client = listener.AcceptTcpClient();
	NetworkStream stream = client.GetStream();
	byte[] buffer = new byte[1024];
	string command = Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
	Console.WriteLine("> " + command);
	byte[] answer = Encoding.ASCII.GetBytes(Answer(command));
	stream.Write(answer, 0, answer.Length);
}
