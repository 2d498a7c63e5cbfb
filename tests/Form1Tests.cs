using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Console.Out is one for the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackgroundWorker.Tests
{
	/// <summary>
	/// Drives the real Form1, shown as the program shows it, by its buttons, and reads its boxes
	/// and the lines that the StageKit stand-in writes for the device.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		private const string Off = "00000000";
		private static readonly string[] Colours = { "red", "blue", "green", "yellow" };
		private readonly TextWriter console = Console.Out;
		private readonly StringWriter output = new StringWriter();
		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			Console.SetOut(output);
			// As under a debugger: a control touched from a worker's thread throws.
			Control.CheckForIllegalCrossThreadCalls = true;
			form.Show();
		}

		/// <summary>
		/// Each test ends the workers it starts and waits with WaitQuiet. This kills all power after
		/// a failed test, so that its workers do not write into the next.
		/// </summary>
		public void Dispose()
		{
			Click("killAll");
			WaitQuiet();
			form.Dispose();
			Console.SetOut(console);
		}

		[Fact]
		public void StartsWithTheSpinTimeInTheMsBox()
		{
			Assert.Equal("50", Box("ledTime"));
		}

		/// <summary>
		/// Each circle lights its own colour's Led1 to Led8 in turn, then turns them off in order;
		/// the second click stops it after the sweep, with the colour dark.
		/// </summary>
		[Theory]
		[InlineData("redCircle", "red")]
		[InlineData("blueCircle", "blue")]
		[InlineData("greenCircle", "green")]
		[InlineData("yellowCircle", "yellow")]
		public void CircleSweepsItsColourUntilClickedAgain(string button, string colour)
		{
			Click("fastCircle", 4);
			Click(button);
			WaitFor(sent => sent.Length >= 20);
			Click(button);
			string[] leds = Leds(WaitQuiet(), colour).ToArray();

			Assert.Equal(0, leds.Length % 16);
			for (int i = 0; i < leds.Length; i++)
			{
				int step = i % 16;
				string expected = step < 8
					? new string('1', step + 1) + new string('0', 7 - step)
					: new string('0', step - 7) + new string('1', 15 - step);
				Assert.Equal(expected, leds[i]);
			}
			AssertOthersDark(Lines(), colour);
		}

		[Fact]
		public void SpeedButtonsStepTenMsBetweenZeroAndFiveHundred()
		{
			Click("fastCircle");
			Assert.Equal("40", Box("ledTime"));
			Click("slowCircle", 2);
			Assert.Equal("60", Box("ledTime"));
			Click("fastCircle", 7);
			Assert.Equal("0", Box("ledTime"));
			Click("slowCircle", 51);
			Assert.Equal("500", Box("ledTime"));
		}

		[Fact]
		public void ReverseStopsTheSpinningColourAndStartsTheOthers()
		{
			Click("fastCircle", 4);
			Click("redCircle");
			WaitFor(lines => Lit(lines, "red"));
			Click("reverseCircle");
			int before = Lines().Length;

			// The other three keep spinning; red, once its sweep is done, stays dark.
			WaitFor(lines =>
			{
				string[] after = lines.Skip(before).ToArray();
				string[] last = after.Skip(after.Length - 48).ToArray();
				return after.Length > 48 && !Lit(last, "red") && Lit(last, "blue") && Lit(last, "green") && Lit(last, "yellow");
			});
			Click("offCircle");
			WaitQuiet();
		}

		/// <summary>
		/// Each random button toggles one LED of its own colour at a time; the second click leaves
		/// that colour all off.
		/// </summary>
		[Theory]
		[InlineData("ledRandRed", "red")]
		[InlineData("ledRandBlue", "blue")]
		[InlineData("ledRandGreen", "green")]
		[InlineData("ledRandYellow", "yellow")]
		public void RandomTogglesItsColourUntilClickedAgain(string button, string colour)
		{
			Click(button);
			WaitFor(sent => sent.Length >= 20);
			Click(button);
			string[] lines = WaitQuiet();
			string[] leds = Leds(lines, colour).ToArray();

			string previous = Off;
			foreach (string toggled in leds.Take(leds.Length - 1))
			{
				Assert.Single(toggled.Where((led, i) => led != previous[i]));
				previous = toggled;
			}
			Assert.Equal(Off, leds.Last());
			AssertOthersDark(lines, colour);
		}

		[Fact]
		public void AllOffDarkensCirclesAndRandomsButLeavesStrobeAndFog()
		{
			Click("fastCircle", 4);
			Click("redCircle");
			Click("ledRandBlue");
			WaitFor(sent => Lit(sent, "red") && Lit(sent, "blue"));
			Click("offCircle");
			string[] lines = WaitQuiet();

			Assert.All(lines, line => Assert.StartsWith("leds ", line));
			Assert.All(Colours, colour => Assert.Equal(Off, Leds(lines, colour).Last()));
		}

		[Theory]
		[InlineData("strobeSlow", "strobe Slow", "Slow")]
		[InlineData("strobeMiddle", "strobe Medium", "Medium")]
		[InlineData("strobeFast", "strobe Fast", "Fast")]
		[InlineData("strobeFaster", "strobe Fastest", "Fastest")]
		public void StrobeButtonsSendTheirSpeedAndOffStopsIt(string button, string line, string status)
		{
			Click(button);
			Assert.Equal(new[] { line }, Lines());
			Assert.Equal(status, Box("strobeStatus"));
			Click("strobeOff");
			Assert.Equal(new[] { line, "strobe off" }, Lines());
			Assert.Equal("Off", Box("strobeStatus"));
		}

		[Fact]
		public void FogOnAndOff()
		{
			Click("fogOn");
			Assert.Equal(new[] { "fog on" }, Lines());
			Assert.Equal("On", Box("fogStatus"));
			Click("fogOff");
			Assert.Equal(new[] { "fog on", "fog off" }, Lines());
			Assert.Equal("Off", Box("fogStatus"));
		}

		[Fact]
		public void FogBurstCountsDownThenTurnsFogOff()
		{
			Click("fog1Sec");
			Assert.Equal(new[] { "fog on", "fog off" }, WaitQuiet(lines => lines.Contains("fog off")));
			Assert.Equal("On for 0", Box("fogStatus"));
		}

		/// <summary>
		/// A burst button starts its seconds; clicked again while that burst runs, it adds them
		/// to the count and starts no second worker.
		/// </summary>
		[Theory]
		[InlineData("fog1Sec", 1)]
		[InlineData("fog3Sec", 3)]
		[InlineData("fog5Sec", 5)]
		public void FogBurstClickedWhileRunningAddsItsSeconds(string button, int seconds)
		{
			Click(button, 2);
			WaitFor(sent => Box("fogStatus") == "On for " + (2 * seconds - 1));
			Click("fogOff");
			Assert.Equal(new[] { "fog on", "fog off" }, WaitQuiet(sent => !FogWorkerBusy()));
		}

		[Fact]
		public void FogOnDuringABurstKeepsTheFogOn()
		{
			Click("fog3Sec");
			WaitFor(sent => sent.Contains("fog on"));
			Click("fogOn");
			Assert.Equal(new[] { "fog on", "fog on" }, WaitQuiet(sent => !FogWorkerBusy()));
			Assert.Equal("On", Box("fogStatus"));
			Click("fogOff");
		}

		/// <summary>
		/// Clicked while the burst that Fog Off stopped still sleeps, a burst button turns the fog
		/// on again and that worker counts its seconds.
		/// </summary>
		[Theory]
		[InlineData("fog1Sec", 1)]
		[InlineData("fog3Sec", 3)]
		[InlineData("fog5Sec", 5)]
		public void FogBurstClickedRightAfterFogOffRunsAgain(string button, int seconds)
		{
			Click("fog3Sec");
			WaitFor(sent => sent.Contains("fog on"));
			Click("fogOff");
			Click(button);
			WaitFor(sent => Box("fogStatus") == "On for " + (seconds - 1));
			Assert.Equal(new[] { "fog on", "fog off", "fog on" }, Lines().Take(3));
			Click("fogOff");
			WaitQuiet(sent => !FogWorkerBusy());
		}

		[Fact]
		public void KillAllPowerDarkensEverythingAndStopsStrobeAndFog()
		{
			Click("fastCircle", 4);
			Click("redCircle");
			Click("ledRandGreen");
			Click("strobeSlow");
			Click("fog3Sec");
			WaitFor(sent => Lit(sent, "red") && Lit(sent, "green") && sent.Contains("fog on"));
			int before = Lines().Length;
			Click("killAll");
			string[] lines = WaitQuiet(sent => sent.Skip(before).Contains("fog off") && !FogWorkerBusy());

			Assert.Contains("strobe off", lines.Skip(before));
			Assert.All(Colours, colour => Assert.Equal(Off, Leds(lines, colour).Last()));
		}

		private void Click(string name, int times = 1)
		{
			for (int i = 0; i < times; i++)
				((Button)form.Controls[name]).PerformClick();
		}

		private string Box(string name)
		{
			return form.Controls[name].Text;
		}

		/// <summary>
		/// Whether the fog burst's worker still runs; it may end without a line.
		/// </summary>
		private bool FogWorkerBusy()
		{
			FieldInfo worker = typeof(Form1).GetField("backgroundFog", BindingFlags.NonPublic | BindingFlags.Instance);
			return ((System.ComponentModel.BackgroundWorker)worker.GetValue(form)).IsBusy;
		}

		/// <summary>
		/// The lines written so far. Console.Out is the synchronized writer around output, and
		/// holding its lock keeps the workers from writing while it is read.
		/// </summary>
		private string[] Lines()
		{
			lock (Console.Out)
				return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Polls the lines, letting the form handle its messages, until done holds; fails after five seconds.
		/// </summary>
		private string[] WaitFor(Func<string[], bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(5);
			while (true)
			{
				Application.DoEvents();
				string[] lines = Lines();
				if (done(lines))
					return lines;
				Assert.True(DateTime.Now < end, "Timed out; the last line: " + lines.LastOrDefault());
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Waits until done holds, where given, and no line has come for 200 ms: longer than a spin
		/// step at the 10 ms that the tests set. The wait also lets the form deliver each ended
		/// worker's completion, which xunit waits for once the test returns.
		/// </summary>
		private string[] WaitQuiet(Func<string[], bool> done = null)
		{
			int count = -1;
			DateTime changed = DateTime.Now;
			return WaitFor(lines =>
			{
				if (lines.Length != count)
				{
					count = lines.Length;
					changed = DateTime.Now;
				}
				return (done == null || done(lines)) && DateTime.Now - changed > TimeSpan.FromMilliseconds(200);
			});
		}

		/// <summary>
		/// The LEDs of one colour in each "leds" line, such as "10000000".
		/// </summary>
		private static IEnumerable<string> Leds(IEnumerable<string> lines, string colour)
		{
			return lines.Where(line => line.StartsWith("leds ")).Select(line =>
			{
				string[] words = line.Split(' ');
				return words[Array.IndexOf(words, colour) + 1];
			});
		}

		private static bool Lit(IEnumerable<string> lines, string colour)
		{
			return Leds(lines, colour).Any(leds => leds != Off);
		}

		private static void AssertOthersDark(string[] lines, string colour)
		{
			foreach (string other in Colours.Where(other => other != colour))
				Assert.DoesNotContain(Leds(lines, other), leds => leds != Off);
		}
	}
}
