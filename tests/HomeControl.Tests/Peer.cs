/*
 * Plays the server in tests. A background thread accepts one connection at a time on a loopback
 * port the system picks, reads one message of at most 1024 bytes, writes back what the given
 * function returns, then records the command. Tests aim the window at Port and read a copy of
 * Commands. Dispose stops the listener, which makes the blocked accept throw and so ends the
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HomeControl.Tests
{
	// The server's side of the window's connections: records each command and answers it.
	sealed class Peer : IDisposable
	{
		readonly TcpListener listener;
		readonly Func<string, string> answer;
		readonly List<string> commands = new List<string>();

		public Peer(Func<string, string> answer, string ip = "127.0.0.1")
		{
			this.answer = answer;
			listener = new TcpListener(IPAddress.Parse(ip), 0);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public string[] Commands
		{
			get { lock (commands) return commands.ToArray(); }
		}

		void Serve()
		{
			try
			{
				while (true)
				{
					using (TcpClient client = listener.AcceptTcpClient())
					{
						byte[] buffer = new byte[1024];
						string command = Encoding.ASCII.GetString(buffer, 0, client.GetStream().Read(buffer, 0, buffer.Length));
						byte[] reply = Encoding.ASCII.GetBytes(answer(command));
						client.GetStream().Write(reply, 0, reply.Length);
						// The command is recorded only after its reply is written, so any command
						// counted here has already been answered.
						lock (commands) commands.Add(command);
					}
				}
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
