/*
 * Drives the Home Control form against a Peer and checks both the exact command strings it sends
 * and what it shows in its log and lists. Each test builds a Peer with an answering function and a
 * Window whose port box points at that peer. It acts through private fields read by reflection.
 * WaitFor pumps events until the peer's count or the form's lists match, because answers reach the
 * form only later.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HomeControl.Tests
{
	public class ServerTests
	{
		/// <summary>
		/// Answers only the right password and the one named wrong one; any other command, an empty
		/// password included, gets an empty reply.
		/// </summary>
		static string Login(string command)
		{
			if (command == "Pwd|homecontrol")
			{
				return "connected";
			}
			return command == "Pwd|nope" ? "wrong password" : "";
		}

		[Fact]
		public void ConnectLogsInOnlyWithTheRightPasswordAtTheTypedAddress()
		{
			using (var peer = new Peer(Login, "127.0.0.2"))
			using (var window = new Window(peer))
			{
				var address = window.Get<TextBox>("textBoxServerIP");
				var password = window.Get<TextBox>("textPwd");
				var connect = window.Get<PictureBox>("btnConnect");
				address.Text = "127.0.0.x";
				window.Click("btnConnect");
				// 127.0.0.x is no address, so nothing reaches the peer; four log lines means the
				// three loading lines plus one for the failed attempt.
				window.WaitFor(() => window.Items("listBoxlog").Length == 4);
				address.Text = "127.0.0.2";
				password.Text = "nope";
				window.Click("btnConnect");
				window.WaitFor(() => window.Items("listBoxlog").Contains("#wrong password"));
				password.Text = "";
				window.Click("btnConnect");
				// The empty password is sent but answered with nothing, so the wait is on the
				// peer's count, and the button must still be shown.
				window.WaitFor(() => peer.Commands.Length == 2);
				Assert.True(connect.Visible);
				password.Text = "homecontrol";
				window.Click("btnConnect");
				// Only the "connected" answer hides the connect button.
				window.WaitFor(() => !connect.Visible);
				Assert.Equal(new[] { "Pwd|nope", "Pwd|", "Pwd|homecontrol" }, peer.Commands);
				var log = window.Items("listBoxlog").Skip(3);
				Assert.StartsWith("#", log.First());
				// The empty reply to Pwd| adds no log line, so after the bad-address line come
				// only the wrong-password line and the connected line with the peer's address and
				// port.
				Assert.Equal(new[] { "#wrong password", "Connected to (127.0.0.2," + peer.Port + ")!" }, log.Skip(1));
				Assert.Empty(window.Items("listBoxFiles"));
			}
		}

		[Fact]
		public void DisconnectShowsTheConnectButtonAgain()
		{
			// Disconnect commands are caught first, since Login would answer them with nothing.
			using (var peer = new Peer(command => command.EndsWith("disc") ? "disconnected" : Login(command)))
			using (var window = new Window(peer))
			{
				var connect = window.Get<PictureBox>("btnConnect");
				window.Click("btnConnect");
				window.WaitFor(() => !connect.Visible);
				window.Click("btnDicsConnect");
				window.WaitFor(() => peer.Commands.Length == 2);
				// The disconnect command is the password with disc appended and no separator.
				Assert.Equal("Pwd|homecontroldisc", peer.Commands[1]);
				Assert.True(connect.Visible);
			}
		}
	

		[Fact]
		public void EachProgramButtonPressesItsButtonOfTheProgramShown()
		{
			using (var peer = new Peer(command => ""))
			using (var window = new Window(peer))
			{
				// Tab 2 holds the program buttons; the loop presses all twelve of the first
				// program.
				window.Get<TabControl>("TabControl1").SelectedIndex = 2;
				for (int j = 1; j <= 12; j++)
				{
					window.Click("pic" + j);
				}
				// Next shows program 2 and Prev shows program 1 again, so pic9 sends Program2|BTN9
				// and pic8 sends Program1|BTN8.
				window.Click("btnProgNext");
				window.Click("pic9");
				window.Click("btnProgPrev");
				window.Click("pic8");
				window.WaitFor(() => peer.Commands.Length == 14);
				var expected = Enumerable.Range(1, 12).Select(j => "Program1|BTN" + j).Concat(new[] { "Program2|BTN9", "Program1|BTN8" });
				// Both sides are sorted, so only which commands arrived is checked, not their
				// order.
				Assert.Equal(expected.OrderBy(command => command), peer.Commands.OrderBy(command => command));
				// The log names each program by its configured title.
				Assert.Contains("Sending Media Player,BTN1 ...", window.Items("listBoxlog"));
				Assert.Contains("Sending Slide Show,BTN9 ...", window.Items("listBoxlog"));
			}
		}

		[Fact]
		public void ArrowAndEnterKeysPressTheButtonsOfTheProgramShown()
		{
			using (var peer = new Peer(command => ""))
			using (var window = new Window(peer))
			{
				window.Get<TabControl>("TabControl1").SelectedIndex = 2;
				window.Click("btnProgNext");
				var focused = window.Get<TextBox>("textBoxPrograms");
				// Each key goes through the focused text box's ProcessKeyMessage while program 2
				// is shown, as though it had been typed.
				foreach (Keys key in new[] { Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.Return })
				{
					// WM_KEYDOWN as the focused control receives it
					var message = Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
					typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, new object[] { message });
				}
				window.WaitFor(() => peer.Commands.Length == 5);
				// Up, Down, Left, Right and Return press buttons 5, 11, 7, 9 and 8 of the shown
				// program, and the commands arrive in key order.
				Assert.Equal(new[] { "Program2|BTN5", "Program2|BTN11", "Program2|BTN7", "Program2|BTN9", "Program2|BTN8" }, peer.Commands);
			}
		}

		[Fact]
		public void SyncListsTheFilesOfTheChosenList()
		{
			// Two items, each padded to the 40 bytes the form reads per list item.
			string files = "a.mp3".PadRight(40) + "b.mp3".PadRight(40);
			// a slow server: the list comes after a search typed at once has been sent
			using (var peer = new Peer(command =>
			{
				if (command != "list|file2")
				{
					return "";
				}
				System.Threading.Thread.Sleep(600);
				return files;
			}))
			using (var window = new Window(peer))
			{
				window.Get<ComboBox>("comboBoxFiles").SelectedIndex = 1;
				window.Click("btnSync");
				window.Get<TextBox>("textFileSearch").Text = "a";
				// Both must hold: the filter was sent, and the list of two arrived after it.
				window.WaitFor(() => peer.Commands.Length == 2 && window.Items("listBoxFiles").Length == 2);
				Assert.Equal(new[] { "list|file2", "filter|a" }, peer.Commands);
				// Each item keeps its padding in the list box.
				Assert.Equal(new[] { "a.mp3".PadRight(40), "b.mp3".PadRight(40) }, window.Items("listBoxFiles"));
				// After the three loading lines the log holds just the two commands, each with a
				// leading #.
				Assert.Equal(new[] { "#list|file2", "#filter|a" }, window.Items("listBoxlog").Skip(3));
			}
		}

		[Fact]
		public void TypingASearchSendsTheFilter()
		{
			using (var peer = new Peer(command => ""))
			using (var window = new Window(peer))
			{
				// Setting Text alone, with no click, sends the filter.
				window.Get<TextBox>("textFileSearch").Text = "mp3";
				window.WaitFor(() => peer.Commands.Length == 1);
				Assert.Equal("filter|mp3", peer.Commands[0]);
			}
		}

		[Fact]
		public void ChoosingAFilePlaysOrEnqueuesItByTheRadioButton()
		{
			using (var peer = new Peer(command => ""))
			using (var window = new Window(peer))
			{
				var list = window.Get<ListBox>("listBoxFiles");
				window.Get<ComboBox>("comboBoxFiles").SelectedIndex = 1;
				// Items are added by hand, so no list command reaches the peer and only the two
				// choices are counted.
				list.Items.AddRange(new object[] { "a.mp3", "b.mp3" });
				window.Get<RadioButton>("radioFilePlay").Checked = true;
				list.SelectedIndex = 1;
				window.WaitFor(() => peer.Commands.Length == 1);
				window.Get<RadioButton>("radioFileEnq").Checked = true;
				list.SelectedIndex = 0;
				window.WaitFor(() => peer.Commands.Length == 2);
				// A command is list name, p or e, and index in the list; combo index 1 gives
				// file2, and choosing item 1 while playing gives file2|p|1.
				Assert.Equal(new[] { "file2|p|1", "file2|e|0" }, peer.Commands);
			}
		}

		[Fact]
		public void AFirstListThatSaysEnqueueEnqueuesFromTheStart()
		{
			using (var peer = new Peer(command => ""))
			using (var window = new Window(peer))
			{
				var list = window.Get<ListBox>("listBoxFiles");
				list.Items.Add("a.mp3");
				// With no radio button set, choosing item 0 of the first list gives file1|e|0.
				list.SelectedIndex = 0;
				window.WaitFor(() => peer.Commands.Length == 1);
				Assert.Equal("file1|e|0", peer.Commands[0]);
			}
		}

		[Fact]
		public void ChoosingAnotherListClearsTheFilesAndTheSearch()
		{
			using (var peer = new Peer(command => ""))
			using (var window = new Window(peer))
			{
				var search = window.Get<TextBox>("textFileSearch");
				search.Text = "mp3";
				window.Get<ListBox>("listBoxFiles").Items.Add("a.mp3");
				// Choosing another list clears the search as well, and that sends an empty filter
				// as the second command after filter|mp3.
				window.Get<ComboBox>("comboBoxFiles").SelectedIndex = 1;
				window.WaitFor(() => peer.Commands.Length == 2);
				Assert.Empty(window.Items("listBoxFiles"));
				Assert.Equal("", search.Text);
				Assert.Equal("filter|", peer.Commands[1]);
			}
		}
	}
}
