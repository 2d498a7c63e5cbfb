// Stand-in for the Stage Kit device's library: the LEDs that one call of
// StageKitController.DisplayLeds sends, eight of each colour.
namespace StageKit
{
	/// <summary>
	/// The eight LEDs of one colour, true where the LED is lit.
	/// </summary>
	public class LedColor
	{
		public bool Led1 { get; set; }
		public bool Led2 { get; set; }
		public bool Led3 { get; set; }
		public bool Led4 { get; set; }
		public bool Led5 { get; set; }
		public bool Led6 { get; set; }
		public bool Led7 { get; set; }
		public bool Led8 { get; set; }
	}

	/// <summary>
	/// All the LEDs of the device, each colour with its own LedColor, all off at the start.
	/// </summary>
	public class LedDisplay
	{
		public LedColor RedLedArray { get; } = new LedColor();
		public LedColor BlueLedArray { get; } = new LedColor();
		public LedColor GreenLedArray { get; } = new LedColor();
		public LedColor YellowLedArray { get; } = new LedColor();
	}
}
