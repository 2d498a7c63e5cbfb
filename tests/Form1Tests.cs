using System;
using System.Windows.Forms;
using Xunit;

namespace BackgroundWorker.Tests
{
	/// <summary>
	/// Drives the real Form1, shown as the program shows it.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		[Fact]
		public void StartsWithTheSpinTimeInTheMsBox()
		{
			Assert.Equal("50", form.Controls["ledTime"].Text);
		}
	}
}
