// Stand-in for the Stage Kit device's library: no device is driven. Each command is written
// as one line to standard output instead, made from what the controller was handed.
using System;

namespace StageKit
{
	/// <summary>
	/// The speeds the strobe light runs at.
	/// </summary>
	public enum StrobeSpeed
	{
		Slow,
		Medium,
		Fast,
		Fastest
	}

	/// <summary>
	/// Sends the strobe, fog and LED commands to one Stage Kit.
	/// </summary>
	public class StageKitController
	{
		/// <summary>
		/// Takes the number of the controller to drive; the stand-in drives none and keeps no state.
		/// </summary>
		public StageKitController(int controllerNumber)
		{
		}

		public void TurnStrobeOn(StrobeSpeed speed)
		{
			Send("strobe " + speed);
		}

		public void TurnStrobeOff()
		{
			Send("strobe off");
		}

		public void TurnFogOn()
		{
			Send("fog on");
		}

		public void TurnFogOff()
		{
			Send("fog off");
		}

		/// <summary>
		/// Shows the LEDs, as in "leds red 10000000 blue 00000000 green 00000000 yellow 00000000",
		/// where digit n is Led n of that colour.
		/// </summary>
		public void DisplayLeds(LedDisplay display)
		{
			Send("leds red " + Digits(display.RedLedArray) + " blue " + Digits(display.BlueLedArray)
				+ " green " + Digits(display.GreenLedArray) + " yellow " + Digits(display.YellowLedArray));
		}

		private static string Digits(LedColor color)
		{
			bool[] leds = { color.Led1, color.Led2, color.Led3, color.Led4, color.Led5, color.Led6, color.Led7, color.Led8 };
			char[] digits = new char[leds.Length];
			for (int i = 0; i < leds.Length; i++)
				digits[i] = leds[i] ? '1' : '0';
			return new string(digits);
		}

		/// <summary>
		/// Writes the line whole, in one write, so that workers sending at once do not mix lines.
		/// </summary>
		private static void Send(string line)
		{
			Console.Out.Write(line + Environment.NewLine);
		}
	}
}
