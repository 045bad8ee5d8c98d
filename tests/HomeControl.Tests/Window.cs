using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HomeControl.Tests
{
	// The form as Main builds it, shown so that Load reads the config.ini_ beside the program.
	sealed class Window : IDisposable
	{
		public readonly TcpClientSample.HomeControl Form = new TcpClientSample.HomeControl();

		public Window(Peer peer = null)
		{
			// as on the Pocket PC, where a control is only touched on the thread that made it
			Control.CheckForIllegalCrossThreadCalls = true;
			Form.Show();
			Application.DoEvents();
			if (peer != null)
			{
				Get<TextBox>("textBoxServerPort").Text = peer.Port.ToString();
			}
		}

		public T Get<T>(string field)
		{
			return (T)typeof(TcpClientSample.HomeControl).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public string[] Items(string listBox)
		{
			return Get<ListBox>(listBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		public void Click(string control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
		}

		public void WaitFor(Func<bool> done)
		{
			var clock = Stopwatch.StartNew();
			while (!done() && clock.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(done());
		}

		public void Dispose()
		{
			Form.Dispose();
		}
	}
}
