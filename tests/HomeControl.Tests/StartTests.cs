/*
 * Checks what the form shows after loading the config.ini_ shipped beside the program, and that
 * closing it disposes the form.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HomeControl.Tests
{
	public class StartTests
	{
		[Fact]
		public void LoadReadsTheShippedConfig()
		{
			using (var window = new Window())
			{
				var log = window.Items("listBoxlog");
				Assert.EndsWith("config.ini_' loaded.", log[0]);
				// The two lines after the loading line count the programs and the file lists.
				Assert.Equal(new[] { "My Programs : 2", "My Files : 2" }, new[] { log[1], log[2] });
				Assert.Equal("127.0.0.1", window.Get<TextBox>("textBoxServerIP").Text);
				Assert.Equal("Media Player", window.Get<TextBox>("textBoxPrograms").Text);
				var files = window.Get<ComboBox>("comboBoxFiles");
				Assert.Equal(new object[] { "Music", "Videos" }, files.Items.Cast<object>());
				Assert.Equal("Music", files.SelectedItem);
				window.Get<TabControl>("TabControl1").SelectedIndex = 2;
				for (int j = 1; j <= 12; j++)
				{
					Assert.True(window.Get<PictureBox>("pic" + j).Visible);
				}
				window.Click("btnProgNext");
				Assert.Equal("Slide Show", window.Get<TextBox>("textBoxPrograms").Text);
				// Program 2 shows only buttons 1, 2, 7 and 9; the other eight are hidden.
				Assert.Equal(new[] { true, true, false, false, false, false, true, false, true, false, false, false },
					Enumerable.Range(1, 12).Select(j => window.Get<PictureBox>("pic" + j).Visible));
				// While program 2 is shown, button 2 sits at 135,43.
				Assert.Equal(new System.Drawing.Point(135, 43), window.Get<PictureBox>("pic2").Location);
				window.Click("btnProgPrev");
				Assert.Equal("Media Player", window.Get<TextBox>("textBoxPrograms").Text);
			}
		}

		[Fact]
		public void ClosingTheWindowEndsWithoutRaisingClosingAgain()
		{
			var window = new Window();
			// No using block here, so Close by itself has to leave the form disposed.
			window.Form.Close();
			Assert.True(window.Form.IsDisposed);
		}
	}
}
